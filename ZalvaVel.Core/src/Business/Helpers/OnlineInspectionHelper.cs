/*
 * Maps online inspection data between the service DTOs and the app's models. It builds upload and
 * completion requests, marks which template files already exist, and merges the special-accessory
 * catalogue with the values the user entered. The video extension is stored in a field by
 * CreateInspectionFileRequest, so it reflects the device of the most recent call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Dtos.OnlineInspection;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Factories;
using ZalvaVel.Core.Business.Models.DocumentType.Base;
using ZalvaVel.Core.Business.Models.OnlineInspection;
namespace ZalvaVel.Core.Business.Helpers
{
    public class OnlineInspectionHelper : CommonHelper
    {
        private const string originalPieceIndivative = "S";
        /// <summary>
        /// Written on every call to CreateInspectionFileRequest and read in that same call; it
        /// holds the extension for the last device seen.
        /// </summary>
        private string videoFormat;
        private const string photoFormat = "jpg";
        private const string multimediaFormat = "mp4";
        private const string videoMovFormat = "mov";
        private readonly OnlineInspectionFactory onlineInspectionFactory;

        public OnlineInspectionHelper()
        {
            this.onlineInspectionFactory = new OnlineInspectionFactory();
        }

        public OnlineInspectionModel ConvertToOnlineInspection(InspectionResponse inspection, DocumentType documentType, string documentNumber, string plate)
        {
            return new OnlineInspectionModel
            {
                DocumentNumber = documentNumber,
                DocumentType = documentType,
                Plate = plate,
                Sequence = inspection.Sequence,
                PersonName = inspection.PersonName,
                Email = inspection.Mail,
                Cellphone = inspection.Phone,
                Vehicle = inspection.Vehicle,
                DirectionType = inspection.TypeAddress
            };
        }

        public UploadInspectionFileRequest CreateInspectionFileRequest(string sequence, BaseInspectionFile inspectionFile, PlatformKind device)
        {
            var type = (int)inspectionFile.FileType;
            // Android gets "mp4" and every other platform "mov"; the value is used only for video
            // files, and everything else is uploaded as "jpg".
            this.videoFormat = device == PlatformKind.Android ? multimediaFormat : videoMovFormat;
            return new UploadInspectionFileRequest
            {
                Sequence = sequence,
                Type = type.ToString(),
                Name = string.Format("{0}{1}", sequence, type),
                Extension = inspectionFile.FileType == OnlineInspectionFileType.Video ? videoFormat : photoFormat
            };
        }

        public CompleteInspectionRequest CreateInspectionRequest(OnlineInspectionModel inspection)
        {
            return new CompleteInspectionRequest
            {
                TypeDirection = inspection.DirectionType,
                TypeId = inspection.DocumentType.Value,
                Email = inspection.Email,
                CellPhone = inspection.Cellphone,
                Identification = inspection.DocumentNumber,
                Sequence = inspection.Sequence
            };
        }

        public IEnumerable<BaseInspectionFile> CreateFormTemplate(IEnumerable<LoadedFile> files, OnlineInspectionPhotoTemplateType type)
        {
            var template = this.CreateTemplate(type);
            if (files != null && files.Any())
            {
                foreach (var file in files)
                {
                    // int.Parse throws FormatException on a non-numeric type. Types with no
                    // template entry are skipped, and duplicates only set the same flag again.
                    var fileType = int.Parse(file.Type);
                    if (template.FirstOrDefault(x => (int)x.FileType == fileType) != null)
                    {
                        // Only the first template entry with that file type is marked as loaded.
                        template.First(x => (int)x.FileType == fileType).IsLoadedImage = true;
                    }
                }
            }

            return template;
        }

        private IEnumerable<BaseInspectionFile> CreateTemplate(OnlineInspectionPhotoTemplateType type)
        {
            var template = new List<BaseInspectionFile>();
            // A template type without a case here gives an empty list, so CreateFormTemplate then
            // marks nothing.
            switch (type)
            {
                case OnlineInspectionPhotoTemplateType.Vehicle:
                    template = this.onlineInspectionFactory.DefaultPhotosTemplate().ToList();
                    break;
                case OnlineInspectionPhotoTemplateType.License:
                    template = this.onlineInspectionFactory.DefaultLicensePhotosTemplate().ToList();
                    break;
                case OnlineInspectionPhotoTemplateType.Video:
                    template = this.onlineInspectionFactory.DefaultVideosTemplate().ToList();
                    break;
            }

            return template;
        }

        public IEnumerable<InspectionAccessory> NormalizeSpecialAccessories(IEnumerable<SpecialAccessoryDto> accessoriesTemplate, IEnumerable<OtherSpecialAccessoryDto> loadedAccessories)
        {
            var specialAccessories = new List<InspectionAccessory>();
            // A null or empty list of entered accessories is treated as none, so every template
            // entry comes out unloaded with value zero.
            loadedAccessories = loadedAccessories == null || !loadedAccessories.Any() ? new List<OtherSpecialAccessoryDto>() : loadedAccessories;
            // The output follows the template order with one entry per template item; entered
            // accessories whose Id is not in the template are dropped, and when Ids repeat the
            // first match wins.
            foreach (var accessory in accessoriesTemplate)
            {
                var loadedAccessory = loadedAccessories.FirstOrDefault(x => x.Id == accessory.Id);
                var isLoaded = loadedAccessory != null;
                specialAccessories.Add(new InspectionAccessory
                {
                    Id = accessory.Id,
                    Name = accessory.Name,
                    MaxValue = accessory.MaximumValue,
                    Value = loadedAccessory != null ? loadedAccessory.Value : decimal.Zero,
                    Image = accessory.Image,
                    Loaded = isLoaded
                });
            }

            return specialAccessories;
        }

        /// <summary>
        /// Maps four accessory ids to icon names; any other id, null included, gets the default
        /// inspection image.
        /// </summary>
        public string GetImage(string accessoryId)
        {
            switch (accessoryId)
            {
                case "16":
                    return "ic_shield_solid";
                case "42":
                    return "ic_gas_car";
                case "462":
                    return "ic_temperature_frigid_solid";
                case "1502":
                    return "ic_body_car_solid";
                default:
                    return "img_inspection_front_side";
            }
        }

        public UploadSpecialAccessoryRequest CreateSpecialAccessoryUploadRequest(string sequence, IEnumerable<InspectionAccessory> accessories, decimal value)
        {
            var request = new UploadSpecialAccessoryRequest();
            request.CountryCode = "57";
            request.Sequence = sequence;
            // The regular accessories value is sent as a double, unlike the per-accessory
            // decimals.
            request.RegularAccessoriesValue = (double)value;
            var specialAccessories = new List<SpecialAccessoryRequest>();
            foreach (var accessory in accessories)
            {
                specialAccessories.Add(new SpecialAccessoryRequest
                {
                    Id = accessory.Id,
                    Value = accessory.Value,
                    Quantity = accessory.Value == decimal.Zero ? 0 : 1,
                    IsOriginal = OnlineInspectionHelper.originalPieceIndivative,
                    Observation = string.Empty
                });
            }

            request.SpecialAccessories = specialAccessories;
            return request;
        }
    }
}
