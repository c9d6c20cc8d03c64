/*
 * Describes one inspection media slot: its file and multimedia types, a title, a default image and
 * whether an image has been loaded.
 */
using ZalvaVel.Core.Business.Enumerations;

namespace ZalvaVel.Core.Business.Models.OnlineInspection
{
    public class BaseInspectionFile
    {
        public OnlineInspectionFileType FileType { get; set; }

        public MultimediaType MultimediaType { get; set; }

        public string Title { get; set; }

        public string DefaultImage { get; set; }

        public bool IsLoadedImage { get; set; }
    }
}
