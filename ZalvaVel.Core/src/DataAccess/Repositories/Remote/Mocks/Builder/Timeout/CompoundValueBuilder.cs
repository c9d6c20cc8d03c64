/*
 * Creates CompoundValue id-and-name pairs, one through Build or five sample entries through
 * BuildList.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Timeout
{
    public class CompoundValueBuilder
    {
        private string id = "05001";
        private string name = "MEDELLIN";

        public CompoundValueBuilder WithId(string id)
        {
            this.id = id;
            return this;
        }
        
        public CompoundValueBuilder WithName(string name)
        {
            this.name = name;
            return this;
        }

        public CompoundValue Build()
        {
            return new CompoundValue {Id = id, Name = name};
        }

        /// <summary>
        /// The first entry uses the builder's state at call time, and the others set both fields on
        /// this same instance, so afterwards Build returns the last entry rather than the defaults.
        /// </summary>
        public List<CompoundValue> BuildList()
        {
            return new List<CompoundValue>
            {
                Build(),
                this.WithId("08001").WithName("BARRANQUILLA").Build(),
                this.WithId("11001").WithName("BOGOTA").Build(),
                this.WithId("54001").WithName("CUCUTA").Build(),
                this.WithId("76001").WithName("CALI").Build()
            };
        }
    }
}
