namespace ZalvaVel.Core.Business.Dtos.Reports
{
    /// <summary>
    /// How the report screens behave towards each other.
    /// </summary>
    public static class Behaviors
    {
        /// <summary>
        /// Request codes for a list that opens its detail for a result; MasterDetail is the code
        /// the pending appointments lists open an appointment's detail with.
        /// </summary>
        public enum Request
        {
            MasterDetail = 1
        }
    }
}
