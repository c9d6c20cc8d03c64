/*
 * Fetches the questions for an assistance type through an AssistanceManager<T> supplied by the
 * caller. SetRequest stores the type and the manager together, and LoadInBackground reads both, so
 * loading first throws on the null manager.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models;
using ZalvaVel.Core.Business.Models.Mobility;

namespace ZalvaVel.Droid.ViewModels.Assistance
{
    public class QuestionsViewModel<T> : BaseResponseHandler<IEnumerable<QuestionModel>> where T : AssistanceServiceModel
    {
        private AssistanceType assistanceType;
        private AssistanceManager<T> manager;

        public void SetRequest(AssistanceType assistanceType, AssistanceManager<T> manager)
        {
            this.manager = manager;
            this.assistanceType = assistanceType;
        }

        /// <summary>
        /// The response, whether a list or an error, is returned as the manager built it.
        /// </summary>
        protected override BaseResponse<IEnumerable<QuestionModel>> LoadInBackground()
        {
            var result = manager.FetchQuestions(assistanceType);
            return result;
        }
    }
}
