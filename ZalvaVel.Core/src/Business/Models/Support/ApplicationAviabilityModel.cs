/*
 * Public fields, not properties, for an enabled flag and its screen text.
 */
namespace ZalvaVel.Core.Business.Models.Support
{
    public class ApplicationAviabilityModel
    {
        public bool Enabled;
        public string ScreenTitle;
        public string ScreenDescription;
    }
}
