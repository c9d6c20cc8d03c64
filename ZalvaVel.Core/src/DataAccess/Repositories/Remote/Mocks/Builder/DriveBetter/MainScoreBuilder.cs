/*
 * Supplies MainScore sample objects for the dashboard mocks. The fields hold a default score of 5
 * with a title, a message and hex colors, and each With method replaces one field and returns the
 * builder for chaining. Build copies all five fields into a new MainScore.
 */
using ZalvaVel.Core.Business.Dtos.DriveBetter;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.DriveBetter
{
    public class MainScoreBuilder
		{
            int value = 5;
            string title= "Puntaje total de tus hábitos de manejo";
            string message= "¡Tienes mucho por mejorar! Puede que tus frenadas y giros sean bruscos o que excedas con frecuencia los límites de velocidad. Por tu seguridad y la de los demás, te invitamos a cambiar tus hábitos de conducción.";
            string color= "#FF8600";
            string textColor= "#000000";
			
			public MainScoreBuilder WithValue(int value)
			{
				this.value = value;
				return this;
			}

			public MainScoreBuilder WithTitle(string title)
			{
				this.title = title;
				return this;
			}

			public MainScoreBuilder WithMessage(string message)
			{
				this.message = message;
				return this;
			}

			public MainScoreBuilder WithColor(string color)
			{
				this.color = color;
				return this;
			}

			public MainScoreBuilder WithTextColor(string textColor)
			{
				this.textColor = textColor;
				return this;
			}
			
			/// <summary>
			/// Each call returns a new object, so later With calls don't alter scores that were
			/// already built.
			/// </summary>
			public MainScore Build()
			{
				return new MainScore {
					Value = this.value,
					Title = this.title,
                    Message = this.message,
                    Color = this.color,
                    TextColor = this.textColor
				};
			}
		}
}
