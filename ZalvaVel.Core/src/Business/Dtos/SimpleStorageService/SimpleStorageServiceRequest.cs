/*
 * Groups a local file path and a sequence with two enum values that choose the multimedia type and
 * the inspection file type.
 */
using ZalvaVel.Core.Business.Enumerations;

namespace ZalvaVel.Core.Business.Dtos.SimpleStorageService
{
    public class SimpleStorageServiceRequest
    {
        public string FilePath { get; set; }

        public string Sequence { get; set; }

        public MultimediaType MultimediaType { get; set; }

        public OnlineInspectionFileType FileType { get; set; }
    }
}
