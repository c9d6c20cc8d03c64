/*
 * Builds a VehiclePolicyResponse combining a policy, an insured driver and a list of drivers. The
 * constructor fills all three with sample data from VehiclePolicyBuilder and DriverBuilder, and
 * the With methods replace any of them before Build puts the current references into a new
 * response.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.InsuranceService;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Policy
{
    public class VehiclePolicyResponseBuilder
    {
        private VehiclePolicy policy;
        private Driver insured;
        private List<Driver> drivers;


        public VehiclePolicyResponseBuilder()
        {
            policy = new VehiclePolicyBuilder().Build();
            insured = new DriverBuilder().Build();

            // Four drivers, each from its own DriverBuilder so no values leak between entries; the
            // first keeps all DriverBuilder defaults, while the other three override name, gender,
            // document, score, state and kilometers, covering active, inactive and pending states.
            drivers = new List<Driver>
            {
                new DriverBuilder().Build(),
                new DriverBuilder()
                    .WithFirstName("Nikolai")
                    .WithSecondName("Gogol")
                    .WithGenderCode("M")
                    .WithDocumentNumber("112811111")
                    .WithScore("65")
                    .WithState("ACTIVO")
                    .WithKilometers("77")
                    .Build(),
                new DriverBuilder()
                    .WithFirstName("Joanna")
                    .WithSecondName("Baillie")
                    .WithGenderCode("F")
                    .WithDocumentNumber("1345566")
                    .WithScore("80")
                    .WithState("INACTIVO")
                    .WithKilometers("39")
                    .Build(),
                new DriverBuilder()
                    .WithFirstName("Jean-Baptiste")
                    .WithSecondName("Poquelin")
                    .WithGenderCode("M")
                    .WithDocumentNumber("22121112")
                    .WithScore("92")
                    .WithState("PENDIENTE")
                    .WithKilometers("67")
                    .Build()
            };
        }

        public VehiclePolicyResponseBuilder WithPolicy(VehiclePolicy policy)
        {
            this.policy = policy;
            return this;
        }

        public VehiclePolicyResponseBuilder WithInsured(Driver insured)
        {
            this.insured = insured;
            return this;
        }

        /// <summary>
        /// Stores the list reference itself; a null or empty list passes straight through to Build.
        /// </summary>
        public VehiclePolicyResponseBuilder WithDrivers(List<Driver> drivers)
        {
            this.drivers = drivers;
            return this;
        }
        /// <summary>
        /// Responses built from one builder share the same policy, insured and drivers objects, so
        /// a change made through one response shows in the others.
        /// </summary>
        public VehiclePolicyResponse Build()
        {
            return new VehiclePolicyResponse
            {
                Policy = policy,
                Insured = insured,
                Drivers = drivers
            };
        }

    }
}
