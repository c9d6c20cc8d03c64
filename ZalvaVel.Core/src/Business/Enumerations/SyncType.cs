/*
 * Starts at 5, the value HealthMember also has in AxaRecordType; AssistancePlates is 6.
 */
namespace ZalvaVel.Core.Business.Enumerations
{
	public enum SyncType
    {
        HealthMember = 5,
        AssistancePlates
    }
}
