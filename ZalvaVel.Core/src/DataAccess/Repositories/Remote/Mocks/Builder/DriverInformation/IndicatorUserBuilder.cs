/*
 * Builds an IndicatorUserModel from three string fields with defaults. Each With method overwrites
 * one and returns the builder, and Build copies them into a new object.
 */
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.DriverInformation
{
	public class IndicatorUserBuilder
	{
        private string description = "de comportamiento en acelaración y frenado acumulados";
        /// <summary>
        /// Both the ID and the value are strings and are passed through unchanged, with no parsing.
        /// </summary>
        private string id = "5037";
        private string value = "80";
        
        public IndicatorUserBuilder WithDescription(string description)
        {
            this.description = description;
            return this;
        }

        public IndicatorUserBuilder WithID(string id)
        {
            this.id = id;
            return this;
        }

        public IndicatorUserBuilder WithValue(string value)
        {
            this.value = value;
            return this;
        }

        public IndicatorUserModel Build()
        {
            return new IndicatorUserModel
            {
                Description = description,
                ID = id,
                Value = value,
            };
        }
    }
}
