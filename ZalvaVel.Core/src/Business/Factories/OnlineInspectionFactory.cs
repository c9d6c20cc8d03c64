/*
 * Supplies the empty slots an online vehicle inspection asks the user to fill: six vehicle photos,
 * two license photos, one video, and an accessories list that starts empty. Each method builds new
 * BaseInspectionFile objects on every call, so a caller can attach captured media to the returned
 * items without changing later templates. Each slot pairs a localized Title with an
 * OnlineInspectionFileType, a MultimediaType that tells photo from video, and a DefaultImage
 * placeholder resource name.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.OnlineInspection;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Factories
{
    public class OnlineInspectionFactory
    {
        /// <summary>
        /// Returns six slots, all of MultimediaType.Photo, in a fixed order that starts with the
        /// front diagonal and ends with Board and Chassis; callers receive them in exactly this
        /// order.
        /// </summary>
        public IEnumerable<BaseInspectionFile> DefaultPhotosTemplate()
        {
            return new List<BaseInspectionFile>
            {
                new BaseInspectionFile
                {
                    Title = OnlineInspectionStrings.FrontDiagonal,
                    FileType = OnlineInspectionFileType.FrontSide,
                    MultimediaType = MultimediaType.Photo,
                    DefaultImage="img_inspection_front_diagonal"
                },
               new BaseInspectionFile
               {
                    Title = OnlineInspectionStrings.BackDiagonal,
                    FileType = OnlineInspectionFileType.FrontLateral,
                    MultimediaType = MultimediaType.Photo,
                    DefaultImage="img_inspection_back_diagonal"
                },
               new BaseInspectionFile
               {
                    Title = OnlineInspectionStrings.Sticker,
                    FileType = OnlineInspectionFileType.BackSide,
                    MultimediaType = MultimediaType.Photo,
                    DefaultImage="img_inspection_label"
                },
              new BaseInspectionFile
              {
                    Title = OnlineInspectionStrings.LabelCar,
                    FileType = OnlineInspectionFileType.BackLateral,
                    MultimediaType = MultimediaType.Photo,
                    DefaultImage="img_inspection_sticker"
                },
              new BaseInspectionFile
              {
                    Title = OnlineInspectionStrings.Board,
                    FileType = OnlineInspectionFileType.Board,
                    MultimediaType = MultimediaType.Photo,
                    DefaultImage="img_inspection_board"
                },
              new BaseInspectionFile
              {
                    Title = OnlineInspectionStrings.Chassis,
                    FileType = OnlineInspectionFileType.Chassis,
                    MultimediaType = MultimediaType.Photo,
                    DefaultImage="img_inspection_chassis"
                }
            };
        }

        /// <summary>
        /// Returns two photo slots, the license front side first and the back side second, each
        /// with its own license FileType and placeholder image.
        /// </summary>
        public IEnumerable<BaseInspectionFile> DefaultLicensePhotosTemplate()
        {
            return new List<BaseInspectionFile>
            {
                new BaseInspectionFile
                {
                    Title = OnlineInspectionStrings.LicenseFrontSide,
                    FileType = OnlineInspectionFileType.LicenseFrontSide,
                    MultimediaType = MultimediaType.Photo,
                    DefaultImage="img_inspection_license_front"
                },
               new BaseInspectionFile
               {
                    Title = OnlineInspectionStrings.LicenseBackSide,
                    FileType = OnlineInspectionFileType.LicenseBackSide,
                    MultimediaType = MultimediaType.Photo,
                    DefaultImage="img_inspection_license_back"
                }
            };
        }

        /// <summary>
        /// This is the only template whose MultimediaType is Video, so any consumer that branches
        /// on MultimediaType handles this single slot differently from all the photo slots.
        /// </summary>
        public IEnumerable<BaseInspectionFile> DefaultVideosTemplate()
        {
            return new List<BaseInspectionFile>
            {
                new BaseInspectionFile
                {
                    Title = OnlineInspectionStrings.Video,
                    FileType = OnlineInspectionFileType.Video,
                    MultimediaType = MultimediaType.Video,
                    DefaultImage="img_inspection_front_side"
                }
            };
        }

        /// <summary>
        /// Returns an empty list rather than null, so callers can enumerate the result without a
        /// null check; a loop over it simply runs zero times.
        /// </summary>
        public IEnumerable<BaseInspectionFile> DefaultAccessoriesTemplate()
        {
            return new List<BaseInspectionFile>();
        }
    }
}
