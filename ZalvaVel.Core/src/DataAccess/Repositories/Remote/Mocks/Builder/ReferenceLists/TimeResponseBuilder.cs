/*
 * Fluent builder for a TimeResponse whose single double Time defaults to 4; WithTime overrides it
 * and Build copies it into a new response.
 */
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.ReferenceLists
{
    public class TimeResponseBuilder
    {
        private double time = 4;

        public TimeResponseBuilder WithTime(double time)
        {
            this.time = time;
            return this;
        }
        public TimeResponse Build()
        {
            return new TimeResponse
            {
                Time = time
            };
        }
    }
}
