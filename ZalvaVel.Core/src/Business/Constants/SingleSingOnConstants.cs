/*
 * Holds provider names and relay-state values; SlashRelayState is the root path, and
 * VirtualMedicalCareRelayState carries a path after a # fragment marker.
 */
namespace ZalvaVel.Core.Business.Constants
{
    public class SingleSingOnConstants
    {
        public const string CovidPatientTrackingProviderName = "InformacionPacienteCovid";

        public const string SlashRelayState = "/"; 

        public const string GTRProviderName = "PlanRecompensas";

        public const string GTRRelayState = "startup";

        public const string VirtualMedicalCareRelayState = "/avs/#/portal/reclamaciones";

        public const string ZendriveServiceProviderName = "MisTrayectos";
    }
}
