/*
 * Fluent builder for an AssistanceStatusByIdResponse whose seven fields all start with canned
 * strings or a one-item list. Each With method overwrites one field and returns the builder for
 * chaining; Build reads the fields into a new response at call time.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Assistance
{
    public class AssistanceStatusByIdResponseBuilder
    {
        private string id = "df9f2340-4a35-11e7-852c-b5c2d921d448";
        private string status = "CREADO";
        private string insuredId = "NO-DNI";
        private string plate = "MVR279";
        private string message = "Recibimos tu solicitud. Te informaremos cuando asignemos un técnico.";
        /// <summary>
        /// The status code is held as a string, so its leading zero survives into the response.
        /// </summary>
        private string statusCode = "0128";
        /// <summary>
        /// This list is created once per builder; every Build call made without WithCreatedService
        /// assigns this same instance to CreatedService.
        /// </summary>
        private IList<string> createdService = new List<string> { "PASO_DE_GASOLINA" };

        public AssistanceStatusByIdResponseBuilder WithId(string id)
        {
            this.id = id;
            return this;
        }

        public AssistanceStatusByIdResponseBuilder WithStatus(string status)
        {
            this.status = status;
            return this;
        }

        public AssistanceStatusByIdResponseBuilder WithInsuredId(string insuredId)
        {
            this.insuredId = insuredId;
            return this;
        }

        public AssistanceStatusByIdResponseBuilder WithPlate(string plate)
        {
            this.plate = plate;
            return this;
        }

        public AssistanceStatusByIdResponseBuilder WithMessage(string message)
        {
            this.message = message;
            return this;
        }

        public AssistanceStatusByIdResponseBuilder WithStatusCode(string statusCode)
        {
            this.statusCode = statusCode;
            return this;
        }

        /// <summary>
        /// Holds the caller's list itself, not a copy, and hands that reference to every later
        /// Build; null is accepted as is.
        /// </summary>
        public AssistanceStatusByIdResponseBuilder WithCreatedService(IList<string> createdService)
        {
            this.createdService = createdService;
            return this;
        }

        public AssistanceStatusByIdResponse Build()
        {
            return new AssistanceStatusByIdResponse
            {
                Id = id,
                Status = status,
                InsuredId = insuredId,
                Plate = plate,
                Message = message,
                StatusCode = statusCode,
                CreatedService = createdService
            };
        }
    }
}
