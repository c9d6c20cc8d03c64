namespace ZalvaVel.Core.Business.Enumerations
{
	/// <summary>
	/// Kinds of record; values run from 0 in declaration order.
	/// </summary>
	public enum AxaRecordType
    {
        LocationPlate,
        LoginResponse,
        Appointment,
        HomeAssistanceServiceModel,
        MobilityServiceModel,
        HealthMember,
        SOATFormModel,
        OnlineInspectionModel,
        /// <summary>
        /// None is not 0, so a default-initialized field reads as LocationPlate.
        /// </summary>
        None,
        /// <summary>
        /// Menu entry records; they come after None so the values above keep theirs.
        /// </summary>
        Event,
        Basic,
        Tracke,
        MENU_INICIO_SALUD,
        MyDocumentsPlus
    }
}
