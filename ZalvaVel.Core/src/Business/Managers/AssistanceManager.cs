/*
 * Abstract base for assistance-service managers. Subclasses supply the remote Repository, Ramo and
 * FetchRecentServices, and the shared code here handles questions, cancellation, status,
 * expedients and timelines. Many public methods follow one pattern: validate inputs through
 * AssistanceValidator, join any messages into a single Exception on the BaseResponse and return
 * early, otherwise call Repository or a local helper and map the result. Methods with a try block
 * return failures in response.Exception with Data reset instead of throwing. Question flows call
 * FetchQuestions first and then UpdateQuestions or UpdateCrashQuestions on the fetched list;
 * timeline flows build TimelineTemplate and pass it to UpdateTimeline together with an expedient
 * from FetchExpedientById.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Resources;
using ZalvaVel.Core.Business.Factories;
using ZalvaVel.Core.Business.Factories.Timeline;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Models;
using ZalvaVel.Core.Business.Models.Assistance;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Business.Models.Timeline;
using ZalvaVel.Core.Business.Validators;

namespace ZalvaVel.Core.Business.Managers
{
    public abstract class AssistanceManager<T> : BaseManager
        where T : AssistanceServiceModel
    {
        /// <summary>
        /// Category value that routes question fetching to the home repository call. It is compared
        /// ignoring case, so "Hogar" also matches.
        /// </summary>
        private const string home = "hogar";
        /// <summary>
        /// Minimum list size before UpdateCrashQuestions touches the second question.
        /// </summary>
        private const int questionCountTwo = 2;

        /// <summary>
        /// The constructor creates these helpers per manager instance rather than resolving them
        /// from ServiceLocator, so each manager holds its own copies.
        /// </summary>
        protected readonly AssistanceTypeFactory assistanceTypeHelper;
        protected readonly AssistanceValidator assistanceValidator;
        protected readonly AssistancesHelper assistanceHelper;
        protected readonly QuestionsHelper questionsHelper;
        protected readonly TimelineFactory timelineFactory;

        /// <summary>
        /// Supplied by each subclass; every remote call in this class goes through it, so the
        /// subclass decides which backend answers.
        /// </summary>
        protected abstract IAssistanceRepository Repository { get; }
        protected abstract string Ramo { get; }

        public abstract BaseResponse<IEnumerable<ExpedientData>> FetchRecentServices();

        protected AssistanceManager()
        {
            assistanceTypeHelper = new AssistanceTypeFactory();
            assistanceHelper = new AssistancesHelper();
            assistanceValidator = new AssistanceValidator();
            questionsHelper = new QuestionsHelper();
            timelineFactory = new TimelineFactory();
        }

        /// <summary>
        /// Validates the type, fetches raw questions through FetchQuestionsType, maps them to
        /// QuestionModel and runs questionsHelper.Initialize. ToList materializes the result, so
        /// Data holds a fixed list rather than a lazy query. An error from any step, including a
        /// null Category, ends in response.Exception with Data null.
        /// </summary>
        public BaseResponse<IEnumerable<QuestionModel>> FetchQuestions(AssistanceType assistanceType)
        {
            var response = new BaseResponse<IEnumerable<QuestionModel>>();

            var errors = new List<string>();
            errors.AddRange(assistanceValidator.IsAssistanceTypeValid(assistanceType));

            if (errors != null && errors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(errors));
                response.Data = null !;

                return response;
            }

            try
            {
                IList<QuestionResponse> questionsResponse = FetchQuestionsType(assistanceType);
                IEnumerable<QuestionModel> mappedQuestions = questionsHelper.MapResponseToModelQuestions(questionsResponse);
                response.Data = questionsHelper.Initialize(mappedQuestions).ToList();
                response.Exception = null;
            }
            catch (Exception ex)
            {
                response.Data = null !;
                response.Exception = ex;
            }

            return response;
        }

        /// <summary>
        /// Any category other than the home constant goes to FetchQuestionsCar. For example,
        /// "HOGAR" or "hogar" choose FetchQuestionsHome, while "auto" chooses the car call.
        /// </summary>
        IList<QuestionResponse> FetchQuestionsType(AssistanceType assistanceType) =>
            !assistanceType.Category.Equals(home, StringComparison.OrdinalIgnoreCase)
                ? Repository.FetchQuestionsCar(assistanceType) !
                : Repository.FetchQuestionsHome(assistanceType) !;

        /// <summary>
        /// Recomputes which questions are shown and returns with no change when model is null or
        /// the list is null or empty. Every question is disabled first, so the Enabled flags left
        /// after ReadTree and ResetDisabledQuestions alone decide model.Questions; without this
        /// reset, flags from an earlier pass would carry over. The flags are set on the question
        /// objects themselves, so the sequence must yield the same objects on each enumeration, as
        /// a list does.
        /// </summary>
        public virtual void UpdateQuestions(T model, IEnumerable<QuestionModel> originalQuestions)
        {
            if (model == null)
            {
                return;
            }

            if (originalQuestions == null || !originalQuestions.Any())
            {
                return;
            }

            foreach (QuestionModel question in originalQuestions)
            {
                question.Enabled = false;
            }

            // ReadTree starts from the first question and sees the whole list.
            // ResetDisabledQuestions runs after it on the same question objects, so swapping the
            // two calls changes which flags it sees.
            questionsHelper.ReadTree(originalQuestions.First(), originalQuestions.ToList());
            questionsHelper.ResetDisabledQuestions(originalQuestions.ToList());

            model.Questions = originalQuestions.Where(x => x.Enabled).ToList();
        }

        /// <summary>
        /// Keeps every question in order and only presets the second question's answer to "SI" when
        /// at least two exist. For example, with three questions index 1 is set, while with one
        /// question the list passes through unchanged. A null model returns early.
        /// </summary>
        public void UpdateCrashQuestions(T model, IEnumerable<QuestionModel> originalQuestions)
        {
            if (model == null)
            {
                return;
            }

            List<QuestionModel> questionsList = originalQuestions.ToList();

            if (questionsList.Any() && questionsList.Count >= questionCountTwo)
            {
                questionsList[1].SelectedAnswer = "SI";
            }

            model.Questions = questionsList;
        }

        /// <summary>
        /// Both validators run before anything returns, so the error message lists every problem
        /// with the id and the reason at once.
        /// </summary>
        public BaseResponse<bool> CancelAssistanceService(string expedientId, string reason)
        {
            var response = new BaseResponse<bool>();

            var errors = new List<string>();
            errors.AddRange(assistanceValidator.IsExpedientIdValid(expedientId));
            errors.AddRange(assistanceValidator.IsReasonValid(reason));

            if (errors != null && errors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(errors));
                response.Data = false;

                return response;
            }

            try
            {
                CancelAssistanceServiceResponse serviceResponse = Repository.CancelAssistanceService(expedientId, reason);
                // On a completed call, Data mirrors the repository's Result, and a false Result
                // also carries a CancelationError exception that callers can show.
                response.Data = serviceResponse.Result;
                response.Exception = serviceResponse.Result ? null : new Exception(AssistanceStrings.CancelationError);
            }
            catch (Exception ex)
            {
                response.Data = false;
                response.Exception = ex;
            }

            return response;
        }

        public BaseResponse<AssistanceServiceStatusResponse> FetchAssistanceServiceStatusByExpedient(string expedientId)
        {
            var response = new BaseResponse<AssistanceServiceStatusResponse>();

            var errors = new List<string>();
            errors.AddRange(assistanceValidator.IsExpedientIdValid(expedientId));

            if (errors != null && errors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(errors));
                response.Data = null !;

                return response;
            }

            try
            {
                var serviceResponse = Repository.FetchSpecialistStatus(expedientId);

                // A null reply becomes a response carrying SpecialistLocationNotEnabledMessage, so
                // it takes the same failure path as a reply that has a message.
                if (serviceResponse == null)
                {
                    serviceResponse = new AssistanceServiceStatusResponse();
                    serviceResponse.Message = AssistanceStrings.SpecialistLocationNotEnabledMessage;
                }

                // Any non-empty Message counts as failure: Data becomes null and the message text
                // becomes the exception, even if the reply's other fields were filled.
                if (!string.IsNullOrEmpty(serviceResponse.Message))
                {
                    response.Data = null;
                    response.Exception = new Exception(serviceResponse.Message);
                }
                else
                {
                    response.Data = serviceResponse;
                    response.Exception = null;
                }
            }
            catch (Exception ex)
            {
                response.Data = null;
                response.Exception = ex;
            }

            return response;
        }

        public BaseResponse<AssistanceStatusModel> FetchAssistanceServiceStatusByUUID(QuestionType questionType, string uuid)
        {
            var response = new BaseResponse<AssistanceStatusModel>();

            var errors = new List<string>();
            errors.AddRange(assistanceValidator.IsUUIDValid(uuid));

            if (errors != null && errors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(errors));
                response.Data = null !;

                return response;
            }

            try
            {
                AssistanceStatusByIdResponse serviceResponse = Repository.FetchAssistanceServiceStatus(uuid);
                // The manager's own ToString() result is passed as the first argument, so a
                // subclass that overrides ToString changes what the helper receives; by default it
                // is the runtime type name.
                response.Data = assistanceHelper.CreateAssistanceStatusModel(ToString() !, questionType, serviceResponse);
                response.Exception = null;
            }
            catch (Exception ex)
            {
                response.Data = null !;
                response.Exception = ex;
            }

            return response;
        }

        /// <summary>
        /// There is no input validation here. The types come from the local AssistanceTypeFactory
        /// without a repository call, and any factory failure is returned in response.Exception.
        /// </summary>
        public BaseResponse<IEnumerable<AssistanceType>> FetchAssistanceTypes(string category)
        {
            var response = new BaseResponse<IEnumerable<AssistanceType>>();

            try
            {
                IEnumerable<AssistanceType> assistanceTypes = assistanceTypeHelper.GetAssistanceTypes(category);
                response.Data = assistanceTypes;
                response.Exception = null;
            }
            catch (Exception ex)
            {
                response.Data = null !;
                response.Exception = ex;
            }

            return response;
        }

        /// <summary>
        /// Same pattern as FetchAssistanceTypes, but looks up the single type that matches the
        /// given question type.
        /// </summary>
        public BaseResponse<AssistanceType> FetchAssistanceType(QuestionType questionType)
        {
            var response = new BaseResponse<AssistanceType>();

            try
            {
                AssistanceType assistanceType = assistanceTypeHelper.GetAssistanceType(questionType);
                response.Data = assistanceType;
                response.Exception = null;
            }
            catch (Exception ex)
            {
                response.Data = null !;
                response.Exception = ex;
            }

            return response;
        }

        public BaseResponse<ExpedientData> FetchExpedientById(string expedientId)
        {
            var response = new BaseResponse<ExpedientData>();

            var errors = new List<string>();
            errors.AddRange(assistanceValidator.IsExpedientIdValid(expedientId));

            if (errors != null && errors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(errors));
                response.Data = null !;

                return response;
            }

            try
            {
                IList<NewExpedient> expedients = Repository.FetchExpedient(expedientId);
                // Only the first expedient of the list is used. A null or empty list gives Data
                // null while Exception also stays null, so callers must check Data, not only
                // Exception, to tell an empty result from success.
                response.Data = expedients != null ? expedients.Any()
                             ? assistanceHelper.FillExpedientData(expedients.First())
                             : null !
                             : null !;
                response.Exception = null;
            }
            catch (Exception ex)
            {
                response.Data = null !;
                response.Exception = ex;
            }

            return response;
        }

        /// <summary>
        /// Reads the phone from the cached profile without a remote call. When no user is logged
        /// in, it returns an empty string with AuthenticationRequiredException instead.
        /// </summary>
        public BaseResponse<string> GetUserPhone()
        {
            var response = new BaseResponse<string>();

            if (!AuthenticationStore.UserIsLoggedIn)
            {
                response.Exception = new AuthenticationRequiredException();
                response.Data = string.Empty;

                return response;
            }

            response.Exception = null;
            response.Data = AuthenticationStore.CachedProfile.Phone;
            return response;
        }

        /// <summary>
        /// Each call asks the factory for a new Assistance template, which UpdateTimeline then
        /// fills with an expedient's progress.
        /// </summary>
        public IEnumerable<BaseTimelineStep> TimelineTemplate()
        {
            return timelineFactory.Create(TimelineType.Assistance);
        }

        /// <summary>
        /// Only the expedient is validated; trackingStatus may be null and is passed to the helper
        /// as is. There is no try block, so an exception from assistanceHelper.UpdateTimeline
        /// reaches the caller instead of response.Exception.
        /// </summary>
        public BaseResponse<AssistanceTimelineModel> UpdateTimeline(IEnumerable<BaseTimelineStep> template, ExpedientData expedient, AssistanceServiceStatusResponse? trackingStatus)
        {
            var response = new BaseResponse<AssistanceTimelineModel>();

            var errors = new List<string>();
            errors.AddRange(assistanceValidator.IsExpedientValid(expedient));

            if (errors != null && errors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(errors));
                response.Data = null !;

                return response;
            }

            response.Exception = null;
            response.Data = assistanceHelper.UpdateTimeline(template, expedient, trackingStatus);

            return response;
        }

        public IEnumerable<BaseItem> CancelationTypes()
        {
            return assistanceHelper.CreateCancelationTypes();
        }

        /// <summary>
        /// Data is true exactly when IsPlateValid returns no messages; nothing is sent to a
        /// repository.
        /// </summary>
        public BaseResponse<bool> ValidateEnteredPlate(string plate)
        {
            var response = new BaseResponse<bool>();

            var errors = new List<string>();
            errors.AddRange(assistanceValidator.IsPlateValid(plate));

            if (errors != null && errors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(errors));
                response.Data = false;

                return response;
            }

            response.Exception = null;
            response.Data = true;

            return response;
        }
    }
}
