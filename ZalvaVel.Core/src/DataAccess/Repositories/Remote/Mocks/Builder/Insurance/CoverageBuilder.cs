/*
 * Builds a Coverage DTO for sample insurance data. Eight string fields default to empty strings
 * and the current event count defaults to 1. Each With method overwrites one field and returns the
 * builder, and Build copies all nine values into a new Coverage.
 */
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Insurance
{
	public class CoverageBuilder
	{
        /// <summary>
        /// Defaults are empty strings rather than null, so a default Coverage has no null text
        /// fields unless a With call passes null.
        /// </summary>
        string risk = "";
        string serviceId = "";
        string serviceDescription = "";
        /// <summary>
        /// The maximum event count is text while the current count is a float, and this builder
        /// never compares or converts the two.
        /// </summary>
        string maxEventCount = "";
        string eventsId = "";
        string eventsDescription = "";
        string assistanceTypeDescription = "";
        float currentEventCount = 1;
        string message = "";
        

		public CoverageBuilder WithRisk(string risk)
		{
			this.risk = risk;
			return this;
		}

		public CoverageBuilder WithServiceId(string serviceId)
		{
			this.serviceId = serviceId;
			return this;
		}

		public CoverageBuilder WithServiceDescription(string serviceDescription)
		{
			this.serviceDescription = serviceDescription;
			return this;
		}

		public CoverageBuilder WithMaxEventCount(string maxEventCount)
		{
			this.maxEventCount = maxEventCount;
			return this;
		}

		public CoverageBuilder WithEventsId(string eventsId)
		{
			this.eventsId = eventsId;
			return this;
		}

		public CoverageBuilder WithEventsDescription(string eventsDescription)
		{
			this.eventsDescription = eventsDescription;
			return this;
		}

		public CoverageBuilder WithAssistanceTypeDescription(string assistanceTypeDescription)
		{
			this.assistanceTypeDescription = assistanceTypeDescription;
			return this;
		}

		public CoverageBuilder WithCurrentEventCount(float currentEventCount)
		{
			this.currentEventCount = currentEventCount;
			return this;
		}

		public CoverageBuilder WithMessage(string message)
		{
			this.message = message;
			return this;
		}

		/// <summary>
		/// Returns a new Coverage on each call. Fields never set keep their empty-string defaults.
		/// </summary>
		public Coverage Build()
		{
			return new Coverage
            {
                Risk = risk,
                ServiceId = serviceId,
                ServiceDescription = serviceDescription,
                MaxEventCount = maxEventCount,
                EventsId = eventsId,
                EventsDescription = eventsDescription,
                AssistanceTypeDescription = assistanceTypeDescription,
                CurrentEventCount = currentEventCount,
                Message = message,
			};
		}
    }
}
