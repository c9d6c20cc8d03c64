/*
 * Assembles a TimeoutHeadquarter from a name, an address, an availability flag and a nested
 * Timeout, each with a sample default that a With call can replace before Build.
 */
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Timeout
{
    public class TimeoutHeadquarterBuilder
    {
        private string name = "SEDE SAO PAULO";
        private string address = "CARRERA 1 # 2 SUR 3, LOCAL 4";
        /// <summary>
        /// Defaults to "N" and is kept as a string, so any other text passes through unchecked.
        /// </summary>
        private string isAvailable = "N";
        /// <summary>
        /// Built once per builder from the TimeoutBuilder defaults of three minutes; every Build
        /// returns this same Timeout instance unless WithTimeout replaces it.
        /// </summary>
        private Business.Dtos.Timeout timeout = new TimeoutBuilder().Build();

        public TimeoutHeadquarterBuilder WithName(string name)
        {
            this.name = name;
            return this;
        }

        public TimeoutHeadquarterBuilder WithAddress(string address)
        {
            this.address = address;
            return this;
        }

        public TimeoutHeadquarterBuilder WithIsAvailable(string isAvailable)
        {
            this.isAvailable = isAvailable;
            return this;
        }

        public TimeoutHeadquarterBuilder WithTimeout(Business.Dtos.Timeout timeout)
        {
            this.timeout = timeout;
            return this;
        }

        public TimeoutHeadquarter Build()
        {
            return new TimeoutHeadquarter
            {
            	Name = name,
            	Address = address,
            	IsAvailable = isAvailable,
            	Timeout = timeout
            };
        }
    }
}
