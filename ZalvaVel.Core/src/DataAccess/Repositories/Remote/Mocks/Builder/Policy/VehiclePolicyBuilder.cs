// ReSharper disable StyleCop.SA1201

using ZalvaVel.Core.Business.Dtos.InsuranceService;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Policy
{
    /// <summary>
    /// Fluent builder for a VehiclePolicy; each With method overwrites one field and returns the
    /// builder so calls chain, and Build copies the current values into a new VehiclePolicy.
    /// </summary>
    public class VehiclePolicyBuilder
    {
        /// <summary>
        /// These fields are public, so callers can also assign them directly without the With
        /// methods; Build reads whatever they hold at call time.
        /// </summary>
        public string policyNumber = "90000099999";
        public string plate = "AAA111";
        public string state = "inforce";
        public int drivers = 1;
        /// <summary>
        /// Start and end of the policy term are plain strings; nothing checks their format or that
        /// the end comes after the start.
        /// </summary>
        public string vigencyStartDate = "2017-10-06";
        public string vigencyEndDate = "2018-10-06";
        /// <summary>
        /// Drivers and days travelled are ints with no range check, so zero or negative values pass
        /// through.
        /// </summary>
        public int daysTravelled = 20;
        /// <summary>
        /// Built once when the builder is created and given to every VehiclePolicy it builds until
        /// WithProduct replaces it.
        /// </summary>
        public VehicleProduct product = new VehicleProductBuilder().Build();

        public VehiclePolicyBuilder WithPolicyNumber(string policyNumber)
        {
            this.policyNumber = policyNumber;
            return this;
        }

        public VehiclePolicyBuilder WithPlate(string plate)
        {
            this.plate = plate;
            return this;
        }

        public VehiclePolicyBuilder WithState(string state)
        {
            this.state = state;
            return this;
        }

        public VehiclePolicyBuilder WithDrivers(int drivers)
        {
            this.drivers = drivers;
            return this;
        }

        public VehiclePolicyBuilder WithVigencyStartDate(string vigencyStartDate)
        {
            this.vigencyStartDate = vigencyStartDate;
            return this;
        }

        public VehiclePolicyBuilder WithVigencyEndDate(string vigencyEndDate)
        {
            this.vigencyEndDate = vigencyEndDate;
            return this;
        }

        public VehiclePolicyBuilder WithDaysTravelled(int daysTravelled)
        {
            this.daysTravelled = daysTravelled;
            return this;
        }

        public VehiclePolicyBuilder WithProduct(VehicleProduct product)
        {
            this.product = product;
            return this;
        }

        public VehiclePolicy Build()
        {
            return new VehiclePolicy
            {
                PolicyNumber = policyNumber,
                Plate = plate,
                State = state,
                Drivers = drivers,
                VigencyStartDate = vigencyStartDate,
                VigencyEndDate = vigencyEndDate,
                DaysTravelled = daysTravelled,
                Product = product
            };
        }
    }
}
