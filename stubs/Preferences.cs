// Stand-in for the suite's preferences service interfaces (Nokia.CareSuite.Preferences).
using System;

namespace Nokia.CareSuite.Preferences
{
    public interface IPreferences
    {
        IPreferencesAccessor GetApplicationPreferenceAccessor();
    }

    public interface IPreferencesAccessor
    {
        T Read<T>(string name);

        void Write<T>(string name, T value);
    }

    /// <summary>
    /// Names where the suite finds a class's default preferences; the stand-in reads no defaults.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class DefaultPreferencesAttribute : Attribute
    {
        public DefaultPreferencesAttribute(string resourceBaseName, string resourceName)
        {
        }
    }
}
