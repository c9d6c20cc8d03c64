/*
 * Creates an UpdateStateDriverModel naming a policy, a driver document and a state, from public
 * preset fields that the With methods can override before Build.
 */
using ZalvaVel.Core.Business.Models.Policy;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Policy
{
   public class UpdateStateDriverModelBuilder
    {
		public string policyNumber = "90000000000";
		public string documentType = "C";
		public string documentNumber = "100000000";
		/// <summary>
		/// Defaults to "INACTIVO"; WithState takes any string, such as the "ACTIVO" or "PENDIENTE"
		/// states VehiclePolicyResponseBuilder gives its drivers.
		/// </summary>
		public string state = "INACTIVO";

		public UpdateStateDriverModelBuilder WithPolicyNumber(string policyNumber)
		{
				this.policyNumber = policyNumber;
                return this;
        }
		
public UpdateStateDriverModelBuilder WithDocumentType(string documentType)
		{
				this.documentType = documentType;
                return this;
        }
		
public UpdateStateDriverModelBuilder WithDocumentNumber(string documentNumber)
		{
				this.documentNumber = documentNumber;
                return this;
        }
		
public UpdateStateDriverModelBuilder WithState(string state)
		{
				this.state = state;
                return this;
        }
		
        /// <summary>
        /// Returns a model from Business.Models.Policy, unlike the Dtos returned by the other
        /// policy builders.
        /// </summary>
        public UpdateStateDriverModel Build()
		{
			return new UpdateStateDriverModel
			{
				PolicyNumber = policyNumber,
				DocumentType = documentType,
				DocumentNumber = documentNumber,
				State = state
			};
		}
	}
}
