/*
 * Bundles an issue report's email, message text, user document and device details into one object.
 */
using ZalvaVel.Core.Business.Models.Common;

namespace ZalvaVel.Core.Business.Models.Support
{
    public class ReportIssueEmail
    {
        public string Email { get; set; }

        public string Message { get; set; }

        public UserDocument UserDocument { get; set; }

        public DeviceInformation DeviceInformation { get; set; }
    }
}
