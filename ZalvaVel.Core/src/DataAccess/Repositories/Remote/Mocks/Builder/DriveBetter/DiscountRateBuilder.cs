/*
 * Builds a DiscountRate DTO for sample data. The four fields start with fixed defaults, each With
 * method overwrites one and returns the same builder for chaining, and Build copies the current
 * values into a new object.
 */
using ZalvaVel.Core.Business.Dtos.DriveBetter;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.DriveBetter
{
	public class DiscountRateBuilder
	{
        /// <summary>
        /// The value is kept as text, not a number, and is passed to the DTO unchanged.
        /// </summary>
        string value = "2.0";
        string title = "Tu descuento";
        string message = "Este es el descuento que vas ganando para la renovación de tu seguro. El máximo que alcanzarás es 20%";
        string color = "#FF4000";

        public DiscountRateBuilder WithValue(string value)
        {
            this.value = value;
            return this;
        }

        public DiscountRateBuilder WithTitle(string title)
        {
            this.title = title;
            return this;
        }

        public DiscountRateBuilder WithMessage(string message)
        {
            this.message = message;
            return this;
        }

        public DiscountRateBuilder WithColor(string color)
        {
            this.color = color;
            return this;
        }

        public DiscountRate Build()
        {
            return new DiscountRate
            {
                Value = value,
                Title = title,
                Message = message,
                Color = color,
            };
        }
    }
}
