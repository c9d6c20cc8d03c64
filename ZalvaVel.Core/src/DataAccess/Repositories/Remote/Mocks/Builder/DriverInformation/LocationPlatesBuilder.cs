/*
 * Builds a LocationPlate DTO from a device, a plate and a plate ID that start with fixed sample
 * strings. Each With method replaces one and returns the builder, and Build copies the current
 * values into a new object.
 */
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.DriverInformation
{
	public class LocationPlatesBuilder
	{
        private string device = "SONAR";
        private string plate = "PRU001";
        private string plateId = "PLATEUBI005";

        public LocationPlatesBuilder WithDevice(string device)
        {
            this.device = device;
            return this;
        }

        public LocationPlatesBuilder WithPlate(string plate)
        {
            this.plate = plate;
            return this;
        }

        public LocationPlatesBuilder WithPlateId(string plateId)
        {
            this.plateId = plateId;
            return this;
        }

        /// <summary>
        /// Nothing here checks that the plate and the plate ID agree with each other. Each call
        /// returns a new object.
        /// </summary>
        public LocationPlate Build()
        {
            return new LocationPlate
            {
                Device = device,
                Plate = plate,
                PlateId = plateId,
            };
        }
    }
}
