// Stand-in for the suite's preferences service: keeps the application's preferences in memory for the run.
using System.Collections.Generic;
using Nokia.CareSuite.Preferences;

namespace Stubs
{
    public class MemoryPreferences : IPreferences, IPreferencesAccessor
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public IPreferencesAccessor GetApplicationPreferenceAccessor()
        {
            return this;
        }

        public T Read<T>(string name)
        {
            object value;
            return values.TryGetValue(name, out value) ? (T)value : default(T);
        }

        public void Write<T>(string name, T value)
        {
            values[name] = value;
        }
    }
}
