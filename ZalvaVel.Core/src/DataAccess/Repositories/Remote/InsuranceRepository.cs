/*
 * Wraps a set of remote insurance endpoints, each method formatting an endpoint template with its
 * arguments, joining it to a base URL through urlHelper and making one call through a new
 * RestConsumerJson, whose deserialized result it returns unchanged. Two call styles appear: the
 * vehicle-plate and policy-information lookups use UrlBase, httpClientHandler and no response
 * manager, passing false as the last flag, while every other method uses
 * ProvisionalUrlBaseMigration, httpClientHandlerGeneric and a ManagerTrustHttpJsonResponse,
 * passing true. Each method works only with locals and inherited members, so calls need no set
 * order.
 */
using System.Collections.Generic;
using System.Net.Http;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.InsuranceService;
using ZalvaVel.Core.Business.Visitors;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote
{
    public class InsuranceRepository : BaseDefaultRepository, IInsuranceRepository
    {
        /// <summary>
        /// Templates starting with "auto/" are joined to UrlBase, while those starting with
        /// "apigw-appmovil" carry their full gateway path and are joined to
        /// ProvisionalUrlBaseMigration.
        /// </summary>
        private const string platesEndPoint = @"auto/licenseplates/{0}/{1}";
        private const string policyHistoryEndPoint = @"apigw-appmovil/ohs-asistencia/poliza/consultar-historial/{0}";
        private const string policyInformationEndPoint = @"auto/{0}/{1}/{2}";
        private const string addressesEndPoint = @"apigw-appmovil/ohs-asistencia/asistencia/direccion";
        private const string soatEndPoint = @"apigw-appmovil/ohs-asistencia/soat/obtener-informacion/{0}/{1}/{2}/{3}";
        private const string usageBasedPolicyDetailEndPoint = @"apigw-appmovil/ohs-movilidad/poliza/detalle-poliza/{0}/{1}";
        private const string updateStateDriverEndPoint = @"apigw-appmovil/ohs-movilidad/conductor/modificar/{0}";
        private const string addDriverEndPoint = @"apigw-appmovil/ohs-movilidad/conductor/agregar";
        private const string fetchTransactionsPolicyEndPoint = @"apigw-appmovil/ohs-movilidad/poliza/transacciones/{0}";

        public InsuranceRepository()
            : base("api/insurance/v2.1/")
        { 
        }

        public PolicyHistoryContainer PolicyHistory(string assistanceArea)
        {
            // With assistanceArea "auto" the endpoint becomes
            // "apigw-appmovil/ohs-asistencia/poliza/consultar-historial/auto".
            var endpoint = string.Format(policyHistoryEndPoint, assistanceArea);
            var url = urlHelper.BuildUrl(ProvisionalUrlBaseMigration, endpoint);
            var restConsumer = new RestConsumerJson<InsuranceRequestWrapper, PolicyHistoryContainer>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<PolicyHistoryContainer>());
            // A GET with a null body, so InsuranceRequestWrapper only fills the request type slot.
            var response = restConsumer.ConsumeRestService(null, url, HttpMethod.Get, null, true, true);
            return response;
        }

        public InfoPolicy FetchPolicyInformationWithCoverages(string documentType, string document, string plate)
        {
            // For ("CC", "123", "ABC123") the endpoint becomes "auto/CC/123/ABC123"; values go
            // into the path unescaped, so a slash in any of them adds a path segment.
            var endpoint = string.Format(policyInformationEndPoint, documentType, document, plate);
            var url = urlHelper.BuildUrl(UrlBase, endpoint);
            // Built with httpClientHandler and no response manager, unlike the gateway endpoints
            // in this class.
            var restConsumer = new RestConsumerJson<InsuranceRequestWrapper, InfoPolicy>(httpClientHandler);
            var response = restConsumer.ConsumeRestService(null, url, HttpMethod.Get, null, true, false);
            return response;
        }

        /// <summary>
        /// Fetchs the location information.
        /// </summary>
        /// <returns>The location information.</returns>
        public LocationAddressContainer LocationInformation()
        {
            // The address list endpoint takes no parameters, so the fixed path is joined directly.
            var url = urlHelper.BuildUrl(ProvisionalUrlBaseMigration, addressesEndPoint);
            var restConsumer = new RestConsumerJson<string, LocationAddressContainer>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<LocationAddressContainer>());
            var response = restConsumer.ConsumeRestService(null, url, HttpMethod.Get, null, true, true);
            return response;
        }

        public AvailableVehiclesResponse FetchAvailableVehicles(string documentType,
            string documentNumber)
        {
            // For ("CC", "123") the endpoint becomes "auto/licenseplates/CC/123".
            var endpoint = string.Format(platesEndPoint, documentType, documentNumber);
            var url = urlHelper.BuildUrl(UrlBase, endpoint);

            var restConsumer = new RestConsumerJson<InsuranceRequestWrapper, AvailableVehiclesResponse>(httpClientHandler);
            var response = restConsumer.ConsumeRestService(null, url, HttpMethod.Get, null, true, false);

            return response;
        }

        /// <summary>
        /// The request object only supplies path values; nothing is sent as a body.
        /// </summary>
        public SOATResponse FetchSOATData(SOATRequestWrapper request)
        {
            // The four request fields fill the template in this order: DocumentType, Document,
            // Plate, Format.
            var endpoint = string.Format(soatEndPoint, request.DocumentType, request.Document, request.Plate, request.Format);
            var url = urlHelper.BuildUrl(ProvisionalUrlBaseMigration, endpoint);

            var consumer = new RestConsumerJson<SOATRequestWrapper, SOATResponse>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<SOATResponse>());
            var response = consumer.ConsumeRestService(null, url, HttpMethod.Get, null, true, true);
            return response;
        }

        /// <summary>
        /// Fetchs the usage based information.
        /// </summary>
        /// <returns>The usage based information.</returns>
        /// <param name="policyNumber">Policy number.</param>
        /// <param name="date">Date.</param>
        public VehiclePoliciesResponse FetchUsageBasedVehiclePolicies(string policyNumber, string date)
        {
            // The date string is placed in the path exactly as given, so the caller decides its
            // format.
            var endpoint = string.Format(usageBasedPolicyDetailEndPoint, policyNumber, date);
            var url = urlHelper.BuildUrl(ProvisionalUrlBaseMigration, endpoint);
            var restConsumer = new RestConsumerJson<string, VehiclePoliciesResponse>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<VehiclePoliciesResponse>());
            var response = restConsumer.ConsumeRestService(null, url, HttpMethod.Get, null, true, true);
            return response;
        }
        /// <summary>
        /// Updates the state of the driver.
        /// </summary>
        /// <returns>The state driver.</returns>
        /// <param name="request">Request.</param>
        public DriverPolicyResponse UpdateStateDriver(UpdateStateDriverRequest request)
        {
            // The policy number appears in the path and, as part of the request, again in the
            // body.
            var endpoint = string.Format(updateStateDriverEndPoint, request.PolicyNumber);
            var url = urlHelper.BuildUrl(ProvisionalUrlBaseMigration, endpoint);
            var restConsumer = new RestConsumerJson<UpdateStateDriverRequest, DriverPolicyResponse>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<DriverPolicyResponse>());
            // The PATCH verb is built from its name.
            var method = new HttpMethod("PATCH");
            var response = restConsumer.ConsumeRestService(request, url, method, null, true, true);
            return response;
        }
        /// <summary>
        /// Adds the driver.
        /// </summary>
        /// <returns>The driver.</returns>
        /// <param name="request">Request.</param>
        public CreateDriverResponse AddDriver(CreateDriverRequest request)
        {
            // The driver data travels only in the POST body; the path has no parameters.
            var url = urlHelper.BuildUrl(ProvisionalUrlBaseMigration, addDriverEndPoint);
            var restConsumer = new RestConsumerJson<CreateDriverRequest, CreateDriverResponse>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<CreateDriverResponse>());
            var response = restConsumer.ConsumeRestService(request, url, HttpMethod.Post, null, true, true);
            return response;
        }
        /// <summary>
        /// Fetchs the transactions policy.
        /// </summary>
        /// <returns>The transactions policy.</returns>
        /// <param name="policyNumber">Policy number.</param>
        public IEnumerable<TransactionsPolicyResponse> FetchTransactionsPolicy(string policyNumber)
        {
            var endpoint = string.Format(fetchTransactionsPolicyEndPoint, policyNumber);
            var url = urlHelper.BuildUrl(ProvisionalUrlBaseMigration, endpoint);
            // The response is deserialized straight into a sequence of transactions.
            var restConsumer = new RestConsumerJson<string, IEnumerable<TransactionsPolicyResponse>>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<IEnumerable<TransactionsPolicyResponse>>());
            var response = restConsumer.ConsumeRestService(null, url, HttpMethod.Get, null, true, true);
            return response;
        }
    }
}
