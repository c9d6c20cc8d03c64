/*
 * Builds a mock Franchise. The constructor fills every field with a sample value, including a
 * one-item Bin list made by BinBuilder. The With methods replace fields one at a time, and Build
 * copies them into a new Franchise.
 */
using ZalvaVel.Core.Business.Dtos.Pocket.Enrollment;
using System.Collections.Generic;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Pocket.Enrollment
{
    public class FranchiseBuilder
    {
        private IEnumerable<Bin> bines;
        private string identifier;
        private string length;
        private string name;

        public FranchiseBuilder()
        {
            var bin = new List<Bin>();
            bin.Add(new BinBuilder().Build());

            bines = bin;
            identifier = "VISA";
            // Kept as a string, so the leading zero survives.
            length = "015";
            name = "Visa";
        }

        public FranchiseBuilder WithBines(IEnumerable<Bin> bines)
        {
            // The caller's enumerable is stored by reference and passed to every Franchise built
            // afterwards, with no copy made.
            this.bines = bines;
            return this;
        }

        public FranchiseBuilder WithIdentifier(string identifier)
        {
            this.identifier = identifier;
            return this;
        }

        public FranchiseBuilder WithLength(string length)
        {
            this.length = length;
            return this;
        }

        public FranchiseBuilder WithName(string name)
        {
            this.name = name;
            return this;
        }

        public Franchise Build() => new Franchise
        {
            Bines = bines,
            Identifier = identifier,
            Length = length,
            Name = name
        };
    }
}
