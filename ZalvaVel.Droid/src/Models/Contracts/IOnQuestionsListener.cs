/*
 * Question callbacks for an AssistanceServiceModel subtype: loaded with the model, failed with a
 * message, or answered.
 */
using ZalvaVel.Core.Business.Models;

namespace ZalvaVel.Droid.Models.Contracts
{
    public interface IOnQuestionsListener<T> where T : AssistanceServiceModel

    {
        void QuestionsLoaded(T serviceModel);

        void QuestionsError(string message);

        void QuestionsAnswered();
    }
}
