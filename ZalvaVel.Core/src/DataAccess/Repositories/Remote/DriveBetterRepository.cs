/*
 * Fetches driving-behaviour data for one vehicle. Each per-vehicle method formats its endpoint
 * with the plate's Plate and PlateId in that order, joins it to ProvisionalURLBase through
 * urlHelper, and issues a GET through a new RestConsumerJson on httpClientHandlerGeneric. None of
 * these GETs sends a body or extra headers. PlatesByAccountId supplies the LocationPlate values
 * the other calls take; it has no parameters, and its URL has no placeholder.
 */
using System.Collections.Generic;
using System.Net.Http;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Visitors;
using ZalvaVel.Core.Business.Dtos.DriveBetter;
using Ninject;
using AutoMapper;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote
{
    public class DriveBetterRepository : BaseDefaultRepository, IDriveBetterRepository
    {
        /// <summary>
        /// Every templated endpoint takes Plate then PlateId, so Plate "ABC123" and PlateId "9"
        /// give "conduce-mejor/estilos/ABC123/9".
        /// </summary>
        private const string drivingStyleEndPoint = "conduce-mejor/estilos/{0}/{1}";
        private const string drivingConditionsEndPoint = "indicadores/condicion_conduccion/{0}/{1}";
        private const string historicalScoreEndPoint = "conduce-mejor/puntaje-historico/{0}/{1}";
        private const string discountRateEndPoint = "descuentos/disponibles/{0}/{1}";
        private const string dasboardEndPoint = "tablero/puntaje/{0}/{1}";
        private const string platesEndPoint = "conduce-mejor/conductor";

        public DriveBetterRepository()
            : base("apigw-appmovil/ohs-movilidad/")
        {
        }

		public DashboardInformationResponse FetchDashboardInformation(LocationPlate plate)
		{
			// plate must be non-null. A null Plate or PlateId is formatted as an empty segment,
			// producing for example "tablero/puntaje//9".
			var serviceEndpoint = string.Format(dasboardEndPoint, plate.Plate, plate.PlateId);
			var url = urlHelper.BuildUrl(ProvisionalURLBase, serviceEndpoint);
            var consumerService = new RestConsumerJson<object, DashboardInformationResponse>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<DashboardInformationResponse>());

			return consumerService.ConsumeRestService(null, url, HttpMethod.Get, null, true, true);
		}

        public string FetchHistoricalScore(LocationPlate plate)
        {
            var serviceEndpoint = string.Format(historicalScoreEndPoint, plate.Plate ,plate.PlateId);
            var url = urlHelper.BuildUrl(ProvisionalURLBase, serviceEndpoint);
            // The score comes back as the deserialized string, and any further parsing is left to
            // the caller.
            var consumerService = new RestConsumerJson<object, string>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<string>());

            return consumerService.ConsumeRestService(null, url, HttpMethod.Get, null, true, true);
        }

        public IList<LocationPlate> PlatesByAccountId()
        {
            // The URL carries no argument, so the returned list is not narrowed by anything passed
            // from this method.
            var url = urlHelper.BuildUrl(ProvisionalURLBase, platesEndPoint);
            var consumerService = new RestConsumerJson<object, List<LocationPlate>>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<List<LocationPlate>>());
           
            return consumerService.ConsumeRestService(null, url, HttpMethod.Get, null, true, true);
        }

		public DrivingIndicatorDetailsResponse FetchDrivingStyle(LocationPlate plate)
        {
            var serviceEndpoint = string.Format(drivingStyleEndPoint, plate.Plate, plate.PlateId);
			var url = urlHelper.BuildUrl(ProvisionalURLBase, serviceEndpoint);
			// Style and conditions share the DrivingIndicatorDetailsResponse shape but hit
			// different services: conduce-mejor/estilos versus indicadores/condicion_conduccion.
			var consumerService = new RestConsumerJson<object, DrivingIndicatorDetailsResponse>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<DrivingIndicatorDetailsResponse>());

			return consumerService.ConsumeRestService(null, url, HttpMethod.Get, null, true, true);
        }

        public DrivingIndicatorDetailsResponse FetchDrivingConditions(LocationPlate plate)
        {
            var serviceEndpoint = string.Format(drivingConditionsEndPoint, plate.Plate, plate.PlateId);
            var url = urlHelper.BuildUrl(ProvisionalURLBase, serviceEndpoint);
            var consumerService = new RestConsumerJson<object, DrivingIndicatorDetailsResponse>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<DrivingIndicatorDetailsResponse>());

            return consumerService.ConsumeRestService(null, url, HttpMethod.Get, null, true, true);
        }

        public DiscountRateResponse FetchDiscountRate(LocationPlate plate)
        {
            // Discounts are looked up with the same Plate/PlateId pair under
            // descuentos/disponibles.
            var serviceEndpoint = string.Format(discountRateEndPoint, plate.Plate, plate.PlateId);
            var url = urlHelper.BuildUrl(ProvisionalURLBase, serviceEndpoint);
            var consumerService = new RestConsumerJson<object, DiscountRateResponse>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<DiscountRateResponse>());

            return consumerService.ConsumeRestService(null, url, HttpMethod.Get, null, true, true);
        }
    }
}
