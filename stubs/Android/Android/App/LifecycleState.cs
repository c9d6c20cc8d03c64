// Stand-in for the lifecycle states the host moves an activity through (internal to the stand-in).
namespace Android.App
{
    internal enum LifecycleState
    {
        Initialized = 0,
        Created = 1,
        Started = 2,
        Resumed = 3,
        Paused = 4,
        Stopped = 5,
        Destroyed = 6,
    }
}
