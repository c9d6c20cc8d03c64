namespace ZalvaVel.Core.Business.Enumerations
{
    /// <summary>
    /// Which document types to show, where All is 0.
    /// </summary>
    public enum DocumentTypeCategory
    {
        All,
        Refund,
        Login
    }
}
