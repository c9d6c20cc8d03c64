/*
 * Reads COVID test results, and the PDF for one test, from the exams service with GET requests
 * whose paths are filled from the caller's values. Unlike the other remote repositories here, both
 * consumers are built without a second response-handler argument.
 */
using ZalvaVel.Core.Business.Contracts.Repositories;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Models.MedicalTest;
using System.Net.Http;
using ZalvaVel.Core.Business.Visitors;
using ZalvaVel.Core.Business.Dtos;


namespace ZalvaVel.Core.DataAccess.Repositories.Remote
{
    public class MedicalTestRepository : BaseDefaultRepository, IMedicalTestRepository
    {
        const string consultCovidTest = "consultar-examenes/{0}/{1}";
        /// <summary>
        /// Placeholders in order: order number, consecutive, regional.
        /// </summary>
        const string covidTestPDF = "consultar-examenes-pdf/{0}/{1}/{2}";
        public MedicalTestRepository() : base("apigw-appmovil/ohs-salud/examenes-covid/") { }
        public MedicalTestPDFResponse FetchMedicalTestPDF(string orderNumber, string consecutive, string regional)
        {
            // No culture is given, but with string arguments the output is the same: ("7", "1",
            // "3") gives consultar-examenes-pdf/7/1/3.
            var url = string.Format(covidTestPDF, orderNumber, consecutive, regional);
            var fullUrl = urlHelper.BuildUrl(ProvisionalURLBase, url);
            var ContractsRestApi = new RestConsumerJson<object, MedicalTestPDFResponse>(httpClientHandlerGeneric);
            return ContractsRestApi.ConsumeRestService(null, fullUrl, HttpMethod.Get);
        }

        public MedicalTestResponse FetchMedicalTests(string documentType, string documentNumber)
        {
            // E.g. ("CC", "123") gives consultar-examenes/CC/123. A null value leaves an empty
            // segment.
            var url = string.Format(consultCovidTest, documentType, documentNumber);
            var fullUrl = urlHelper.BuildUrl(ProvisionalURLBase, url);
            var ContractsRestApi = new RestConsumerJson<object, MedicalTestResponse>(httpClientHandlerGeneric);
            return ContractsRestApi.ConsumeRestService(null, fullUrl, HttpMethod.Get);
        }
      
    }
}
