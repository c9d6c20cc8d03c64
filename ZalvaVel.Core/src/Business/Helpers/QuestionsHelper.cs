/*
 * Turns question responses into question models and walks their rules to enable follow-up
 * questions. It also resets answers of disabled questions and turns answers into request entries
 * and a destination-address decision. Rule names "SI" and "NO" become "true" and "false" during
 * mapping so they match boolean answers in ReadTree, and SetAnswerParsed turns boolean answers
 * back into "SI" or "NO". Beyond its constants the class keeps no state, and its methods change
 * the QuestionModel objects they are given in place.
 */
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Models;
using ZalvaVel.Core.Business.Enumerations;
using System;

namespace ZalvaVel.Core.Business.Helpers
{
    public class QuestionsHelper
    {
        /// <summary>
        /// These are compared with the upper-cased response Type during mapping.
        /// </summary>
        public const string numericQuestion = "NUMERIC";
        public const string selectionQuestion = "SELECTLIST";
        public const string radioQuestion = "RADIOLIST";
        public const string booleanQuestion = "BOOLEAN";
        public const string principalQuestion = "PRINCIPAL";
        public const string callQuestion = "CALL";
        public const string postQuestion = "POST";
        /// <summary>
        /// ReadTree matches these rule names for numeric questions: the first when the answer is
        /// anything but "1", the second when it is exactly "1".
        /// </summary>
        public const string greaterThanOne = "BIGT_UNO";
        public const string equalToOne = "NRO_UNO";
        public const string defaultNumericValue = "1";
        public const string falseString = "false";
        public const string trueString = "true";
        /// <summary>
        /// Rule names and outbound boolean answers use these words, and mapping rewrites them to
        /// the true and false strings above.
        /// </summary>
        public const string representativeTrueString = "SI";
        public const string representativeFalseString = "NO";

        /// <summary>
        /// RequiresDestinationAddress reads the answers of the questions with these ids.
        /// </summary>
        public const string transportQuestionId = "AG001";
        public const string turnedOffOnMovementQuestionId = "AVE02";
        public const string keysInsideQuestionId = "AVL02";
        public const string keyCopyQuestionId = "AVL03";
        public const string numberOfTiresQuestionId = "AVR02";
        public const string extraTireQuestionId = "AVR03";
        public const string canMoveCarQuestionId = "AAD02";

        /// <summary>
        /// Builds one model per response in input order, copying fields and rules and mapping the
        /// type. An unknown type throws ArgumentException, so no list is returned.
        /// </summary>
        public IEnumerable<QuestionModel> MapResponseToModelQuestions(IEnumerable<QuestionResponse> response)
        {
            var result = new List<QuestionModel>();
            var responseList = response.ToList();
            for(int i = 0; i < responseList.Count(); i++)
            {
                var currentQuestion = new QuestionModel
                {
                    DependentQuestions = responseList[i].DependentQuestions,
                    Id = responseList[i].Id,
                    Title = responseList[i].Title,
                    Description = responseList[i].Description,
                    Category = responseList[i].Category,
                    Enabled = responseList[i].Enabled,
                    SelectedAnswer = responseList[i].SelectedAnswer,
                    Rules = new List<Models.QuestionRule>()
                };

                // Null or empty rules leave the model with an empty list rather than null.
                if(responseList[i].Rules?.Any() == true)
                {
                    for (int j = 0; j < responseList[i].Rules.Count; j++)
                    {
                        // The name is rewritten in responseList first, so the copied rule carries
                        // "true" or "false" instead of "SI" or "NO".
                        RenameRuleName(responseList, i, j);
                        currentQuestion.Rules.Add(new Models.QuestionRule {Name = responseList[i].Rules[j].Name, RuleAction = responseList[i].Rules[j].RuleAction});
                    }
                }

                switch(responseList[i].Type.ToUpper())
                {
                    case numericQuestion:
                    currentQuestion.Type = QuestionItemType.Numeric;
                    break;
                    case selectionQuestion:
                    currentQuestion.Type = QuestionItemType.SelectList;
                    break;
                    case radioQuestion:
                    currentQuestion.Type = QuestionItemType.RadioList;
                    break;
                    case booleanQuestion:
                    currentQuestion.Type = QuestionItemType.Boolean;
                    break;
                    case principalQuestion:
                    currentQuestion.Type = QuestionItemType.Principal;
                    break;
                    default:
                    throw new ArgumentException();
                }

                result.Add(currentQuestion);
            }

            return result;
        }

        /// <summary>
        /// Only names that are exactly "SI" or "NO", case-sensitive, are changed, and any other
        /// name is kept.
        /// </summary>
        private void RenameRuleName(List<QuestionResponse> responseList, int positionList, int positionRule)
        {
            if(responseList[positionList].Rules[positionRule].Name.Equals(representativeTrueString))
            {
                responseList[positionList].Rules[positionRule].Name = trueString;
            }
            else if (responseList[positionList].Rules[positionRule].Name.Equals(representativeFalseString))
            {
                responseList[positionList].Rules[positionRule].Name = falseString;
            }
        }

        /// <summary>
        /// Overwrites every numeric answer with "1", even one already set, and returns the same
        /// sequence it was given.
        /// </summary>
        public IEnumerable<QuestionModel> Initialize(IEnumerable<QuestionModel> questions)
        {
            foreach (var question in questions)
            {
                if (question.Type == QuestionItemType.Numeric)
                {
                    question.SelectedAnswer = defaultNumericValue;
                }
            }
            return questions;
        }

        /// <summary>
        /// Enables the question, then follows each rule whose name matches the current answer by
        /// enabling and walking every question id in its action. For example, a numeric answer "3"
        /// with a rule named BIGT_UNO and action "AVR03, AVR04" enables both ids and then follows
        /// their own rules. Enabled is only ever set to true here, so questions enabled by an
        /// earlier walk stay enabled.
        /// </summary>
        public void ReadTree(QuestionModel question, List<QuestionModel> questions)
        {
            question.Enabled = true;
            if (question.Rules?.Any() == true)
            {
                foreach(var rule in question.Rules)
                {
                    var actionsToApply = rule.RuleAction.Split(',');
                    // Only the first token decides whether the rule is a POST or CALL action, and
                    // such a rule is skipped whole.
                    if(actionsToApply[0].ToUpper() != postQuestion && actionsToApply[0].ToUpper() != callQuestion)
                    {
                        string action = string.Empty;
                        if(question.Type == QuestionItemType.Numeric)
                        {
                            // Any answer other than exactly "1", including "0", counts as greater
                            // than one.
                            if(question.SelectedAnswer.ToUpper() != "1")
                            {
                                action = greaterThanOne;
                            }else{
                                action = equalToOne;
                            }
                        }else{
                            action = question.SelectedAnswer;
                        }

                        // The match ignores case, so a boolean answer "False" from
                        // SetDefaultAnswer matches a rule renamed to "false".
                        if(rule.Name.ToUpper() == action.ToUpper())
                        {
                            foreach(var questionId in actionsToApply)
                            {
                                // Trimming removes spaces after commas. First throws
                                // InvalidOperationException if an id matches no question in the
                                // list.
                                ReadTree(questions.First(x => x.Id == questionId.Trim()), questions);
                            }
                        }
                    }
                }
            }
        }

        private void DisableQuestions(IEnumerable<QuestionModel> questions)
        {
            foreach (var question in questions)
            {
                question.Enabled = false;
            }
        }

        /// <summary>
        /// Disabled questions get their type's default even when already answered, while enabled
        /// ones keep their answers.
        /// </summary>
        public void ResetDisabledQuestions(List<QuestionModel> questions)
        {
            foreach (var question in questions)
            {
                if (!question.Enabled)
                {
                    SetDefaultAnswer(question, true);
                }
            }
        }

        /// <summary>
        /// Acts only when restoring or when there is no answer, and Principal questions keep their
        /// answer either way. Boolean gets "False" from bool.ToString, which both bool.Parse and
        /// SetAnswerParsed accept.
        /// </summary>
        public string SetDefaultAnswer(QuestionModel question, bool restoreAnswer = false)
        {
            if (restoreAnswer || string.IsNullOrEmpty(question.SelectedAnswer))
            {
                switch (question.Type)
                {
                    case QuestionItemType.Numeric:
                    question.SelectedAnswer = defaultNumericValue;
                    break;
                    case QuestionItemType.SelectList:
                    case QuestionItemType.RadioList:
                    question.SelectedAnswer = null;
                    break;
                    case QuestionItemType.Boolean:
                    question.SelectedAnswer = false.ToString();
                    break;
                }
            }
            return question.SelectedAnswer;
        }

        public IEnumerable<AssistanceRequestQuestion> QuestionsToModelAssistance(IEnumerable<QuestionModel> questions)
        {
            return questions.Select(item => new AssistanceRequestQuestion
            {
                Id = item.Id,
                Answer = SetAnswerParsed(item),
                Category = item.Category
            }).ToList();
        }

        /// <summary>
        /// A boolean answer becomes "SI" unless it equals "false" ignoring case, so "True" or any
        /// other text also gives "SI". A null non-boolean answer becomes an empty string.
        /// </summary>
        private string SetAnswerParsed(QuestionModel question)
        {
            var answer = string.Empty;
            if(question.Type == QuestionItemType.Boolean)
            {
                answer = representativeTrueString;
                if(question.SelectedAnswer.ToLower() == falseString)
                {
                    answer = representativeFalseString;
                }
            }else{
                answer = question.SelectedAnswer ?? string.Empty;
            }
            return answer;
        }

        /// <summary>
        /// Looks up each answer by id, and a missing question or a null answer falls back to
        /// "false", or to "1" for the tire count. bool.Parse accepts only true or false text, so an
        /// answer such as "SI" throws FormatException.
        /// </summary>
        public bool RequiresDestinationAddress(QuestionType questionType, IEnumerable<QuestionModel> questions)
        {
            bool canTravel = bool.Parse(questions.FirstOrDefault(x => x.Id == transportQuestionId)?.SelectedAnswer ?? falseString);
            bool turnsOffOrOnMovement = bool.Parse(questions.FirstOrDefault(x => x.Id == turnedOffOnMovementQuestionId)?.SelectedAnswer ?? falseString);
            bool hasKeysInside = bool.Parse(questions.FirstOrDefault(x => x.Id == keysInsideQuestionId)?.SelectedAnswer ?? falseString);
            bool hasCopyOfKeys = bool.Parse(questions.FirstOrDefault(x => x.Id == keyCopyQuestionId)?.SelectedAnswer ?? falseString);
            var numberOfTires = questions.FirstOrDefault(x => x.Id == numberOfTiresQuestionId)?.SelectedAnswer ?? defaultNumericValue;
            bool hasExtraTire = bool.Parse(questions.FirstOrDefault(x => x.Id == extraTireQuestionId)?.SelectedAnswer ?? falseString);
            bool canMove = bool.Parse(questions.FirstOrDefault(x => x.Id == canMoveCarQuestionId)?.SelectedAnswer ?? falseString);

            var result = false;
            switch (questionType)
            {
                case QuestionType.Gas:
                    result = false;
                    break;
                case QuestionType.TurnsOff:
                    result = canTravel || turnsOffOrOnMovement;
                    break;
                case QuestionType.Keys:
                    // True when neither keys-inside nor key-copy is true, or when canTravel is
                    // true.
                    result = ((!hasKeysInside && !hasCopyOfKeys) || canTravel);
                    break;
                case QuestionType.Tires:
                    int tires;
                    // A count that fails to parse leaves tires at 0, giving false. One tire gives
                    // true only without an extra tire, and two or more always give true.
                    int.TryParse(numberOfTires, out tires);
                    result = (tires == 1 && !hasExtraTire) || tires > 1;
                    break;
                case QuestionType.Car:
                    result = !canMove;
                    break;
                case QuestionType.ElectedDriver:
                    result = true;
                    break;
                // Any type not listed above, like ElectedDriver, requires the address.
                default:
                    result = true;
                    break;
            }
            return result;
        }
    }
}
