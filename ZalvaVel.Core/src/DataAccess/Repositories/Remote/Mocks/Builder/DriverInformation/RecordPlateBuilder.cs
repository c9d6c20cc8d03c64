/*
 * Builds a CarDataModel that pairs a plate and a plate ID with a DataModel and an optional error
 * string. Each With method replaces one field and returns the builder.
 */
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.DriverInformation
{
    public class RecordPlateBuilder
    {
        /// <summary>
        /// Defaults to a DataModel made with its parameterless constructor, not through
        /// DataModelBuilder. Every Build reuses this same instance until WithData replaces it.
        /// </summary>
        private DataModel data = new DataModel();
        private string plate = "PRU001";
        private string plateId = "PRUEE001";
        /// <summary>
        /// Null unless WithError is called.
        /// </summary>
        private string error;

        public RecordPlateBuilder WithError(string error)
        {
            this.error = error;
            return this;
        }

        public RecordPlateBuilder WithData(DataModel data)
        {
            this.data = data;
            return this;
        }

        public RecordPlateBuilder WithPlate(string plate)
        {
            this.plate = plate;
            return this;
        }

        public RecordPlateBuilder WithPlateId(string plateId)
        {
            this.plateId = plateId;
            return this;
        }

        public CarDataModel Build()
        {
            return new CarDataModel
            {
                Error = error,
                Data = data,
                Plate = plate,
                PlateId = plateId,
            };
        }
    }
}
