/*
 * Produces QuestionResponse objects, either one at a time through Build or as a fixed two-question
 * set through BuildList. Fields start as a Boolean-typed question whose rules come from
 * QuestionRuleBuilder's single default rule. With methods overwrite fields and return the same
 * builder. BuildList builds the current state first, then reconfigures this same builder as a
 * SelectList question with two rules and builds again.
 */
using ZalvaVel.Core.Business.Dtos;
using System;
using System.Collections.Generic;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Assistance
{
    public class QuestionResponseBuilder
    {
        /// <summary>
        /// dependentQuestions defaults to the id that BuildList gives its second question, which
        /// links the first question to it; the default rule's action carries the same id.
        /// </summary>
        private string dependentQuestions = "AVC02";
        private string id = "AVC01";
        private string title = "Sin combustible";
        private string description = "Sin combustible";
        private string category = "SIN_COMBUSTIBLE";
        private string type = "Boolean";
        private bool enabled = true;
        /// <summary>
        /// The default rules list is created once per builder instance and Build hands out that
        /// same reference. Every question built from one builder without WithRules therefore shares
        /// the list and sees any change made to it.
        /// </summary>
        private List<QuestionRule> rules = new QuestionRuleBuilder().BuildList();
        private string selectedAnswer = "true";

        public QuestionResponseBuilder WithDependentQuestions(string dependentQuestions)
        {
            this.dependentQuestions = dependentQuestions;
            return this;
        }

        public QuestionResponseBuilder WithId(string id)
        {
            this.id = id;
            return this;
        }

        public QuestionResponseBuilder WithTitle(string title)
        {
            this.title = title;
            return this;
        }

        public QuestionResponseBuilder WithDescription(string description)
        {
            this.description = description;
            return this;
        }

        public QuestionResponseBuilder WithCategory(string category)
        {
            this.category = category;
            return this;
        }

        public QuestionResponseBuilder WithType(string type)
        {
            this.type = type;
            return this;
        }

        public QuestionResponseBuilder WithEnabled(bool enabled)
        {
            this.enabled = enabled;
            return this;
        }

        public QuestionResponseBuilder WithRules(List<QuestionRule> rules)
        {
            this.rules = rules;
            return this;
        }

        public QuestionResponseBuilder WithSelectedAnswer(string selectedAnswer)
        {
            this.selectedAnswer = selectedAnswer;
            return this;
        }

        public QuestionResponse Build()
        {
            return new QuestionResponse
            {
                DependentQuestions = dependentQuestions,
                Id = id,
                Title = title,
                Description = description,
                Category = category,
                Type = type,
                Enabled = enabled,
                Rules = rules,
                SelectedAnswer = selectedAnswer
            };
        }

        public List<QuestionResponse> BuildList()
        {
            List<QuestionResponse> response = new List<QuestionResponse>();

           // The first entry reflects whatever state the builder held when BuildList was called,
           // whether defaults or earlier With overrides.
           response.Add(Build());

           // This chains on the current instance rather than a new builder. After BuildList
           // returns, the builder keeps the second question's values, and a later Build returns
           // that question.
           response.Add(this.WithDependentQuestions("POST, http://assistance.example/asistencia/autos/preguntas")
                .WithId("AVC02")
                .WithTitle("Tipo de combustible")
                .WithDescription("Combustible que usas para llenar el tanque de tu vehículo")
                .WithCategory("SIN_COMBUSTIBLE")
                .WithType("SelectList")
                .WithEnabled(true)
                .WithRules(new List<QuestionRule>()
                {
                    new QuestionRuleBuilder().WhitName("DIESEL").WhitRuleAction("POST, http://assistance.example/asistencia/autos/preguntas").Build(),
                    new QuestionRuleBuilder().WhitName("GASOLINA").WhitRuleAction("POST, http://assistance.example/asistencia/autos/preguntas").Build(),
                })
                .Build());

            return response;
        }
    }
}
