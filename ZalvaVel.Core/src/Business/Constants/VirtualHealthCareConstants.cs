/*
 * Holds three option names for virtual health care, compared as exact strings.
 */
namespace ZalvaVel.Core.Business.Constants
{
    public class VirtualHealthCareConstants
    {
        public const string ChatExpertHealth = "ChatExpertHealth";
        public const string AnswerQuestions = "AnswerQuestions";
        public const string History = "History";
    }
}
