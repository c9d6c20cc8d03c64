/*
 * Remote assistance-service operations keyed by expedient ID or UUID: create, cancel with a
 * reason, poll specialist and service status, fetch home or car questions, and list expedients.
 * IHomeAssistanceRepository extends this contract.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Remote
{
    public interface IAssistanceRepository
    {
		CancelAssistanceServiceResponse CancelAssistanceService(string expedientId, string reason);

		AssistanceServiceResponse CreateAssistanceService(AssistanceServiceRequest request);

		AssistanceServiceStatusResponse FetchSpecialistStatus(string expedientId);

        IList<QuestionResponse> FetchQuestionsHome(AssistanceType assistanceType);

        IList<QuestionResponse> FetchQuestionsCar(AssistanceType assistanceType);

		AssistanceStatusByIdResponse FetchAssistanceServiceStatus(string uuid);

		IList<NewExpedient> FetchExpedient(string expedientId);

		/// <summary>
		/// Maps a QuestionType to the AssistanceType that the two question fetches take as input.
		/// </summary>
		AssistanceType FetchAssistanceType(Enumerations.QuestionType questionType);

        IList<NewExpedient> PendingAssistanceAutoServices(string parameterValue);
    }
}
