/*
 * Validates assistance requests one field at a time. Each check builds its own new list of error
 * messages, and an empty list means the value passed. The mobility and home-assistance model
 * checks run the single-field checks in a fixed order, including phone and plate checks inherited
 * from CommonValidator. They join the lists with AddRange, so messages come back in call order and
 * several problems can be reported at once. Calls share no state except the five-character minimum
 * for address references.
 */
using ZalvaVel.Core.Business.Contracts.Common;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace ZalvaVel.Core.Business.Validators
{
   
    public class AssistanceValidator : CommonValidator
    {
        /// <summary>
        /// Minimum length for free-text address references: a 4-character reference is rejected and
        /// a 5-character one is accepted.
        /// </summary>
        const int textMinimumLenght = 5;

        public List<string> IsAssistanceTypeValid(AssistanceType assistanceType)
        {
            List<string> errors = new List<string>();

            // Only a null reference fails; no property of the assistance type is inspected.
            if (assistanceType == null)
                errors.Add(ValidationStrings.AssistanceTypeRequired);

            return errors;
        }

        public List<string> IsHomeAssistanceAddressValid(LocationAddress address)
        {
            var errors = new List<string>();

            // A null address and an empty Address text give the same single message and stop here.
            // City and Department are checked only for an address that exists, and both can then
            // be reported together.
            if (address == null || string.IsNullOrEmpty(address.Address))
            {
                errors.Add(ValidationStrings.SourceAddressRequired);
                return errors;
            }

            if (string.IsNullOrEmpty(address.City))
                errors.Add(ValidationStrings.CityRequired);

            if (string.IsNullOrEmpty(address.Departament))
                errors.Add(ValidationStrings.DepartmentRequired);

            return errors;
        }

        public List<string> IsPlateValidForBike(string plate)
        {
            var errors = new List<string>();

            if (string.IsNullOrEmpty(plate))
            {
                errors.Add(ValidationStrings.PlateRequired);
                return errors;
            }

            // The match is case-sensitive: three capital letters and two digits, optionally
            // followed by one capital letter. So "ABC12" and "ABC12D" pass, while "abc12" and
            // "ABC123" fail.
            if (!Regex.IsMatch(plate, @"^[A-Z]{3}[0-9]{2}[A-Z]{1}$|^[A-Z]{3}[0-9]{2}$"))
                errors.Add(ValidationStrings.PlateFormatRequired);

            return errors;
        }

        public List<string> IsDeviceInformationValid(Models.Common.DeviceInformation deviceInformation)
        {
            List<string> errors = new List<string>();

            if (deviceInformation == null)
            {
                errors.Add(ValidationStrings.DeviceInformationRequired);
                return errors;
            }

            // A missing model ends the check early, so Hwid and AppVersion are reported only when
            // a model is present. Those two are independent and can both appear.
            if (string.IsNullOrEmpty(deviceInformation.DeviceModel))
            {
                errors.Add(ValidationStrings.DeviceModelRequired);
                return errors;
            }

            if (string.IsNullOrEmpty(deviceInformation.Hwid))
                errors.Add(ValidationStrings.HWIDRequired);

            if (string.IsNullOrEmpty(deviceInformation.AppVersion))
                errors.Add(ValidationStrings.AppVersionRequired);

            return errors;
        }

        public List<string> IsServiceDateValid(Enumerations.QuestionType questionType, DateTime? serviceDate)
        {
            var errors = new List<string>();

            // For any other question type the date is ignored and the list stays empty, even when
            // no date is given.
            if (questionType == Enumerations.QuestionType.ElectedDriver)
            {
                if (!serviceDate.HasValue)
                {
                    errors.Add(ValidationStrings.DateRequired);
                    return errors;
                }

                // Compare returns a positive value when now is later than the service date. So a
                // date one hour in the past fails, and a date equal to or after now passes.
                if (DateTime.Compare(DateTime.Now, serviceDate.Value) > 0)
                    errors.Add(ValidationStrings.DateMustBeLessThanCurrent);
            }           
            

            return errors;
        }

        public List<string> IsExpedientValid(Models.Common.ExpedientData expedient)
        {
            var errors = new List<string>();

            if (expedient == null)
                errors.Add(ValidationStrings.ExpedientRequired);

            return errors;
        }

        public List<string> IsExpedientIdValid(string expedientId)
        {
            var errors = new List<string>();

            if (string.IsNullOrEmpty(expedientId))
                errors.Add(ValidationStrings.ExpedientRequired);

            return errors;
        }

        public List<string> IsReasonValid(string reason)
        {
            var errors = new List<string>();

            if (string.IsNullOrEmpty(reason))
                errors.Add(ValidationStrings.ReasonRequired);

            return errors;
        }

        public List<string> IsRiskValid(string risk)
        {
            var errors = new List<string>();

            if (string.IsNullOrEmpty(risk))
                errors.Add(ValidationStrings.RiskRequired);

            return errors;
        }

        public List<string> IsUUIDValid(string uuid)
        {
            var errors = new List<string>();

            if (string.IsNullOrEmpty(uuid))
                errors.Add(ValidationStrings.UUIDRequired);

            return errors;
        }

        public List<string> IsHWIDValid(string hwid)
        {
            var errors = new List<string>();

            if (string.IsNullOrEmpty(hwid))
                errors.Add(ValidationStrings.HWIDRequired);

            return errors;
        }

        public List<string> IsSourceAddressValid(AddressItem address)
        {
            var errors = new List<string>();

            if (address == null || string.IsNullOrEmpty(address.Address))
            {
                errors.Add(ValidationStrings.SourceAddressRequired);
                return errors;
            }

            if (string.IsNullOrEmpty(address.City))
                errors.Add(ValidationStrings.CityRequired);

            if (string.IsNullOrEmpty(address.Department))
                errors.Add(ValidationStrings.DepartmentRequired);

            // Unlike the destination check, a source address also needs an Indication. An empty
            // one adds its message and returns before the length test.
            if (string.IsNullOrEmpty(address.Indication))
            {
                errors.Add(ValidationStrings.SourceAddressReferenceRequired);
                return errors;
            }

            // Length is measured on the raw text, spaces included: "Casa" (4) fails and "Casa 1"
            // (6) passes.
            if (address.Indication.Length < textMinimumLenght)
                errors.Add(ValidationStrings.SourceAddressReferenceWrongLenght);

            return errors;
        }

        public List<string> IsDestinationAddressValid(AddressItem address)
        {
            var errors = new List<string>();

            if (address == null || string.IsNullOrEmpty(address.Address))
            {
                errors.Add(ValidationStrings.DestinationAddressRequired);
                return errors;
            }

            if (string.IsNullOrEmpty(address.City))
                errors.Add(ValidationStrings.CityRequired);

            if (string.IsNullOrEmpty(address.Department))
                errors.Add(ValidationStrings.DepartmentRequired);

            return errors;
        }

        public List<string> IsReferencePointValid(string referencePoint)
        {
            var errors = new List<string>();

            // Whitespace-only text counts as missing, and the length rule uses the trimmed text: "
            // ab  " trims to 2 characters and fails.
            if (referencePoint == null || string.IsNullOrEmpty(referencePoint.Trim()))
            {
                errors.Add(ValidationStrings.AddressReferenceRequired);
                return errors;
            }

            if (referencePoint.Trim().Length < textMinimumLenght)
                errors.Add(ValidationStrings.PointReferenceWrongLenght);

            return errors;
        }

        /// <summary>
        /// Requires every question to be answered and reports at most one message, however many are
        /// missing. An empty question set passes because both counts are zero; a null set makes the
        /// LINQ call throw.
        /// </summary>
        private List<string> IsAllQuestionsAnsweredCorrectly(QuestionType questionType, IEnumerable<Models.QuestionModel> questions)
        {
            var errors = new List<string>();

            if (questionType == QuestionType.ElectedDriver) //QueDocumentosTienes
            {
                // For the elected-driver type, an answer counts only when it is exactly "true",
                // compared case-sensitively. With answers "true", "true", "false", 2 differs from
                // 3 and the documents message is added.
                var selectedQuestions = questions.Where(x => x.SelectedAnswer == "true").ToList();

                if (selectedQuestions.Count != questions.Count())
                    errors.Add(ValidationStrings.CarDocumentsRequired);
            }
            else //preguntas formulario
            {
                // For other types, any non-empty answer counts, whatever its value.
                var selectedQuestions = questions.Where(x => !string.IsNullOrEmpty(x.SelectedAnswer)).ToList();

                if (selectedQuestions.Count != questions.Count())
                    errors.Add(ValidationStrings.FormQuestionsRequired);
            }

            return errors;
        }

        /// <summary>
        /// The model and its AssistanceType must be non-null, because both are read without checks;
        /// Questions must also be non-null.
        /// </summary>
        public List<string> IsMobilityModelValid(Models.Mobility.MobilityServiceModel model)
        {
            var errors = new List<string>();
            // Risk is checked against the general plate pattern from CommonValidator, so an empty
            // Risk yields the plate-required message.
            errors.AddRange(IsPlateValid(model.Risk));
            errors.AddRange(IsPhoneValid(model.Phone));
            errors.AddRange(IsSourceAddressValid(model.SourceAddress));
            errors.AddRange(IsServiceDateValid(model.AssistanceType.Type, model.ServiceDate));
            errors.AddRange(IsDeviceInformationValid(model.DeviceInformation));
            errors.AddRange(IsAllQuestionsAnsweredCorrectly(model.AssistanceType.Type, model.Questions));

            // The destination is checked only when the model marks it as required; otherwise a
            // missing destination is accepted.
            if (model.RequiresDestinationAddress)
                errors.AddRange(IsDestinationAddressValid(model.DestinationAddress));

            return errors;
        }

        /// <summary>
        /// Same preconditions as the mobility check: model and AssistanceType must be non-null. No
        /// plate, date or destination is checked here.
        /// </summary>
        public List<string> IsHomeAssistanceModelValid(Models.HomeAssistance.HomeAssistanceServiceModel model)
        {
            var errors = new List<string>();
            errors.AddRange(IsHomeAssistanceAddressValid(model.Address));
            // When the previous check found the address object null, the reference is reported
            // as missing as well.
            errors.AddRange(IsReferencePointValid(model.Address?.Indication));
            errors.AddRange(IsPhoneValid(model.Phone));
            errors.AddRange(IsDeviceInformationValid(model.DeviceInformation));
            errors.AddRange(IsAllQuestionsAnsweredCorrectly(model.AssistanceType.Type, model.Questions));

            return errors;
        }

        /// <summary>
        /// Only presence is tested; any non-empty sequence passes, including whitespace.
        /// </summary>
        public List<string> IsSequenceValid(string sequence)
        {
            var errors = new List<string>();

            if (string.IsNullOrEmpty(sequence))
            {
                errors.Add(ValidationStrings.SequenceRequired);
                return errors;
            }

            return errors;
        }
    }
}
