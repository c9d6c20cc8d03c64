/*
 * Builds a TrimesterDiscount DTO from a title and a description that start with default text. Each
 * With method replaces one field and returns the builder, and Build copies both into a new object.
 */
using ZalvaVel.Core.Business.Dtos.DriveBetter;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.DriveBetter
{
	public class TrimesterDiscountBuilder
	{
        string title = "Descuento por trimestre";
        string description = "Cada trimestre recibes hasta 5% de descuento según tus hábitos de manejo. El total ganado lo puedes ver en el acumulado.";
        
        public TrimesterDiscountBuilder WithTitle(string title)
        {
            this.title = title;
            return this;
        }

        public TrimesterDiscountBuilder WithDescription(string description)
        {
            this.description = description;
            return this;
        }

        /// <summary>
        /// Returns a new object on every call, reflecting the latest With values.
        /// </summary>
        public TrimesterDiscount Build()
        {
            return new TrimesterDiscount
            {
                Title = title,
                Description = description,
            };
        }
       
    }
}
