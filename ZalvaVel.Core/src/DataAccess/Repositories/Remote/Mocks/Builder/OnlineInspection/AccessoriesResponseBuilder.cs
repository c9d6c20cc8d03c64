/*
 * Produces an AccessoriesResponse whose special accessories default to the three-entry list from
 * SpecialAccessoryDtoBuilder.BuildList; WithSpecialAccessories swaps in a caller's list before
 * Build.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.OnlineInspection;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.OnlineInspection
{
    public class AccessoriesResponseBuilder
    {
        private IEnumerable<SpecialAccessoryDto> specialAccessories = new SpecialAccessoryDtoBuilder().BuildList();

        public AccessoriesResponseBuilder WithSpecialAccessories(List<SpecialAccessoryDto> specialAccessories)
        {
            // Keeps the caller's list reference, so later edits to that list appear in responses
            // built afterwards.
            this.specialAccessories = specialAccessories;
            return this;
        }

        public AccessoriesResponse Build()
        {
            return new AccessoriesResponse
            {
                SpecialAccessories = specialAccessories
            };
        }
    }
}
