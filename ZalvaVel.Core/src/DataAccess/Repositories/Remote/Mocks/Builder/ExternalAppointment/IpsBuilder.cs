/*
 * Fluent builder for an Ips with a default code and name; WithCode and WithName overwrite them and
 * return the builder, and Build copies both into a new Ips.
 */
using ZalvaVel.Core.Business.Dtos.ExternalAppointment;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.ExternalAppointment
{
    public class IpsBuilder
    {
        private string code = "10001";
        private string name = "Molinos";

        public IpsBuilder WithCode(string code)
        {
            this.code = code;
            return this;
        }

        public IpsBuilder WithName(string name)
        {
            this.name = name;
            return this;
        }

        public Ips Build()
        {
            return new Ips
            {
                Code = code,
                Name = name
            };
        }
    }
}
