/*
 * Holds the vigency title text and its color, and the progress bar's hex color.
 */
namespace ZalvaVel.Core.Business.Models.Policy
{
    public class PolicyStatus
    {
        public string VigencyTitle { get; set; }
        public string VigencyTitleColor { get; set; }
        public string ProgressBarHexColor { get; set; }
    }
}
