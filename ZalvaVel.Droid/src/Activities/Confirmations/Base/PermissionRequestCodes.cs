namespace ZalvaVel.Droid.Activities.Confirmations.Base
{
    /// <summary>
    /// Request codes of the permissions the confirmation screens ask for.
    /// </summary>
    public enum PermissionRequestCodes
    {
        CalendarPermissionRequestOptionalTrigger = 300
    }
}
