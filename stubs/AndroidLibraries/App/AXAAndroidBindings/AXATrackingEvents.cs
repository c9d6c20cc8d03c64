// Stand-in for the tracking bindings the app imports (namespace AXAAndroidBindings): transactions timed
// through the CA analytics stand-in.
using Com.CA.Integration;

namespace AXAAndroidBindings
{
    public static class AXATrackingEvents
    {
        public static void StartTransaction(string name) => CaMDOIntegration.StartApplicationTransaction(name, null);

        public static void StopTransaction(string name) => CaMDOIntegration.StopApplicationTransaction(name, null);
    }
}
