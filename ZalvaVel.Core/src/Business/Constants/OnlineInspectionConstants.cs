/*
 * Holds the media type labels and file extensions for photos and videos; each extension includes
 * its leading dot.
 */
namespace ZalvaVel.Core.Business.Constants
{
    public class OnlineInspectionConstants
    {
        public const string Video = "Video";

        public const string Photo = "Photo";

        public const string JPGExtension = ".jpg";

        public const string MOVExtension = ".mov";

        public const string MP4Extension = ".mp4";
    }
}
