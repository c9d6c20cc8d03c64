/*
 * Creates home-assistance question screens by filling the generic QuestionsFragment with a
 * HomeAssistanceManager and an empty HomeAssistanceServiceModel.
 */
using Android.OS;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.HomeAssistance;
using ZalvaVel.Droid.Fragments.Assistance;
using ZalvaVel.Droid.Helpers;

namespace ZalvaVel.Droid.Fragments
{
    public class HomeAssistanceQuestionsFragment : QuestionsFragment<HomeAssistanceServiceModel>
    {
        public new static HomeAssistanceQuestionsFragment NewInstance(QuestionType questionType)
        {
            var fragment = new HomeAssistanceQuestionsFragment();
            fragment.Manager = new HomeAssistanceManager();
            fragment.ServiceModel = new HomeAssistanceServiceModel();
            Bundle b = new Bundle();
            // The enum is stored as its int value under QuestionTypeTag, so it has to be cast back
            // to QuestionType when read.
            b.PutInt(QuestionTypeTag, (int) questionType);
            fragment.Arguments = b;

            return fragment;
        }
    }
}
