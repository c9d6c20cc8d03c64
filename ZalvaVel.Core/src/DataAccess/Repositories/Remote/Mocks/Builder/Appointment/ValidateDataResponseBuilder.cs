/*
 * Builds ValidateDataResponse objects for mock remote repositories. Both the tag and the message
 * start with sample text and can be replaced through chained With calls before Build copies them
 * into a new response.
 */
using ZalvaVel.Core.Business.Dtos.AppointmentService;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Appointment
{
    public class ValidateDataResponseBuilder
    {
        string tag = "SUCCESS_SCREEN";
        string message = "Puedes ver tu cita agendada en tu calendario o en la opción de citas pendientes. Recuerda que el acceso se habilitará 15 minutos antes de la hora programada";

        public ValidateDataResponseBuilder WithTag(string tag)
        {
            this.tag = tag;
            return this;
        }

        public ValidateDataResponseBuilder WithMessage(string message)
        {
            this.message = message;
            return this;
        }

        /// <summary>
        /// Returns a new response on each call.
        /// </summary>
        public ValidateDataResponse Build()
        {
            return new ValidateDataResponse
            {
                Tag = tag,
                Message = message
            };
        }
    }
}
