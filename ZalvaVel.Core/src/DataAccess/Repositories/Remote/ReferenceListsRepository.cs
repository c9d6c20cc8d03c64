/*
 * Fetches the reference lists that forms need (genders, address types, occupations, departments,
 * municipalities, document types) and the minimum hours for a driver request. Each method joins a
 * relative endpoint to ProvisionalURLBase, builds a fresh RestConsumerJson for the expected
 * response type and issues a GET with no body. Only the municipality and minimum-hours calls take
 * input, which is formatted into the path. Nothing is cached here, so every call makes a new
 * request.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using ZalvaVel.Core.Business.Contracts.Repositories;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.ReferenceListsService;
using ZalvaVel.Core.Business.Visitors;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote
{
    public class ReferenceListsRepository : BaseDefaultRepository, IReferenceListsRepository
    {
        const string gendersListEndPoint = "listas-referencia/listar/genero";
        const string addressesTypeListEndPoint = "listas-referencia/listar/tipo-direccion";
        const string occupationsListEndPoint = "listas-referencia/listar/ocupacion";
        /// <summary>
        /// The country segment is fixed to CO, so departments are only ever requested for that
        /// country.
        /// </summary>
        const string departmentsListEndPoint = "listas-referencia/departamentos/CO";
        /// <summary>
        /// The country is fixed to CO and the placeholder takes the department code, usually one
        /// returned by FetchDepartments.
        /// </summary>
        const string municipalitiesListEndPoint = "listas-referencia/municipios/CO/{0}";
        const string documentsTypeListEndPoint = "listas-referencia/listar/tipo-documento";
        /// <summary>
        /// Sits under the reference-lists prefix like the list endpoints, even though it returns a
        /// single time value rather than a list.
        /// </summary>
        const string minimumHoursEndPoint = "conductor-elegido/hora/{0}";

        /// <summary>
        /// The prefix goes to the base class, and all constants above are relative to it.
        /// </summary>
        public ReferenceListsRepository() : base("apigw-appmovil/ohs-listas-referencia/")
        {

        }
        /// <summary>
        /// Each parameterless list call builds its URL from a constant alone, so repeated calls
        /// send identical requests.
        /// </summary>
        public IEnumerable<GenderResponse> FetchGenders()
        {
            var fullUrl = urlHelper.BuildUrl(ProvisionalURLBase, gendersListEndPoint);
            var genderRestApi = new RestConsumerJson<object, IEnumerable<GenderResponse>>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<IEnumerable<GenderResponse>>());
            return genderRestApi.ConsumeRestService(null, fullUrl, HttpMethod.Get);

        }

        public IEnumerable<AddressTypeResponse> FetchAddressesType()
        {
            var fullUrl = urlHelper.BuildUrl(ProvisionalURLBase, addressesTypeListEndPoint);
            var addressTypeRestApi = new RestConsumerJson<object, IEnumerable<AddressTypeResponse>>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<IEnumerable<AddressTypeResponse>>());
            return addressTypeRestApi.ConsumeRestService(null, fullUrl, HttpMethod.Get);
        }

        public IEnumerable<OccupationResponse> FetchOccupations()
        {
            var fullUrl = urlHelper.BuildUrl(ProvisionalURLBase, occupationsListEndPoint);
            var occupationsRestApi = new RestConsumerJson<object, IEnumerable<OccupationResponse>>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<IEnumerable<OccupationResponse>>());
            return occupationsRestApi.ConsumeRestService(null, fullUrl, HttpMethod.Get);
        }

        public IEnumerable<DepartmentResponse> FetchDepartments()
        {
            var fullUrl = urlHelper.BuildUrl(ProvisionalURLBase, departmentsListEndPoint);
            var departmentsRestApi = new RestConsumerJson<object, IEnumerable<DepartmentResponse>>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<IEnumerable<DepartmentResponse>>());
            return departmentsRestApi.ConsumeRestService(null, fullUrl, HttpMethod.Get);
        }

        /// <summary>
        /// Takes the department code as given, with no check that it exists.
        /// </summary>
        public IEnumerable<MunicipalityResponse> FetchMunicipalities(string departmentCode)
        {
            // E.g. department code "05" gives listas-referencia/municipios/CO/05. A null code
            // leaves a trailing slash.
            var url = string.Format(CultureInfo.CurrentCulture, municipalitiesListEndPoint, departmentCode);
            var fullUrl = urlHelper.BuildUrl(ProvisionalURLBase, url);
            var municipalitiesRestApi = new RestConsumerJson<object, IEnumerable<MunicipalityResponse>>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<IEnumerable<MunicipalityResponse>>());
            return municipalitiesRestApi.ConsumeRestService(null, fullUrl, HttpMethod.Get);
        }

        public IEnumerable<DocumentTypeResponse> FetchDocumentsType()
        {
            var fullUrl = urlHelper.BuildUrl(ProvisionalURLBase, documentsTypeListEndPoint);
            var documentTypesRestApi = new RestConsumerJson<object, IEnumerable<DocumentTypeResponse>>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<IEnumerable<DocumentTypeResponse>>());
            return documentTypesRestApi.ConsumeRestService(null, fullUrl, HttpMethod.Get);
        }

        /// <summary>
        /// Unlike the list calls, this returns one TimeResponse, read from a path built on the city
        /// value.
        /// </summary>
        public TimeResponse MinimumHoursToRequestDriver(string city)
        {
            // E.g. city "BOG" gives conductor-elegido/hora/BOG, and the value is inserted as
            // given.
            var url = string.Format(CultureInfo.CurrentCulture, minimumHoursEndPoint, city);
            var fullUrl = urlHelper.BuildUrl(ProvisionalURLBase, url);
            var minimumHoursRestApi = new RestConsumerJson<object, TimeResponse>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<TimeResponse>());
            return minimumHoursRestApi.ConsumeRestService(null, fullUrl, HttpMethod.Get);
        }
    }
}
