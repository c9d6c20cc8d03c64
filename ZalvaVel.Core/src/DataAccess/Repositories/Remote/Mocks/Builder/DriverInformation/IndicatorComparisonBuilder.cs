/*
 * Builds an IndicatorComparisonModel from a description and three integer values, each defaulting
 * to 100. Each With method overwrites a field and returns the builder, and Build copies the
 * current values.
 */
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.DriverInformation
{
	public class IndicatorComparisonBuilder
	{
        private string description = "de comportamiento en acelaración y frenado acumulados";
        /// <summary>
        /// No relation between the three integers is enforced, so a user or community value above
        /// the maximum is stored as given.
        /// </summary>
        private int comunityValue = 100;
        private int userValue = 100;
        private int maxValue = 100;

        public IndicatorComparisonBuilder WithDescription(string description)
        {
            this.description = description;
            return this;
        }

        public IndicatorComparisonBuilder WithComunityValue(int comunityValue)
        {
            this.comunityValue = comunityValue;
            return this;
        }

        public IndicatorComparisonBuilder WithUserValue(int userValue)
        {
            this.userValue = userValue;
            return this;
        }

        public IndicatorComparisonBuilder WithMaxValue(int maxValue)
        {
            this.maxValue = maxValue;
            return this;
        }

        /// <summary>
        /// Each call yields a new object reflecting the latest With values.
        /// </summary>
        public IndicatorComparisonModel Build()
        {
            return new IndicatorComparisonModel
            {
                Description = description,
                ComunityValue = comunityValue,
                UserValue = userValue,
                MaxValue = maxValue,
            };
        }
    }
}
