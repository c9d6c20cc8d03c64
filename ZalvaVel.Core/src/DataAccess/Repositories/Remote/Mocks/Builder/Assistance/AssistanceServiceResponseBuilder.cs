/*
 * Fluent builder that produces an AssistanceServiceResponse with a one-entry default service list
 * and a fixed default UUID; each With call overwrites one field and returns the same builder, so
 * calls chain before Build.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Assistance
{
    public class AssistanceServiceResponseBuilder
    {
        private IList<string> services = new List<string> { "PLOMERO" };
        private string uuid = "d23f0bc0-458a-11e7-8fd4-b5c2d921d448";

        public AssistanceServiceResponseBuilder WithServices(IList<string> services)
        {
            // Stores the caller's list reference as given, null included; no copy is made here.
            this.services = services;
            return this;
        }

        public AssistanceServiceResponseBuilder WithUuid(string uuid)
        {
            this.uuid = uuid;
            return this;
        }

        public AssistanceServiceResponse Build()
        {
            return new AssistanceServiceResponse
            {
                Services = services,
                Uuid = uuid
            };
        }

    }
}
