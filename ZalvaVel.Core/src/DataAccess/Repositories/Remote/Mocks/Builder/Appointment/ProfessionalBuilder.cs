/*
 * Builds Professional objects for mock remote repositories through chained With methods over five
 * string fields that start with sample values. Build maps each field to a Professional property:
 * the name field to Name, the number to DocumentNumber, the type to DocumentType, and the two city
 * fields to CityName and CityCode.
 */
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Appointment
{
    public class ProfessionalBuilder
    {
        string tipoIdentificacion = "1";
        string numeroIdentificacion = "94949494";
        string nombreProfesional = "CARLOS ANDRES RIOS VEGA";
        string nombreCiudad = "DF";
        string codigoCiudad = "212121";

        public ProfessionalBuilder WithTipoIdentificacion(string tipoIdentificacion)
        {
            this.tipoIdentificacion = tipoIdentificacion;
            return this;
        }

        public ProfessionalBuilder WithNumeroIdentificacion(string numeroIdentificacion)
        {
            this.numeroIdentificacion = numeroIdentificacion;
            return this;
        }

        public ProfessionalBuilder WithNombreProfesional(string nombreProfeional)
        {
            this.nombreProfesional = nombreProfeional;
            return this;
        }

        public ProfessionalBuilder WithNombreCiudad(string nombreCiudad)
        {
            this.nombreCiudad = nombreCiudad;
            return this;
        }

        public ProfessionalBuilder WithCodigoCiudad(string codigoCiudad)
        {
            this.codigoCiudad = codigoCiudad;
            return this;
        }

        /// <summary>
        /// Field names differ from the property names they feed, so check the pairing here when
        /// adding a field. Each call returns a new Professional.
        /// </summary>
        public Professional Build()
        {
            return new Professional
            {
                Name = nombreProfesional,
                DocumentNumber = numeroIdentificacion,
                DocumentType = tipoIdentificacion,
                CityName = nombreCiudad,
                CityCode = codigoCiudad
            };
        }
    }
}
