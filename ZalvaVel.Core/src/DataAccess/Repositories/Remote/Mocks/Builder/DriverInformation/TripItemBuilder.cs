/*
 * Builds TripItem DTOs for sample trip data. Each of the ten fields has a default, each With
 * method overwrites one and returns the same builder, and Build copies the current values into a
 * new TripItem. With no With calls, the result has id 1, distance 1, one exception of each kind,
 * empty timestamp and location strings, and empty position lists.
 */
using ZalvaVel.Core.Business.Dtos;
using System.Collections.Generic;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.DriverInformation
{
	public class TripItemBuilder
	{
        private long id = 1;
        private string startLocalTimestamp = "";
        /// <summary>
        /// The position lists are created once per builder and passed by reference. Items built
        /// without WithStartPosition or WithEndPosition therefore share these two lists, and adding
        /// to one item's list changes the others.
        /// </summary>
        private List<double> startPosition = new List<double>();
        /// <summary>
        /// Timestamps are plain strings, and no format is parsed or enforced.
        /// </summary>
        private string endLocalTimestamp = "";
        private List<double> endPosition = new List<double>();
        private double distance = 1;
        private string startLocation = "";
        private string endLocation = "";
        /// <summary>
        /// The two exception counters are independent; nothing checks one against the other or
        /// against zero.
        /// </summary>
        private int numberOfExceptions = 1;
        private int numberOfDriverBehaviourExceptions = 1;

        public TripItemBuilder WithId(long id)
        {
            this.id = id;
            return this;
        }

        public TripItemBuilder WithStartLocalTimestamp(string startLocalTimestamp)
        {
            this.startLocalTimestamp = startLocalTimestamp;
            return this;
        }

        public TripItemBuilder WithStartPosition(List<double> startPosition)
        {
            this.startPosition = startPosition;
            return this;
        }

        public TripItemBuilder WithEndLocalTimestamp(string endLocalTimestamp)
        {
            this.endLocalTimestamp = endLocalTimestamp;
            return this;
        }

        public TripItemBuilder WithEndPosition(List<double> endPosition)
        {
            this.endPosition = endPosition;
            return this;
        }

        public TripItemBuilder WithDistance(double distance)
        {
            this.distance = distance;
            return this;
        }

        public TripItemBuilder WithStartLocation(string startLocation)
        {
            this.startLocation = startLocation;
            return this;
        }

        public TripItemBuilder WithEndLocation(string endLocation)
        {
            this.endLocation = endLocation;
            return this;
        }

        public TripItemBuilder WithNumberOfExceptions(int numberOfExceptions)
        {
            this.numberOfExceptions = numberOfExceptions;
            return this;
        }

        public TripItemBuilder WithNumberOfDriverBehaviourExceptions(int numberOfDriverBehaviourExceptions)
        {
            this.numberOfDriverBehaviourExceptions = numberOfDriverBehaviourExceptions;
            return this;
        }

        /// <summary>
        /// Creates a new TripItem on each call. Scalars are copied, while the lists are shared
        /// references.
        /// </summary>
        public TripItem Build()
        {
            return new TripItem
            {
                Id = id,
                StartLocalTimestamp = startLocalTimestamp,
                StartPosition = startPosition,
                EndLocalTimestamp = endLocalTimestamp,
                EndPosition = endPosition,
                Distance = distance,
                StartLocation = startLocation,
                EndLocation = endLocation,
                NumberOfExceptions = numberOfExceptions,
                NumberOfDriverBehaviourExceptions = numberOfDriverBehaviourExceptions,
            };
        }
    }
}
