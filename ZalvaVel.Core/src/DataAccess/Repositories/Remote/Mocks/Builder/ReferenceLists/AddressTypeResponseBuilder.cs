/*
 * Fluent builder for an AddressTypeResponse: a code and a description with canned defaults. The
 * fields are public and can be set directly or through the With methods, which return the builder;
 * Build copies both into a new response on each call.
 */
using ZalvaVel.Core.Business.Dtos.ReferenceListsService;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.ReferenceLists
{
    public class AddressTypeResponseBuilder
    {
        public string addressCode = "TR"; 
        public string addressDescription = "DIRECCION DE TRABAJO";  
 
        public AddressTypeResponseBuilder WithAddressCode(string addressCode)
        {
            this.addressCode = addressCode;
            return this;
        }

        public AddressTypeResponseBuilder WithAddressDescription(string addressDescription)
        {
            this.addressDescription = addressDescription;
            return this;
        }        

        public AddressTypeResponse Build()
        {
            return new AddressTypeResponse()
            {
                AddressCode = addressCode,
                AddressDescription = addressDescription
            };
        }
    }
}
