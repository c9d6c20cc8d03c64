/*
 * Creates IndicatorItem sample objects with a chained builder whose fields start as the
 * "condiciones" indicator, and Build copies the current fields into a new item. BuildList returns
 * two items: the current state first, then a second item made by overwriting the fields.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.DriveBetter;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.DriveBetter
{
    public class IndicatorItemBuilder
		{
            string id = "condiciones";
            int value = 2;
            string title = "Horas de manejo";
            string message= "Tienes grandes retos. ¡Mejora tu puntaje!";
            string textColor= "#FBDF5B";
            string progressBarColor= "#FF031C";
			
			public IndicatorItemBuilder WithId(string id)
			{
				this.id = id;
				return this;
			}

			public IndicatorItemBuilder WithValue(int value)
			{
				this.value = value;
				return this;
			}

			public IndicatorItemBuilder WithTitle(string title)
			{
				this.title = title;
				return this;
			}

			public IndicatorItemBuilder WithMessage(string message)
			{
				this.message = message;
				return this;
			}

			public IndicatorItemBuilder WithTextColor(string textColor)
			{
				this.textColor = textColor;
				return this;
			}

			public IndicatorItemBuilder WithProgressBarColor(string progressBarColor)
			{
				this.progressBarColor = progressBarColor;
				return this;
			}
			
			public IndicatorItem Build()
			{
				return new IndicatorItem {
                    Id = this.id,
					Value = this.value,
					Title = this.title,
                    Message = this.message,
                    TextColor = this.textColor,
                    ProgressBarColor = this.progressBarColor
				};
			}

            /// <summary>
            /// BuildList changes this builder: after the call its fields hold the "estilo" values
            /// (value 1, text color #FFFFFF). On a fresh builder it yields items with Id
            /// "condiciones" and "estilo". A second call on the same builder yields two "estilo"
            /// items.
            /// </summary>
            public List<IndicatorItem> BuildList()
			{
                // Build has to run before the With calls below, because they overwrite the fields
                // it reads.
                var build = Build();

                var result = new List<IndicatorItem>();
                result.Add(build);
                result.Add(this.WithId("estilo")
                              .WithValue(1)
                              .WithTitle("Estilo de manejo")
                              .WithMessage("Tienes grandes retos. ¡Mejora tu puntaje!")
                              .WithTextColor("#FFFFFF")
                              .WithProgressBarColor("#FF031C").Build());
				return result;
			}
		}
}
