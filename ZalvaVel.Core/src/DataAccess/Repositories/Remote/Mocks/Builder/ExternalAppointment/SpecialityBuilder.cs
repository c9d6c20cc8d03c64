/*
 * Fluent builder for Speciality code-and-description pairs; With methods overwrite a field and
 * return the builder, Build makes one Speciality and BuildList makes three.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.ExternalAppointment;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.ExternalAppointment
{
    public class SpecialityBuilder
    {
        private string code = "123";
        private string description = "MEDICINA DEL DEPORTE";

        public SpecialityBuilder WithCode(string code)
        {
            this.code = code;
            return this;
        }

        public SpecialityBuilder WithDescription(string description)
        {
            this.description = description;
            return this;
        }

        public Speciality Build()
        {
            return new Speciality
            {
                Code = code,
                Description = description
            };
        }

        /// <summary>
        /// Built in order from this builder: the first entry uses the current fields, then codes
        /// 222 and 662 follow; the builder keeps code 662 afterwards, so a repeat call starts with
        /// that pair.
        /// </summary>
        public List<Speciality> BuildList()
        {
            return new List<Speciality>()
            {
                Build(),
                WithCode("222").WithDescription("DERMATOLIGIA").Build(),
                WithCode("662").WithDescription("UROLOGIA").Build(),
            };
        }
    }
}
