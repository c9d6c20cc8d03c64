/*
 * Fluent builder for CitySpecialitiesResponse objects holding a city code, name and speciality
 * list; With methods overwrite one field each and return the builder, and BuildList produces two
 * cities from it.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.ExternalAppointment;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.ExternalAppointment
{
    public class CitySpecialitiesResponseBuilder
    {
        private string code = "4292";
        private string name = "MEDELLIN";
        /// <summary>
        /// Filled from a fresh SpecialityBuilder's BuildList, giving codes 123, 222 and 662.
        /// </summary>
        private List<Speciality> specialties = new SpecialityBuilder().BuildList();

        public CitySpecialitiesResponseBuilder WithCode(string code)
        {
            this.code = code;
            return this;
        }

        public CitySpecialitiesResponseBuilder WithName(string name)
        {
            this.name = name;
            return this;
        }

        public CitySpecialitiesResponseBuilder WithSpecialties(List<Speciality> specialties)
        {
            this.specialties = specialties;
            return this;
        }

        public CitySpecialitiesResponse Build()
        {
            return new CitySpecialitiesResponse
            {
                Code = code,
                Name = name,
                Specialties = specialties
            };
        }

        /// <summary>
        /// Items are built in order: Build() captures the current fields first, then the chained
        /// With calls overwrite code, name and specialties, so this builder keeps the second city's
        /// values afterwards. On a fresh builder the first city has three specialities and the
        /// second has two, codes 123 and 662, both taken from the one local specialityBuilder.
        /// </summary>
        public List<CitySpecialitiesResponse> BuildList()
        {
            var specialityBuilder = new SpecialityBuilder();
            return new List<CitySpecialitiesResponse>()
            {
                Build(),
                WithCode("123").WithName("RACCOON CITY")
                    .WithSpecialties(new List<Speciality>()
                    {
                        specialityBuilder.WithCode("123").WithDescription("MEDICINA DEL DEPORTE").Build(),
                        specialityBuilder.WithCode("662").WithDescription("UROLOGIA").Build()
                    })
                    .Build()
            };
        }
    }
}
