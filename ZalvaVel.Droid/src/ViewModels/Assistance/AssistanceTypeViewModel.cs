/*
 * Resolves the assistance type for a given question type through an AssistanceManager<T> supplied
 * by the caller. SetRequest stores both the manager and the question type, and LoadInBackground
 * then reads them. With no constructor, the manager stays null until SetRequest runs.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models;
using ZalvaVel.Core.Business.Models.Mobility;

namespace ZalvaVel.Droid.ViewModels.Assistance
{
    public class AssistanceTypeViewModel<T> : BaseResponseHandler<AssistanceType> where T : AssistanceServiceModel
    {
        private AssistanceManager<T> manager;
        private QuestionType questionType;

        public void SetRequest(QuestionType questionType, AssistanceManager<T> manager)
        {
            this.manager = manager;
            this.questionType = questionType;
        }

        protected override BaseResponse<AssistanceType> LoadInBackground()
        {
            var result = manager.FetchAssistanceType(questionType);
            return result;
        }
    }
}
