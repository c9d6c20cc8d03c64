/*
 * Assembles a SpecialAccessoriesValidationResponse from a list of other special accessories and a
 * regular accessories value, both with sample defaults that With calls can replace before Build.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.OnlineInspection;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.OnlineInspection
{
    public class SpecialAccessoriesValidationResponseBuilder
    {
        /// <summary>
        /// Filled per instance from OtherSpecialAccessoryDtoBuilder.BuildList: six entries,
        /// including id "16" at 0 and repeated "42" items.
        /// </summary>
        private IEnumerable<OtherSpecialAccessoryDto> specialAccessories = new OtherSpecialAccessoryDtoBuilder().BuildList();
        private decimal regularAccessoriesValue = 3000000;

        public SpecialAccessoriesValidationResponseBuilder WithSpecialAccessories(
            List<OtherSpecialAccessoryDto> specialAccessories)
        {
            this.specialAccessories = specialAccessories;
            return this;
        }

        public SpecialAccessoriesValidationResponseBuilder WithRegularAccessoriesValue(
            decimal regularAccessoriesValue)
        {
            this.regularAccessoriesValue = regularAccessoriesValue;
            return this;
        }

        /// <summary>
        /// Passes the stored list reference itself, so responses built from one builder share the
        /// same collection.
        /// </summary>
        public SpecialAccessoriesValidationResponse Build()
        {
            return new SpecialAccessoriesValidationResponse
            {
                SpecialAccessories = specialAccessories,
                RegularAccessoriesValue = regularAccessoriesValue
            };
        }
    }
}
