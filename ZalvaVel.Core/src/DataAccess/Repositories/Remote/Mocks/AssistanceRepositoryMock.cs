using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Factories;
using ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Assistance;
using ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.HomeAssistance;
using NewExpedientBuilder = ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Assistance.NewExpedientBuilder;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks
{
    /// <summary>
    /// Assistance answers built from the sample builders.
    /// </summary>
    public class AssistanceRepositoryMock : BaseRepositoryMock, IAssistanceRepository
    {
        public CancelAssistanceServiceResponse CancelAssistanceService(string expedientId, string reason)
        {
            return new CancelAssistanceServiceResponseBuilder().Build();
        }

        public AssistanceServiceResponse CreateAssistanceService(AssistanceServiceRequest request)
        {
            return new AssistanceServiceResponseBuilder().Build();
        }

        public AssistanceServiceStatusResponse FetchSpecialistStatus(string expedientId)
        {
            return new AssistanceServiceStatusResponseBuilder().Build();
        }

        public IList<QuestionResponse> FetchQuestionsHome(AssistanceType assistanceType)
        {
            return new QuestionResponseBuilder().BuildList();
        }

        public IList<QuestionResponse> FetchQuestionsCar(AssistanceType assistanceType)
        {
            return new QuestionResponseBuilder().BuildList();
        }

        public AssistanceStatusByIdResponse FetchAssistanceServiceStatus(string uuid)
        {
            return new AssistanceStatusByIdResponseBuilder().Build();
        }

        public IList<NewExpedient> FetchExpedient(string expedientId)
        {
            return new List<NewExpedient> { new NewExpedientBuilder().WithAssistanceId(expedientId).Build() };
        }

        public AssistanceType FetchAssistanceType(QuestionType questionType)
        {
            return new AssistanceTypeFactory().AssistanceTypes().First(x => x.Type == questionType);
        }

        public IList<NewExpedient> PendingAssistanceAutoServices(string parameterValue)
        {
            return new NewExpedientBuilder().BuildList();
        }

        public AssistanceItemResponse PendingAssistanceServices(string requestType, string requestValue)
        {
            return new AssistanceItemResponseBuilder().WithRecords(new NewExpedientBuilder().BuildList()).Build();
        }
    }
}
