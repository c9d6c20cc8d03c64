/*
 * Builds SpecialAccessoryDto records with id, name, maximum value and icon name, one through Build
 * or a three-item catalog through BuildList. The With methods change this instance and return it,
 * so BuildList leaves the builder holding its last item.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.OnlineInspection;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.OnlineInspection
{
    public class SpecialAccessoryDtoBuilder
    {
        private string id = "0";
        private string name = "BLINDAJE";
        private decimal maximumValue = 700000000;
        private string image = "ic_shield_solid";

        public SpecialAccessoryDtoBuilder WithId(string id)
        {
            this.id = id;
            return this;
        }

        public SpecialAccessoryDtoBuilder WithName(string name)
        {
            this.name = name;
            return this;
        }

        public SpecialAccessoryDtoBuilder WithMaximumValue(decimal maximumValue)
        {
            this.maximumValue = maximumValue;
            return this;
        }

        public SpecialAccessoryDtoBuilder WithImage(string image)
        {
            this.image = image;
            return this;
        }

        public SpecialAccessoryDto Build()
        {
            return new SpecialAccessoryDto
            {
                Id = id,
                Name = name,
                MaximumValue = maximumValue,
                Image = image
            };
        }

        /// <summary>
        /// Each later item sets all four fields, so items never inherit values from earlier ones,
        /// but the first item reflects any With calls made before this method; a fresh builder
        /// gives ids "0", "1" and "2".
        /// </summary>
        public List<SpecialAccessoryDto> BuildList()
        {
            return new List<SpecialAccessoryDto>
            {
                this.Build(),
                this.WithId("1").WithName("CONVERSIÓN A GAS").WithMaximumValue(100000000).WithImage("ic_gas_car").Build(),
                this.WithId("2").WithName("THERMO KING").WithMaximumValue(700000000).WithImage("ic_temperature_frigid_solid")
                    .Build()
            };
        }
    }
}
