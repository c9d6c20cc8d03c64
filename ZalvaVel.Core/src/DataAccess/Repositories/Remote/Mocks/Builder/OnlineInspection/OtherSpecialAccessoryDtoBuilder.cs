/*
 * Makes OtherSpecialAccessoryDto values, an id with a decimal value, singly or as a six-entry
 * sample through BuildList, which reuses and changes this builder.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.OnlineInspection;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.OnlineInspection
{
    public class OtherSpecialAccessoryDtoBuilder
    {
        private string id = "16";
        /// <summary>
        /// No initializer, so the value is 0 until WithValue runs; on a fresh builder the first
        /// BuildList entry, id "16", therefore has value 0.
        /// </summary>
        private decimal value;

        public OtherSpecialAccessoryDtoBuilder WithId(string id)
        {
            this.id = id;
            return this;
        }

        public OtherSpecialAccessoryDtoBuilder WithValue(decimal value)
        {
            this.value = value;
            return this;
        }

        public OtherSpecialAccessoryDto Build()
        {
            return new OtherSpecialAccessoryDto
            {
                Id = id,
                Value = value
            };
        }

        /// <summary>
        /// Id "42" at 6000000 appears three times, so the list holds duplicates.
        /// </summary>
        public List<OtherSpecialAccessoryDto> BuildList()
        {
            return new List<OtherSpecialAccessoryDto>
            {
                this.Build(),
                this.WithId("42").WithValue(6000000).Build(),
                this.WithId("462").WithValue(1000000).Build(),
                this.WithId("1502").WithValue(3000000).Build(),
                this.WithId("42").WithValue(6000000).Build(),
                this.WithId("42").WithValue(6000000).Build()
            };
        }
    }
}
