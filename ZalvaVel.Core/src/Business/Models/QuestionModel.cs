/*
 * Questions form a tree. Each QuestionModel lists its QuestionRules, and each rule can hold
 * further QuestionModels as dependents, so the nesting can go to any depth.
 */
using ZalvaVel.Core.Business.Enumerations;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Models
{
    public class QuestionModel
    {
        /// <summary>
        /// Unlike QuestionRule.DependentQuestions, this is a plain string, not a list of questions.
        /// </summary>
        public string DependentQuestions { get; set; }
        public string Id { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Category { get; set; }
        public QuestionItemType Type { get; set; }
        public bool Enabled { get; set; }
        public List<QuestionRule> Rules { get; set; }
        public string SelectedAnswer { get; set; }
    }

    public class QuestionRule
    {
        public string Name { get; set; }
        public string RuleAction { get; set; }
        public List<QuestionModel> DependentQuestions { get; set; }
    }
}
