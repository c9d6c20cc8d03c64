namespace ZalvaVel.Core.Business.Enumerations
{
	/// <summary>
	/// Whether an appointment is virtual or in person; Virtual is 0.
	/// </summary>
	public enum AppointmentTypeToSchedule
	{
		Virtual,
		InPerson
	}
}
