namespace ZalvaVel.Core.Business.Enumerations
{
    /// <summary>
    /// Which document types to show, where All is 0.
    /// </summary>
    public enum DocumentTypeCategory
    {
        All,
        Refund,
        Login,
        Inspections,
        /// <summary>
        /// Sign-in reads Login's list, the refund supplier form Refund's; inspections get every type.
        /// </summary>
        Auth = Login,
        Contact = Refund
    }
}
