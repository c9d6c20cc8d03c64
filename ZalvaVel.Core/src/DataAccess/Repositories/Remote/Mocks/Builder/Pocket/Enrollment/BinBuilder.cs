/*
 * Fluent builder for a mock Bin whose Identifier defaults to a fixed sample string; WithBin
 * replaces it before Build.
 */
using ZalvaVel.Core.Business.Dtos.Pocket.Enrollment;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Pocket.Enrollment
{
    public class BinBuilder
    {
        private string bin = "4099";

        public BinBuilder WithBin(string bin)
        {
            this.bin = bin;

            return this;
        }

        public Bin Build() => new Bin
        {
            Identifier = bin
        };
    }
}
