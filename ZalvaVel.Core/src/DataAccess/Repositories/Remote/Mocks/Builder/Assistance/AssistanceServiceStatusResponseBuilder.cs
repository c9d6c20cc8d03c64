/*
 * Fluent builder for an AssistanceServiceStatusResponse carrying location-style data. Every field
 * starts with a canned value, each With method replaces one of them and returns this same builder,
 * and Build copies the current values into a new response. The builder is reusable: calling Build
 * again yields another response with whatever values are set at that moment.
 */
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Assistance
{
    public class AssistanceServiceStatusResponseBuilder
    {
        private string objectType = "LocationData";
        /// <summary>
        /// The three time fields are plain strings, passed through to the response without any
        /// parsing or format check.
        /// </summary>
        private string lastUpdate = "10/03/2017 18:50:13";
        private string timeModified = "10/03/2017 18:50:13";
        /// <summary>
        /// The default position has nonzero latitude and longitude, while altitude, heading and
        /// speed all start at zero.
        /// </summary>
        private double latitude = 6.228587;
        private double longitude = -75.573840;
        private double altitude = 0;
        private double heading = 0;
        private double speed = 0;
        /// <summary>
        /// Id defaults to an empty string rather than null, so Build never yields a null Id unless
        /// WithId is given null.
        /// </summary>
        private string id = "";
        private string timeLocationTaken = "10/03/2017 13:48:30";
        /// <summary>
        /// State starts at -1 and message is left null; both reach the response unchanged unless
        /// WithState or WithMessage overrides them.
        /// </summary>
        private int state = -1;
        private string message;

        public AssistanceServiceStatusResponseBuilder WithObjectType(string objectType)
        {
            this.objectType = objectType;
            return this;
        }
        public AssistanceServiceStatusResponseBuilder WithLastUpdate(string lastUpdate)
        {
            this.lastUpdate = lastUpdate;
            return this;
        }
        public AssistanceServiceStatusResponseBuilder WithTimeModified(string timeModified)
        {
            this.timeModified = timeModified;
            return this;
        }
        public AssistanceServiceStatusResponseBuilder WithLatitude(double latitude)
        {
            this.latitude = latitude;
            return this;
        }
        public AssistanceServiceStatusResponseBuilder WithLongitude(double longitude)
        {
            this.longitude = longitude;
            return this;
        }
        public AssistanceServiceStatusResponseBuilder WithAltitude(double altitude)
        {
            this.altitude = altitude;
            return this;
        }
        public AssistanceServiceStatusResponseBuilder WithHeading(double heading)
        {
            this.heading = heading;
            return this;
        }
        public AssistanceServiceStatusResponseBuilder WithSpeed(double speed)
        {
            this.speed = speed;
            return this;
        }
        public AssistanceServiceStatusResponseBuilder WithId(string id)
        {
            this.id = id;
            return this;
        }
        public AssistanceServiceStatusResponseBuilder WithTimeLocationTaken(string timeLocationTaken)
        {
            this.timeLocationTaken = timeLocationTaken;
            return this;
        }
        public AssistanceServiceStatusResponseBuilder WithState(int state)
        {
            this.state = state;
            return this;
        }
        public AssistanceServiceStatusResponseBuilder WithMessage(string message)
        {
            this.message = message;
            return this;
        }

        /// <summary>
        /// Each call creates a new response object from the fields as they stand, so later With
        /// calls do not alter responses already built.
        /// </summary>
        public AssistanceServiceStatusResponse Build()
        {
            return new AssistanceServiceStatusResponse
            {
                ObjectType = this.objectType,
                LastUpdate = this.lastUpdate,
                TimeModified = this.timeModified,
                Latitude = this.latitude,
                Longitude = this.longitude,
                Altitude = this.altitude,
                Heading = this.heading,
                Speed = this.speed,
                Id = this.id,
                TimeLocationTaken = this.timeLocationTaken,
                State = this.state,
                Message = this.message
            };
        }

    }
}
