/*
 * Builds TrimesterItem DTOs whose four string fields start with defaults and are overwritten in
 * place by the With methods. BuildList uses the same instance to build three items, changing the
 * fields before each later Build.
 */
using ZalvaVel.Core.Business.Dtos.DriveBetter;
using System.Collections.Generic;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.DriveBetter
{
	public class TrimesterItemBuilder
	{
        string title = "Primer trimestre";
        /// <summary>
        /// The value is stored as display text that includes the percent sign, for example "1%",
        /// not as a number.
        /// </summary>
        string value = "1%";
        string color = "#FF4000";
        string textColor = "#FFFFFF";
        
        public TrimesterItemBuilder WithTitle(string title)
        {
            this.title = title;
            return this;
        }

        public TrimesterItemBuilder WithValue(string value)
        {
            this.value = value;
            return this;
        }

        public TrimesterItemBuilder WithColor(string color)
        {
            this.color = color;
            return this;
        }

        public TrimesterItemBuilder WithTextColor(string textColor)
        {
            this.textColor = textColor;
            return this;
        }

        public TrimesterItem Build()
        {
            return new TrimesterItem
            {
                Title = title,
                Value = value,
                Color = color,
                TextColor = textColor,
            };
        }

        /// <summary>
        /// Builds three items: the first from the current state, then two more whose four fields
        /// are all reset. The builder ends up holding the third item's values, and
        /// DiscountRateResponseBuilder uses this list as its default.
        /// </summary>
        public List<TrimesterItem> BuildList()
        {
            var list = new List<TrimesterItem>();

            list.Add(Build());

            list.Add(WithTitle("Segundo trimestre")
                .WithValue("0.5%")
                .WithColor("#FF4000")
                .WithTextColor("#FFFFFF")
                .Build());

            list.Add(WithTitle("Tercer trimestre")
                .WithValue("0.5%")
                .WithColor("#FF4000")
                .WithTextColor("#FFFFFF")
                .Build());

            return list;
        }
    }
}
