namespace ZalvaVel.Core.Business.Enumerations
{
	/// <summary>
	/// Whether an appointment is virtual or in person; Virtual is 0.
	/// </summary>
	public enum AppointmentTypeToSchedule
	{
		Virtual,
		InPerson,
		/// <summary>
		/// The name the pending appointments screen reads for a virtual appointment.
		/// </summary>
		Custom = Virtual
	}
}
