/*
 * Subclasses add their own request fields and inherit the assistance type, questions, contact
 * phone, risk and device details, all of which stay null until assigned.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Models.Common;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Models
{
    /// <summary>
    /// Base Model to be send on the Assistance Requests
    /// </summary>
    public abstract class AssistanceServiceModel : BaseDto
    {
        public AssistanceType AssistanceType { get; set; }
        /// <summary>
        /// Each QuestionModel carries its own SelectedAnswer, so this sequence also holds the
        /// user's answers.
        /// </summary>
        public IEnumerable<QuestionModel> Questions { get; set; }
        public string Phone { get; set; }
        public string Risk { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
    }
}
