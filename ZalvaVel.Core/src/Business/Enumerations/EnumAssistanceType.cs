/*
 * Assistance kinds: Mobility is 0 and the default, Home is 1.
 */
namespace ZalvaVel.Core.Business.Enumerations
{
	public enum EnumAssistanceType
	{
        Mobility,
        Home
	}
}
