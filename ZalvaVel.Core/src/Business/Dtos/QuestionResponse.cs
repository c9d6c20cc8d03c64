/*
 * Describes one question read from JSON: its id, title, description, category, question type, an
 * enabled flag, a list of rules and the selected answer. QuestionRule is declared alongside it and
 * pairs a rule name with an action.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos
{
    public class QuestionResponse
    {
        /// <summary>
        /// The dependencies arrive as one string, not a list, so splitting them into question ids
        /// is left to callers.
        /// </summary>
        [JsonProperty("dependencias")]
        public string DependentQuestions { get; set; }

        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("nombre")]
        public string Title { get; set; }

        [JsonProperty("descripcion")]
        public string Description { get; set; }

        [JsonProperty("categoriaAsistencia")]
        public string Category { get; set; }

        [JsonProperty("tipoPregunta")]
        public string Type { get; set; }

        /// <summary>
        /// A missing key leaves Enabled false, so such a question counts as disabled.
        /// </summary>
        [JsonProperty("habilitada")]
        public bool Enabled { get; set; }

        [JsonProperty("reglas")]
        public List<QuestionRule> Rules { get; set; }

        [JsonProperty("respuestaSeleccionada")]
        public string SelectedAnswer { get; set; }
    }

    public class QuestionRule
    {
        [JsonProperty("nombre")]
        public string Name { get; set; }

        [JsonProperty("accion")]
        public string RuleAction { get; set; }
    }
}
