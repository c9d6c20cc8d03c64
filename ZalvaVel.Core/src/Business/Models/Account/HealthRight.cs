/*
 * Pairs an enabled flag with an error message for a health right.
 */
namespace ZalvaVel.Core.Business.Models.Account
{
    public class HealthRight
    {
        public bool IsEnabled { get; set; }
        public string ErrorMessage { get; set; }
    }
}
