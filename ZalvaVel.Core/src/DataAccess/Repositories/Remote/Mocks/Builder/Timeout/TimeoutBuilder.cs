/*
 * Builds a Timeout DTO describing one duration in several forms, two display strings plus separate
 * hours, minutes and seconds, with an optional attributes object. Each With method sets one field
 * and returns this builder.
 */
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Timeout
{
    public class TimeoutBuilder
    {
        /// <summary>
        /// The defaults agree: 0 hours, 3 minutes and 0 seconds, shown as "3 minutos" and "00:03
        /// horas". The fields are independent, so WithMinutes("5") alone leaves both display
        /// strings saying three minutes.
        /// </summary>
        private string time1 = "3 minutos";
        private string time2 = "00:03 horas";
        private string hours = "0";
        private string minutes = "3";
        private string seconds = "0";
        /// <summary>
        /// Null unless WithAttributes sets it.
        /// </summary>
        private object attributes;

        public TimeoutBuilder WithTime1(string time1)
        {
            this.time1 = time1;
            return this;
        }

        public TimeoutBuilder WithTime2(string time2)
        {
            this.time2 = time2;
            return this;
        }

        public TimeoutBuilder WithHours(string hours)
        {
            this.hours = hours;
            return this;
        }

        public TimeoutBuilder WithMinutes(string minutes)
        {
            this.minutes = minutes;
            return this;
        }

        public TimeoutBuilder WithSeconds(string seconds)
        {
            this.seconds = seconds;
            return this;
        }

        public TimeoutBuilder WithAttributes(object attributes)
        {
            this.attributes = attributes;
            return this;
        }

        public Business.Dtos.Timeout Build()
        {
            return new Business.Dtos.Timeout
            {
                Time1 = time1,
                Time2 = time2,
                Hours = hours,
                Minutes = minutes,
                Seconds = seconds,
                Attributes = attributes
            };
        }
    }
}
