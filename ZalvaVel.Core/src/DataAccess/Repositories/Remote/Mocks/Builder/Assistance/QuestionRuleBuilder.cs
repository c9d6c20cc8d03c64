/*
 * Produces QuestionRule objects with a name and a rule action, chaining WhitName and
 * WhitRuleAction on one builder. BuildList wraps a single Build result in a new list, and
 * QuestionResponseBuilder uses that list for its default rules.
 */
using ZalvaVel.Core.Business.Dtos;
using System.Collections.Generic;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Assistance
{
    public class QuestionRuleBuilder
    {
        private string name = "SI";
        private string ruleAction = "AVC02";

        public QuestionRuleBuilder WhitName(string name)
        {
            this.name = name;
            return this;
        }

        public QuestionRuleBuilder WhitRuleAction(string ruleAction)
        {
            this.ruleAction = ruleAction;
            return this;
        }

        public QuestionRule Build()
        {
            return new QuestionRule
            {
                Name = name,
                RuleAction = ruleAction
            };
        }

        /// <summary>
        /// The returned list always holds exactly one rule, built from the current field values.
        /// </summary>
        public List<QuestionRule> BuildList()
        {
            List<QuestionRule> response = new List<QuestionRule>();

            response.Add(Build());

            return response;
        }
    }
}
