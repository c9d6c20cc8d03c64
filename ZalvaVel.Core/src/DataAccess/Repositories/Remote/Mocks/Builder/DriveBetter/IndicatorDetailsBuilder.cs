/*
 * Produces sample IndicatorDetails DTOs. Six string fields start with defaults, the With methods
 * overwrite them and return the same builder, and Build copies them into a new object. BuildList
 * builds three entries from that single mutable state, forming each later entry by overwriting
 * fields after the previous Build.
 */
using ZalvaVel.Core.Business.Dtos.DriveBetter;
using System.Collections.Generic;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.DriveBetter
{
	public class IndicatorDetailsBuilder
	{
        string title = "Excesos de velocidad";
        string indicatorMessage = "El exceso de velocidad reduce el tiempo de reacción ante un imprevisto. Entre más bajo sea el número de veces que has superado los límites, mejor es tu estilo de conducción.";
        /// <summary>
        /// The value is a string, and no count is parsed or checked anywhere in this builder.
        /// </summary>
        string value = "0";
        string color = "#23BA42";
        string textColor = "#FFFFFF";
        /// <summary>
        /// Each entry in BuildList gets a different code: the first keeps this default and the
        /// other two replace it.
        /// </summary>
        string code = "velocidad";

        public IndicatorDetailsBuilder WithTitle(string title)
        {
            this.title = title;
            return this;
        }

        public IndicatorDetailsBuilder WithIndicatorMessage(string indicatorMessage)
        {
            this.indicatorMessage = indicatorMessage;
            return this;
        }

        public IndicatorDetailsBuilder WithValue(string value)
        {
            this.value = value;
            return this;
        }

        public IndicatorDetailsBuilder WithColor(string color)
        {
            this.color = color;
            return this;
        }

        public IndicatorDetailsBuilder WithTextColor(string textColor)
        {
            this.textColor = textColor;
            return this;
        }

        public IndicatorDetailsBuilder WithCode(string code)
        {
            this.code = code;
            return this;
        }

        public IndicatorDetails Build()
        {
            return new IndicatorDetails
            {
                Title = title,
                IndicatorMessage = indicatorMessage,
                Value = value,
                Color = color,
                TextColor = textColor,
                Code = code,
            };
        }

        /// <summary>
        /// Returns three entries in a fixed order. The first uses the builder's state at the time
        /// of the call, so calling BuildList after other With calls, or calling it twice, changes
        /// that entry. Afterwards the builder holds the third entry's values.
        /// </summary>
        public IList<IndicatorDetails> BuildList()
        {
            var list = new List<IndicatorDetails>();

            list.Add(Build());

            // All six fields are set here, so nothing from the first entry carries over. The third
            // entry does the same.
            list.Add(WithTitle("Frenadas bruscas")
                .WithIndicatorMessage("Frenar de manera oportuna y adecuada es anticiparse a los peligros y reducir la posibilidad de sufrir un accidente. Estas frenadas representaron para ti un riesgo en la vía.")
                .WithValue("82")
                .WithCode("frenadas")
                .WithColor("#FF4000")
                .WithTextColor("#FFFFFF")
                .Build());

            list.Add(WithTitle("Giros bruscos")
                .WithIndicatorMessage("Tomar las curvas a una velocidad moderada disminuye el riesgo de perder el control de tu carro. Este es el número de veces en las que aceleraste demasiado en las curvas")
                .WithValue("70")
                .WithCode("giros")
                .WithColor("#FF4000")
                .WithTextColor("#FFFFFF")
                .Build());

            return list;
        }
    }
}
