/*
 * Builds user-facing text for service confirmations and test results from resource strings.
 * Confirmation messages read addresses, phone and date from the service model.
 * ConjunctionStringBuilder joins comma-separated items into a sentence, and the result text maps a
 * status word to one of three info messages.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Models.HomeAssistance;
using ZalvaVel.Core.Business.Models.Mobility;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Helpers
{
    public class MessageHelper
    {
        private const string positive = "POSITIVO";
        private const string negative = "NEGATIVO";
        private const int two = 2;

        public string GetAssistanceConfirmationMessage(MobilityServiceModel model)
        {
            if (model.AssistanceType.Type == QuestionType.ElectedDriver)
            {
                // ServiceDate.Value throws InvalidOperationException when the date is null. The
                // date is shown in long form ("D") and the time in short form ("t").
                return string.Format(MobilityStrings.ElectedDriverConfirmationMessage, model.ServiceDate.Value.ToString("D"), model.ServiceDate.Value.ToString("t"), model.SourceAddress.Address, model.DestinationAddress.Address, model.Phone);
            }

            string destiny = string.Empty;
            // Without a destination the placeholder is filled with an empty string, so the message
            // has no destination part.
            if (model.DestinationAddress != null)
            {
                destiny = string.Format(AssistanceStrings.AdditionalAssistanceServiceConfirmationMessage, model.DestinationAddress.Address);
            }

            return string.Format(AssistanceStrings.AssistanceServiceConfirmationMessage, model.SourceAddress.Address, destiny, model.Phone);
        }

        public string GetAssistanceConfirmationTitle(AssistanceType assistanceType)
        {
            var title = string.Empty;
            if (assistanceType.Type == QuestionType.ElectedDriver)
            {
                // The title is lower-cased using the current culture.
                title = assistanceType.Title.ToLower();
            }
            else
            {
                title = assistanceType.Title.ToLower();
            }

            return string.Format(AssistanceStrings.AssistanceServiceConfirmationTitle, title);
        }

        public string GetHomeAssistanceConfirmationMessage(HomeAssistanceServiceModel model)
        {
            return string.Format(HomeAssistanceStrings.CreateServiceConfirmationMessage, model.Address.Address, model.Phone);
        }

        /// <summary>
        /// Splits a comma-separated list and rejoins it so the last item is introduced by the
        /// resource "and" text. Null or empty input throws ZalvaVelException.
        /// </summary>
        public string ConjunctionStringBuilder(string textResult)
        {
            if (!string.IsNullOrEmpty(textResult))
            {
                var combinedList = textResult.Split(',').ToList();
                int itemCount = combinedList.Count;
                var builder = new StringBuilder();
                foreach (var item in combinedList)
                {
                    // Every item, the last one included, gets the comma resource appended. Items
                    // are not trimmed, so spaces after the commas in the input are kept.
                    builder.Append(item + CommonStrings.Comma);
                }

                var result = builder.ToString();
                if (itemCount > 1)
                {
                    // For more than one item, the separator formatted around the last item is
                    // replaced by the "and" text formatted with that item. Replace acts on every
                    // match, so a repeated identical item would also be rewritten.
                    var textComma = string.Format(CultureInfo.CurrentCulture, CommonStrings.CommaTextComma, combinedList[itemCount - 1]);
                    var textRPlaceComma = string.Format(CultureInfo.CurrentCulture, CommonStrings.AndText, combinedList[itemCount - 1]);
                    result = result.Replace(textComma, textRPlaceComma);
                }
                else
                {
                    // For a single item, the last two characters are cut from the built text and a
                    // period is added.
                    result = result.Remove(result.Length - 2) + ".";
                }

                return result.Trim();
            }

            throw new ZalvaVelException(ValidationStrings.TextResultRequired);
        }

        public string GetInfoMessageResultCovid(string test)
        {
            var result = string.Empty;
            // Matching is exact and case-sensitive. Any other value, null included, gives the
            // in-process message.
            switch (test)
            {
                case MessageHelper.positive:
                    result = MedicalTestStrings.InfoMessagePositive;
                    break;
                case MessageHelper.negative:
                    result = MedicalTestStrings.InfoMessageNegative;
                    break;
                default:
                    result = MedicalTestStrings.InfoMessageInProcess;
                    break;
            }

            return result;
        }
    }
}
