/*
 * Creates Service objects for mock data with a default id and name, both strings; each With method
 * replaces one value and returns the builder so calls chain before Build copies them into a new
 * Service.
 */
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Appointment
{
    public class ServiceBuilder
    {
        private string Id = "11";
        private string Name = "NUTRICION";

        public ServiceBuilder WithId(string id)
        {
            this.Id = id;
            return this;
        }

        public ServiceBuilder WithName(string name)
        {
            this.Name = name;
            return this;
        }

        public Service Build()
        {
            return new Service()
            {
                Id = Id,
                Name = Name,
            };
        }
    }
}
