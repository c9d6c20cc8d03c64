/*
 * Remote driver and vehicle data: plates for an account, records for a plate and date, the current
 * location, and trips with their positions. Scope calls take no token, while sonar calls need a
 * SonarAuthorizationToken from GetSonarToken.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.DriverInformation;
using ZalvaVel.Core.Business.Models;
using ZalvaVel.Core.Business.Models.DriverInfo;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Remote
{
    public interface IDriverInformationRepository
    {
        LocationPlatesResponse PlatesByAccountId(string documentType, string documentNumber);

        CarDataContainer RecordsByPlate(string documentType, string documentNumber, string plate, string plateId, string date);

        ScopeResponse LocationByScope(string plateId);

        ScopeResponse LocationBySonar(LocationModel location, SonarAuthorizationToken token);

        SonarAuthorizationToken GetSonarToken();

        TripScopeModel TripsByPlateAndDate(string device, string plateId, string date);

        ScopeTripPositions TripPositionsById(string device, long tripId);

        /// <summary>
        /// Token-bearing overload of the trip query above.
        /// </summary>
        TripScopeModel TripsByPlateAndDate(string device, string plateId, string date, SonarAuthorizationToken token);

        /// <summary>
        /// Takes the trip item and a plate ID instead of a device and a numeric trip ID.
        /// </summary>
        SonarTripPositions TripPositionsById(DriverTripItem trip, string plateId, SonarAuthorizationToken token);
    }
}
