/*
 * Service categories 0 to 10; DiagnosticHelp and DiagnosticHelps are distinct values.
 */
namespace ZalvaVel.Core.Business.Enumerations
{
	public enum ServiceType
	{
		Clinical,
		CarRepair,
		DiagnosticHelp,
		DiagnosticHelps,
		Medical,
		Odontology,
		Therapy,
		Laboratory,
		Headquarters,
		Bank,
		Hospital
	}
}
