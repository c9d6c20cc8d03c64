/*
 * Wraps a list of vehicle strings. WithVehicles stores the list, and Build returns that same
 * reference, or null if it was never set.
 */
using System.Collections.Generic;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Insurance
{
    public class AvailableVehiclesBuilder
    {
        private List<string> vehicles;
        public List<string> Build()
        {
            return vehicles;
        }

        public AvailableVehiclesBuilder WithVehicles(List<string> vehicles)
        {
            this.vehicles = vehicles;
            return this;
        }
    }
}
