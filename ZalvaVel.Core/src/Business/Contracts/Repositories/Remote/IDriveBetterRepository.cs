/*
 * Remote driving data: lists the account's location plates, and for one LocationPlate fetches the
 * dashboard, the historical score, driving style, driving conditions and discount rate. Style and
 * conditions share one response type.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.DriveBetter;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Remote
{
	public interface IDriveBetterRepository
	{
		IList<LocationPlate> PlatesByAccountId();

		DashboardInformationResponse FetchDashboardInformation(LocationPlate plate);

		string FetchHistoricalScore(LocationPlate plate);

		DrivingIndicatorDetailsResponse FetchDrivingStyle(LocationPlate plate);

		DrivingIndicatorDetailsResponse FetchDrivingConditions(LocationPlate plate);

		DiscountRateResponse FetchDiscountRate(LocationPlate plate);
	}
}
