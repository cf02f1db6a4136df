// Stand-in for the suite's IActivatable: the interface the host calls on a plug-in's parts.
namespace Nokia.CareSuite
{
    public interface IActivatable
    {
        void Activate();
        void Deactivate();
    }
}
