/*
 * Serves canned driver information in place of a remote service, choosing fixed answers by
 * matching input strings and ids against hard-coded cases. The lookups chain together:
 * PlatesByAccountId turns a document type and number into plates, RecordsByPlate turns a plate
 * such as PRU001 into a record with plate id DA78670001, TripsByPlateAndDate turns that plate id
 * into trips, and TripPositionsById turns a trip id into a list of coordinate pairs. Object
 * results are built through one long-lived builder per type, created in the constructor and reused
 * on every call. The two location methods instead deserialize fixed JSON held in a shared string
 * field. Unknown clients and plates send a 404-style error body to LaunchExceptionResponse,
 * unknown plate ids yield an empty trip list, and the overloads that take a
 * SonarAuthorizationToken, plus GetSonarToken, throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.DriverInformation;
using ZalvaVel.Core.Business.Models.DriverInfo;
using ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.DriverInformation;


namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks
{
    /// <summary>
    /// Implements IDriverInformationRepository on top of BaseRepositoryMock, which supplies the
    /// inherited LaunchExceptionResponse that the error branches below call.
    /// </summary>
    public class DriverInformationRepositoryMock : BaseRepositoryMock, IDriverInformationRepository
    {
        /// <summary>
        /// Shared by every PlatesByAccountId call. Each plate entry sets plate, plate id and device
        /// again, so any new entry should set all three rather than rely on an earlier chain.
        /// </summary>
        private LocationPlatesBuilder locationPlatesBuilder;
        /// <summary>
        /// Produces the record placed in CarDataContainer.car. RecordsByPlate sets error, data,
        /// plate and plate id on every use.
        /// </summary>
        private RecordPlateBuilder recordPlateBuilder;
        /// <summary>
        /// Builds the data model nested in each record, with last update, discount, both titles and
        /// both indicator lists.
        /// </summary>
        private DataModelBuilder dataModelBuilder;
        /// <summary>
        /// Builds each user indicator from a description, an id and a value, all passed as strings.
        /// </summary>
        private IndicatorUserBuilder indicatorUserBuilder;
        /// <summary>
        /// Builds comparison indicators from numeric community, user and maximum values, next to a
        /// text description.
        /// </summary>
        private IndicatorComparisonBuilder indicatorComparisonBuilder;
        /// <summary>
        /// Builds the paged trip list returned by TripsByPlateAndDate, including the empty result
        /// of its default branch.
        /// </summary>
        private TripsPlateDateBuilder tripsPlateDateBuilder;
        /// <summary>
        /// Builds each trip item. The same instance serves every trip in every list, so each chain
        /// sets all ten of its fields.
        /// </summary>
        private TripItemBuilder tripItemBuilder;
        /// <summary>
        /// Builds the paged position lists returned by TripPositionsById.
        /// </summary>
        private TripPositionsBuilder tripPositionsBuilder;

        /// <summary>
        /// Creates one instance of each builder. The methods below reuse these instances for the
        /// object's lifetime instead of making new ones per call.
        /// </summary>
        public DriverInformationRepositoryMock()
        {
            locationPlatesBuilder = new LocationPlatesBuilder();
            recordPlateBuilder = new RecordPlateBuilder();
            dataModelBuilder = new DataModelBuilder();
            indicatorUserBuilder = new IndicatorUserBuilder();
            indicatorComparisonBuilder = new IndicatorComparisonBuilder();
            tripsPlateDateBuilder = new TripsPlateDateBuilder();
            tripItemBuilder = new TripItemBuilder();
            tripPositionsBuilder = new TripPositionsBuilder();
        }

        /// <summary>
        /// Holds the last canned JSON body. Every method that reads it overwrites it first, and
        /// because it is an instance field, all calls on the same instance share it.
        /// </summary>
        private string responseString = string.Empty;

        /// <summary>
        /// Returns the plates for a client identified by document type plus number. When the pair
        /// is not one of the six known clients, it passes an error body to LaunchExceptionResponse
        /// instead.
        /// </summary>
        public LocationPlatesResponse PlatesByAccountId(string documentType, string documentNumber)
        {
            // Joins the two parts with nothing between them, so type "C" and number "11200006"
            // give "C11200006". The same key also results from "C1" and "1200006", because no
            // separator keeps the parts apart.
            var client = string.Format("{0}{1}", documentType, documentNumber);

            // Created before the switch so the error branch still has an object to return if
            // LaunchExceptionResponse returns. In that case LocationPlates keeps whatever default
            // the type gives it.
            LocationPlatesResponse response = new LocationPlatesResponse();

            // A string switch compares by exact equality, so a difference in letter case or an
            // extra space in either argument leads to the default branch.
            switch (client)
            {
                // Clients C11200001 to C11200005 each get a single plate, PRU001 to PRU005, with
                // device SONAR and an empty plate id. These five plates are the only ones
                // RecordsByPlate answers.
                case "C11200001":
                    response.LocationPlates = new List<LocationPlate>
                    {
                        locationPlatesBuilder.WithPlate("PRU001").WithPlateId("")
                        .WithDevice("SONAR").Build()
                    };
                    break;
                // Single SONAR plate PRU002, which RecordsByPlate maps to plate id DA78670002.
                case "C11200002":
                    response.LocationPlates = new List<LocationPlate>
                    {
                        locationPlatesBuilder.WithPlate("PRU002").WithPlateId("")
                        .WithDevice("SONAR").Build()
                    };
                    break;
                // Single SONAR plate PRU003, which RecordsByPlate maps to plate id DA78670003.
                case "C11200003":
                    response.LocationPlates = new List<LocationPlate>
                    {
                        locationPlatesBuilder.WithPlate("PRU003").WithPlateId("")
                        .WithDevice("SONAR").Build()
                    };
                    break;
                // Single SONAR plate PRU004, which RecordsByPlate maps to plate id DA78670004.
                case "C11200004":
                    response.LocationPlates = new List<LocationPlate>
                    {
                        locationPlatesBuilder.WithPlate("PRU004").WithPlateId("")
                        .WithDevice("SONAR").Build()
                    };
                    break;
                // Single SONAR plate PRU005, which RecordsByPlate maps to plate id DA78670005.
                case "C11200005":
                    response.LocationPlates = new List<LocationPlate>
                    {
                        locationPlatesBuilder.WithPlate("PRU005").WithPlateId("")
                        .WithDevice("SONAR").Build()
                    };
                    break;
                // This client gets six plates in order: four SCOPE plates, each with a plate id,
                // and two SONAR plates, PRU007 and PRU011, with empty plate ids. None of PRU006 to
                // PRU011 has a case in RecordsByPlate, so asking for their records takes that
                // method's error branch.
                case "C11200006":
                    response.LocationPlates = new List<LocationPlate>
                    {
                        locationPlatesBuilder.WithPlate("PRU006").WithPlateId("UBIDEV001")
                        .WithDevice("SCOPE").Build(),
                        locationPlatesBuilder.WithPlate("PRU007").WithPlateId("")
                        .WithDevice("SONAR").Build(),
                        locationPlatesBuilder.WithPlate("PRU008").WithPlateId("UBIDEV002")
                        .WithDevice("SCOPE").Build(),
                        locationPlatesBuilder.WithPlate("PRU009").WithPlateId("UBIDEV003")
                        .WithDevice("SCOPE").Build(),
                        locationPlatesBuilder.WithPlate("PRU010").WithPlateId("UBIDEV004")
                        .WithDevice("SCOPE").Build(),
                        locationPlatesBuilder.WithPlate("PRU011").WithPlateId("")
                        .WithDevice("SONAR").Build()
                    };
                    break;
                // Any key outside the six cases takes this branch, leaving LocationPlates as the
                // new response had it.
                default:
                    // Builds an error body with one entry in errors, code 404 and message
                    // NotFound. Its reason text says the device id may not be configured or the
                    // product may not be held.
                    this.responseString = "{\"error\":{\"errors\":[{" +
                        "\"domain\":\"mobility.example\"," +
                        "\"reason\":\"Es posible que el ID del dispositivo no este configurado o aún no cuentes con el producto de PLAN CONDUCE MEJOR\"," +
                        "\"location\":\"Dortalin.Web.Services.Mobility.Controllers.MobilityControllerserver:srv01.example\"," +
                        "\"type\":\"System.Web.HttpException\"" +
                        "}],\"code\":404," +
                        "\"message\":\"NotFound\"}}";
                    // Receives the body just stored in the field. What follows is up to the base
                    // class; if it returns, the break leads to returning the empty response.
                    this.LaunchExceptionResponse(responseString);
                    break;
            }
            
            return response;           
        }

        /// <summary>
        /// Returns the telemetry record for a plate. Only the plate argument is read, so document
        /// type, document number, plate id and date change nothing.
        /// </summary>
        public CarDataContainer RecordsByPlate(string documentType, string documentNumber, string plate, string plateId, string date)
        {
            // Replaced in each known branch. On the default branch, this empty container is what
            // gets returned if LaunchExceptionResponse returns.
            var car = new CarDataContainer();

            // Known plates are PRU001 to PRU005. Matching is exact, so the same plate in another
            // letter case is treated as unknown.
            switch (plate)
            {
                // Each of PRU001 to PRU005 builds the same record and differs only in the plate id
                // suffix, which matches the plate number: PRU003 yields DA78670003. These plate
                // ids are the keys that TripsByPlateAndDate answers.
                case "PRU001":
                    // The record's data has a last update of DateTime.Now, read at call time, so
                    // two calls give different timestamps. The discount is the string "0" and both
                    // titles are null.
                    car = new CarDataContainer
                    {
                        car = recordPlateBuilder
                             .WithError(null)
                             .WithData(dataModelBuilder
                                         .WithLastUpdate(DateTime.Now)
                                         .WithDiscount("0")
                                         .WithHeaderTitle(null)
                                         .WithFooterTitle(null)
                                         .WithUserInfo(new List<IndicatorUserModel>
                                         {
                                                    indicatorUserBuilder.WithDescription("de comportamiento en acelaración y frenado acumulados")
                                                    .WithID("5037").WithValue("80").Build(),
                                                    indicatorUserBuilder.WithDescription("Kilómetros recorridos")
                                                    .WithID("2").WithValue("3379").Build(),
                                         })
                                         .WithComparisonInfo(new List<IndicatorComparisonModel>
                                         {
                                                     indicatorComparisonBuilder.WithDescription("Velocidad máxima")
                                                    .WithComunityValue(0).WithUserValue(6).WithMaxValue(0).Build(),
                                                    indicatorComparisonBuilder.WithDescription("% de comportamiento en acelaración y frenado")
                                                    .WithComunityValue(100).WithUserValue(100).WithMaxValue(200).Build()
                                         })
                                         .Build())
                             .WithPlate(plate)
                             .WithPlateId("DA78670001")
                             .Build()
                    };
                    break;
                // Same as PRU001 except for plate id DA78670002. The user indicators hold id 5037
                // with value 80 and id 2 with value 3379, all as strings.
                case "PRU002":
                    car = new CarDataContainer
                    {
                        car = recordPlateBuilder
                             .WithError(null)
                             .WithData(dataModelBuilder
                                         .WithLastUpdate(DateTime.Now)
                                         .WithDiscount("0")
                                         .WithHeaderTitle(null)
                                         .WithFooterTitle(null)
                                         .WithUserInfo(new List<IndicatorUserModel>
                                         {
                                                    indicatorUserBuilder.WithDescription("de comportamiento en acelaración y frenado acumulados")
                                                    .WithID("5037").WithValue("80").Build(),
                                                    indicatorUserBuilder.WithDescription("Kilómetros recorridos")
                                                    .WithID("2").WithValue("3379").Build(),
                                         })
                                         .WithComparisonInfo(new List<IndicatorComparisonModel>
                                         {
                                                     indicatorComparisonBuilder.WithDescription("Velocidad máxima")
                                                    .WithComunityValue(0).WithUserValue(6).WithMaxValue(0).Build(),
                                                    indicatorComparisonBuilder.WithDescription("% de comportamiento en acelaración y frenado")
                                                    .WithComunityValue(100).WithUserValue(100).WithMaxValue(200).Build()
                                         })
                                         .Build())
                             .WithPlate(plate)
                             .WithPlateId("DA78670002")
                             .Build()
                    };
                    break;
                // Same record with plate id DA78670003. The comparison indicators give community,
                // user and maximum values of 0, 6 and 0 for the first, and 100, 100 and 200 for
                // the second.
                case "PRU003":
                    car = new CarDataContainer
                    {
                        car = recordPlateBuilder
                             .WithError(null)
                             .WithData(dataModelBuilder
                                         .WithLastUpdate(DateTime.Now)
                                         .WithDiscount("0")
                                         .WithHeaderTitle(null)
                                         .WithFooterTitle(null)
                                         .WithUserInfo(new List<IndicatorUserModel>
                                         {
                                                    indicatorUserBuilder.WithDescription("de comportamiento en acelaración y frenado acumulados")
                                                    .WithID("5037").WithValue("80").Build(),
                                                    indicatorUserBuilder.WithDescription("Kilómetros recorridos")
                                                    .WithID("2").WithValue("3379").Build(),
                                         })
                                         .WithComparisonInfo(new List<IndicatorComparisonModel>
                                         {
                                                     indicatorComparisonBuilder.WithDescription("Velocidad máxima")
                                                    .WithComunityValue(0).WithUserValue(6).WithMaxValue(0).Build(),
                                                    indicatorComparisonBuilder.WithDescription("% de comportamiento en acelaración y frenado")
                                                    .WithComunityValue(100).WithUserValue(100).WithMaxValue(200).Build()
                                         })
                                         .Build())
                             .WithPlate(plate)
                             .WithPlateId("DA78670003")
                             .Build()
                    };
                    break;
                // Plate id DA78670004. Error is set to null here and in every other known branch,
                // so every successful record carries a null error.
                case "PRU004":
                    car = new CarDataContainer
                    {
                        car = recordPlateBuilder
                             .WithError(null)
                             .WithData(dataModelBuilder
                                         .WithLastUpdate(DateTime.Now)
                                         .WithDiscount("0")
                                         .WithHeaderTitle(null)
                                         .WithFooterTitle(null)
                                         .WithUserInfo(new List<IndicatorUserModel>
                                         {
                                                    indicatorUserBuilder.WithDescription("de comportamiento en acelaración y frenado acumulados")
                                                    .WithID("5037").WithValue("80").Build(),
                                                    indicatorUserBuilder.WithDescription("Kilómetros recorridos")
                                                    .WithID("2").WithValue("3379").Build(),
                                         })
                                         .WithComparisonInfo(new List<IndicatorComparisonModel>
                                         {
                                                     indicatorComparisonBuilder.WithDescription("Velocidad máxima")
                                                    .WithComunityValue(0).WithUserValue(6).WithMaxValue(0).Build(),
                                                    indicatorComparisonBuilder.WithDescription("% de comportamiento en acelaración y frenado")
                                                    .WithComunityValue(100).WithUserValue(100).WithMaxValue(200).Build()
                                         })
                                         .Build())
                             .WithPlate(plate)
                             .WithPlateId("DA78670004")
                             .Build()
                    };
                    break;
                // Plate id DA78670005. This is the last plate with records, so PRU006 to PRU011
                // from the six-plate client fall to the default branch.
                case "PRU005":
                    car = new CarDataContainer
                    {
                        car = recordPlateBuilder
                             .WithError(null)
                             .WithData(dataModelBuilder
                                         .WithLastUpdate(DateTime.Now)
                                         .WithDiscount("0")
                                         .WithHeaderTitle(null)
                                         .WithFooterTitle(null)
                                         .WithUserInfo(new List<IndicatorUserModel>
                                         {
                                                    indicatorUserBuilder.WithDescription("de comportamiento en acelaración y frenado acumulados")
                                                    .WithID("5037").WithValue("80").Build(),
                                                    indicatorUserBuilder.WithDescription("Kilómetros recorridos")
                                                    .WithID("2").WithValue("3379").Build(),
                                         })
                                         .WithComparisonInfo(new List<IndicatorComparisonModel>
                                         {
                                                     indicatorComparisonBuilder.WithDescription("Velocidad máxima")
                                                    .WithComunityValue(0).WithUserValue(6).WithMaxValue(0).Build(),
                                                    indicatorComparisonBuilder.WithDescription("% de comportamiento en acelaración y frenado")
                                                    .WithComunityValue(100).WithUserValue(100).WithMaxValue(200).Build()
                                         })
                                         .Build())
                             .WithPlate(plate)
                             .WithPlateId("DA78670005")
                             .Build()
                    };
                    break;
                // Reached for every plate from PRU006 on and for any other string.
                default:
                    // Error body for plates without records. It has the same shape, code 404 and
                    // message NotFound as in PlatesByAccountId, with a reason saying no data
                    // exists for the query.
                    this.responseString = "{\"error\":{\"errors\":[{" +
                        "\"domain\":\"mobility.example\"," +
                        "\"reason\":\"No existen datos para la consulta\"," +
                        "\"location\":\"Dortalin.Web.Services.Mobility.Controllers.MobilityController server: srv02.example\"," +
                        "\"type\":\"System.Web.HttpException\"" +
                        "}],\"code\":404," +
                        "\"message\":\"NotFound\"}}";
                    // As in the error branch above, the container returned afterwards is the empty
                    // one created at the start.
                    this.LaunchExceptionResponse(responseString);
                    break;
            }

            return car;
        }

        /// <summary>
        /// Ignores plateId and always answers with the same single location, deserialized from a
        /// fixed JSON object.
        /// </summary>
        public ScopeResponse LocationByScope(string plateId)
        {
            // The Position array holds two numbers with the negative one first, the same order the
            // trip items and position lists use. UnitId UBIDEV005 is not among the plate ids that
            // PlatesByAccountId hands out, which stop at UBIDEV004.
            responseString = "{\"LocalTimestamp\":\"2017-07-06T13:19:27-05:00\",\"Id\":\"58c55619-7420-4a71-bc55-e60ea90c2d16\",\"Description\":\"IHP292\",\"UnitId\":\"UBIDEV005\",\"Position\":[-75.57534,6.22820],\"Location\":\"26201-26353 Carrera 48, El Poblado, Medellín, Antioquia, 050021, Colombia\"}";
            // Newtonsoft maps JSON names to ScopeResponse properties. By default, a name with no
            // matching property is skipped rather than raising an error.
            return JsonConvert.DeserializeObject<ScopeResponse>(responseString);
        }

        /// <summary>
        /// Ignores the location argument and returns one event parsed from fixed JSON, whatever is
        /// asked.
        /// </summary>
        public SonarResponse LocationBySonar(LocationModel location)
        {
            // The single event names its latitude and longitude fields, unlike the unnamed
            // Position pair in LocationByScope. The address value contains an escaped newline,
            // written with a doubled backslash so the JSON text itself holds the escape.
            responseString = "{\"events\":[{\"regId\":3506911452,\"mId\":\"L3YT\",\"eventID\":17,\"eventDescription\":\"Reporte por tiempo (Apagado)\",\"address\":\"Calle 80 70,Santa Rosa,Suba,Bogota,Cundinamarca\\nCerca a: Carrefur Cl80\",\"gps_GMT\":\"2017-07-25 22:24:38\",\"system_GMT\":\"2017-07-26 15:52:25\",\"latitude\":4.693075,\"longitude\":-74.085075,\"speed\":5,\"precision\":43,\"altitude\":2584,\"heading\":269,\"age\":1}]}";
            // A field that SonarResponse lacks is skipped by default, so a renamed property would
            // quietly stay at its default value.
            return JsonConvert.DeserializeObject<SonarResponse>(responseString);
        }

        /// <summary>
        /// Returns the trips for a plate id. Device and date are not read, so every date gives the
        /// same trips. The known ids are DA78670001 to DA78670006.
        /// </summary>
        public TripScopeModel TripsByPlateAndDate(string device, string plateId, string date)
        {
            // Every branch overwrites this, including default, so this initial object is never
            // returned.
            TripScopeModel trip = new TripScopeModel();

            // The string match is exact and case-sensitive, so "da78670001" takes the default
            // branch.
            switch (plateId)
            {
                // Two trips. Trip 881478770 has positions in TripPositionsById, while 871479260
                // has no case there and gets a default position object. Every known branch reports
                // TotalResults 209, with page and page size 0, whatever number of items it lists.
                case "DA78670001":
                    // Items are listed newest first by start timestamp. Each carries start and end
                    // positions as two-number lists, a distance, and counts of exceptions and
                    // driver behaviour exceptions.
                    trip = tripsPlateDateBuilder
                        .WithPage(0).WithPageSize(0).WithTotalResults(209)
                        .WithItems(new List<TripItem>
                        {
                            tripItemBuilder.WithId(881478770).WithStartLocalTimestamp("2018-01-19T07:06:45-05:00")
                            .WithStartPosition(new List<double>{ -75.57221, 6.16713 }).WithEndLocalTimestamp("2018-01-19T07:36:49-05:00")
                            .WithEndPosition(new List<double>{ -75.57919, 6.25317 }).WithDistance(9.953)
                            .WithStartLocation("34DD2 Carrera 27D, Siena, Envigado, Antioquia, Colombia")
                            .WithEndLocation("632-63100 Calle 49, Laureles - Estadio, Medellín, Antioquia, Colombia")
                            .WithNumberOfExceptions(0).WithNumberOfDriverBehaviourExceptions(0)
                            .Build(),
                            tripItemBuilder.WithId(871479260).WithStartLocalTimestamp("2018-01-01T16:52:01-05:00")
                            .WithStartPosition(new List<double>{ -75.57226, 6.16684 }).WithEndLocalTimestamp("2018-01-01T17:03:44-05:00")
                            .WithEndPosition(new List<double>{ -75.57889, 6.15774 }).WithDistance(2.661)
                            .WithStartLocation("34DD2 Carrera 27D, Siena, Envigado, Antioquia, Colombia")
                            .WithEndLocation("25b228-25b324 Caldas-Envigado, Villa Trina, Envigado, Antioquia, 055421, Colombia")
                            .WithNumberOfExceptions(0).WithNumberOfDriverBehaviourExceptions(0)
                            .Build()
                        }).Build();
                    break;

                // Three trips, and all three ids (879919095, 879265560 and 879236939) share one
                // position list in TripPositionsById. The first trip reports one driver behaviour
                // exception and the other two report none.
                case "DA78670002":
                    trip = tripsPlateDateBuilder
                        .WithPage(0).WithPageSize(0).WithTotalResults(209)
                        .WithItems(new List<TripItem>
                        {
                            tripItemBuilder.WithId(879919095).WithStartLocalTimestamp("2018-01-16T19:48:41-05:00")
                            .WithStartPosition(new List<double>{ -75.57228, 6.16703 }).WithEndLocalTimestamp("2018-01-16T20:07:51-05:00")
                            .WithEndPosition(new List<double>{ -75.59608, 6.16881 }).WithDistance(3.9)
                            .WithStartLocation("27297-27363 Calle 36 Sur, Siena, Envigado, Antioquia, 055420, Colombia")
                            .WithEndLocation("Calle 41Sur, Zona 8, Envigado, Envigado, 055422, Colombia")
                            .WithNumberOfExceptions(0).WithNumberOfDriverBehaviourExceptions(1)
                            .Build(),
                            tripItemBuilder.WithId(879265560).WithStartLocalTimestamp("2018-01-15T19:57:55-05:00")
                            .WithStartPosition(new List<double>{ -75.57725, 6.1568 }).WithEndLocalTimestamp("2018-01-15T20:08:07-05:00")
                            .WithEndPosition(new List<double>{ -75.57228, 6.16703 }).WithDistance(2.508)
                            .WithStartLocation("38b Sur2-38b Sur26 Carrera 27, Villa Trina, Envigado, Envigado, 055421, Colombia")
                            .WithEndLocation("27297-27363 Calle 36 Sur, Siena, Envigado, Antioquia, 055420, Colombia")
                            .WithNumberOfExceptions(0).WithNumberOfDriverBehaviourExceptions(0)
                            .Build(),
                            tripItemBuilder.WithId(879236939).WithStartLocalTimestamp("2018-01-15T18:37:18-05:00")
                            .WithStartPosition(new List<double>{ -75.59626, 6.16879 }).WithEndLocalTimestamp("2018-01-15T18:55:03-05:00")
                            .WithEndPosition(new List<double>{ -75.57689, 6.15659 }).WithDistance(3.486)
                            .WithStartLocation("Calle 41Sur, Zona 8, Envigado, Envigado, 055422, Colombia")
                            .WithEndLocation("38b Sur2-38b Sur26 Carrera 27, Villa Trina, Envigado, Envigado, 055421, Colombia")
                            .WithNumberOfExceptions(0).WithNumberOfDriverBehaviourExceptions(0)
                            .Build()
                        }).Build();
                    break;

                // Three trips. The first and third use the same id, 880153888, so both resolve to
                // one position list in TripPositionsById, and the middle one uses 880540560. The
                // two later trips each report four driver behaviour exceptions.
                case "DA78670003":
                    trip = tripsPlateDateBuilder
                        .WithPage(0).WithPageSize(0).WithTotalResults(209)
                        .WithItems(new List<TripItem>
                        {
                            tripItemBuilder.WithId(880153888).WithStartLocalTimestamp("2018-01-19T07:06:45-05:00")
                            .WithStartPosition(new List<double>{ -75.57221, 6.16713 }).WithEndLocalTimestamp("2018-01-19T07:36:49-05:00")
                            .WithEndPosition(new List<double>{ -75.57919, 6.25317 }).WithDistance(9.953)
                            .WithStartLocation("34DD2 Carrera 27D, Siena, Envigado, Antioquia, Colombia")
                            .WithEndLocation("632-63100 Calle 49, Laureles - Estadio, Medellín, Antioquia, Colombia")
                            .WithNumberOfExceptions(0).WithNumberOfDriverBehaviourExceptions(0)
                            .Build(),
                            tripItemBuilder.WithId(880540560).WithStartLocalTimestamp("2018-01-17T17:41:31-05:00")
                            .WithStartPosition(new List<double>{ -75.57459, 6.22833 }).WithEndLocalTimestamp("2018-01-17T18:27:54-05:00")
                            .WithEndPosition(new List<double>{ -75.57221, 6.16713 }).WithDistance(9.2)
                            .WithStartLocation("2452-24100 Carrera 48, El Poblado, Medellín, Antioquia, Colombia")
                            .WithEndLocation("34DD2 Carrera 27D, Siena, Envigado, Antioquia, Colombia")
                            .WithNumberOfExceptions(0).WithNumberOfDriverBehaviourExceptions(4)
                            .Build(),
                            tripItemBuilder.WithId(880153888).WithStartLocalTimestamp("2018-01-17T06:52:11-05:00")
                            .WithStartPosition(new List<double>{ -75.57171, 6.16709 }).WithEndLocalTimestamp("2018-01-17T07:22:27-05:00")
                            .WithEndPosition(new List<double>{ -75.57459, 6.22833 }).WithDistance(6.878)
                            .WithStartLocation("27297-27363 Calle 36 Sur, Siena, Envigado, Envigado, 055420, Colombia")
                            .WithEndLocation("2452-24100 Carrera 48, El Poblado, Medellín, Antioquia, Colombia")
                            .WithNumberOfExceptions(0).WithNumberOfDriverBehaviourExceptions(4)
                            .Build()
                        }).Build();
                    break;

                // Same three trips as DA78670003 apart from the first id, 879946415. Trips
                // 880540560 and 880153888 recur from DA78670003 to DA78670005 with identical
                // fields.
                case "DA78670004":
                    trip = tripsPlateDateBuilder
                        .WithPage(0).WithPageSize(0).WithTotalResults(209)
                        .WithItems(new List<TripItem>
                        {
                            tripItemBuilder.WithId(879946415).WithStartLocalTimestamp("2018-01-19T07:06:45-05:00")
                            .WithStartPosition(new List<double>{ -75.57221, 6.16713 }).WithEndLocalTimestamp("2018-01-19T07:36:49-05:00")
                            .WithEndPosition(new List<double>{ -75.57919, 6.25317 }).WithDistance(9.953)
                            .WithStartLocation("34DD2 Carrera 27D, Siena, Envigado, Antioquia, Colombia")
                            .WithEndLocation("632-63100 Calle 49, Laureles - Estadio, Medellín, Antioquia, Colombia")
                            .WithNumberOfExceptions(0).WithNumberOfDriverBehaviourExceptions(0)
                            .Build(),
                            tripItemBuilder.WithId(880540560).WithStartLocalTimestamp("2018-01-17T17:41:31-05:00")
                            .WithStartPosition(new List<double>{ -75.57459, 6.22833 }).WithEndLocalTimestamp("2018-01-17T18:27:54-05:00")
                            .WithEndPosition(new List<double>{ -75.57221, 6.16713 }).WithDistance(9.2)
                            .WithStartLocation("2452-24100 Carrera 48, El Poblado, Medellín, Antioquia, Colombia")
                            .WithEndLocation("34DD2 Carrera 27D, Siena, Envigado, Antioquia, Colombia")
                            .WithNumberOfExceptions(0).WithNumberOfDriverBehaviourExceptions(4)
                            .Build(),
                            tripItemBuilder.WithId(880153888).WithStartLocalTimestamp("2018-01-17T06:52:11-05:00")
                            .WithStartPosition(new List<double>{ -75.57171, 6.16709 }).WithEndLocalTimestamp("2018-01-17T07:22:27-05:00")
                            .WithEndPosition(new List<double>{ -75.57459, 6.22833 }).WithDistance(6.878)
                            .WithStartLocation("27297-27363 Calle 36 Sur, Siena, Envigado, Envigado, 055420, Colombia")
                            .WithEndLocation("2452-24100 Carrera 48, El Poblado, Medellín, Antioquia, Colombia")
                            .WithNumberOfExceptions(0).WithNumberOfDriverBehaviourExceptions(4)
                            .Build()
                        }).Build();
                    break;

                // Differs from DA78670004 only in the first id, 879919095, which also appears
                // under DA78670002 with different trip data. TripPositionsById looks only at the
                // id, so both map to the same positions.
                case "DA78670005":
                    trip = tripsPlateDateBuilder
                        .WithPage(0).WithPageSize(0).WithTotalResults(209)
                        .WithItems(new List<TripItem>
                        {
                            tripItemBuilder.WithId(879919095).WithStartLocalTimestamp("2018-01-19T07:06:45-05:00")
                            .WithStartPosition(new List<double>{ -75.57221, 6.16713 }).WithEndLocalTimestamp("2018-01-19T07:36:49-05:00")
                            .WithEndPosition(new List<double>{ -75.57919, 6.25317 }).WithDistance(9.953)
                            .WithStartLocation("34DD2 Carrera 27D, Siena, Envigado, Antioquia, Colombia")
                            .WithEndLocation("632-63100 Calle 49, Laureles - Estadio, Medellín, Antioquia, Colombia")
                            .WithNumberOfExceptions(0).WithNumberOfDriverBehaviourExceptions(0)
                            .Build(),
                            tripItemBuilder.WithId(880540560).WithStartLocalTimestamp("2018-01-17T17:41:31-05:00")
                            .WithStartPosition(new List<double>{ -75.57459, 6.22833 }).WithEndLocalTimestamp("2018-01-17T18:27:54-05:00")
                            .WithEndPosition(new List<double>{ -75.57221, 6.16713 }).WithDistance(9.2)
                            .WithStartLocation("2452-24100 Carrera 48, El Poblado, Medellín, Antioquia, Colombia")
                            .WithEndLocation("34DD2 Carrera 27D, Siena, Envigado, Antioquia, Colombia")
                            .WithNumberOfExceptions(0).WithNumberOfDriverBehaviourExceptions(4)
                            .Build(),
                            tripItemBuilder.WithId(880153888).WithStartLocalTimestamp("2018-01-17T06:52:11-05:00")
                            .WithStartPosition(new List<double>{ -75.57171, 6.16709 }).WithEndLocalTimestamp("2018-01-17T07:22:27-05:00")
                            .WithEndPosition(new List<double>{ -75.57459, 6.22833 }).WithDistance(6.878)
                            .WithStartLocation("27297-27363 Calle 36 Sur, Siena, Envigado, Envigado, 055420, Colombia")
                            .WithEndLocation("2452-24100 Carrera 48, El Poblado, Medellín, Antioquia, Colombia")
                            .WithNumberOfExceptions(0).WithNumberOfDriverBehaviourExceptions(4)
                            .Build()
                        }).Build();
                    break;

                // No record from RecordsByPlate carries this plate id, so this branch is reached
                // only by passing the id directly. Of its three trips, only 1018984784 has
                // positions; the other two, including the 0.086 trip, get a default position
                // object.
                case "DA78670006":
                    trip = tripsPlateDateBuilder
                        .WithPage(0).WithPageSize(0).WithTotalResults(209)
                        .WithItems(new List<TripItem>
                        {
                            tripItemBuilder.WithId(1018984784).WithStartLocalTimestamp("2018-08-27T06:44:20-05:00")
                            .WithStartPosition(new List<double>{ -75.59992, 6.25988 }).WithEndLocalTimestamp("2018-08-27T07:17:25-05:00")
                            .WithEndPosition(new List<double>{ -75.57378, 6.22813 }).WithDistance(6.522)
                            .WithStartLocation("48 Carrera 81B, Medellin, Calasanz, Antioquia, Colombia")
                            .WithEndLocation("45 Calle 26, Medellin, Colombia, Antioquia, Colombia")
                            .WithNumberOfExceptions(0).WithNumberOfDriverBehaviourExceptions(0)
                            .Build(),
                            tripItemBuilder.WithId(1018743826).WithStartLocalTimestamp("2018-08-26T19:27:37-05:00")
                            .WithStartPosition(new List<double>{ -75.59968, 6.27098 }).WithEndLocalTimestamp("2018-08-26T19:31:12-05:00")
                            .WithEndPosition(new List<double>{ -75.59986, 6.27102 }).WithDistance(0.086)
                            .WithStartLocation("Calle 54, Medellin, El Pesebre, Antioquia, Colombia")
                            .WithEndLocation("Calle 54, Medellin, El Pesebre, Antioquia, Colombia")
                            .WithNumberOfExceptions(0).WithNumberOfDriverBehaviourExceptions(0)
                            .Build(),
                            tripItemBuilder.WithId(1018742053).WithStartLocalTimestamp("2018-08-26T19:13:36-05:00")
                            .WithStartPosition(new List<double>{ -75.59967, 6.26037 }).WithEndLocalTimestamp("2018-08-26T19:23:59-05:00")
                            .WithEndPosition(new List<double>{ -75.59953, 6.27113 }).WithDistance(1.334)
                            .WithStartLocation("48 Carrera 81B, Medellin, Calasanz, Antioquia, Colombia")
                            .WithEndLocation("Calle 54, Medellin, El Pesebre, Antioquia, Colombia")
                            .WithNumberOfExceptions(0).WithNumberOfDriverBehaviourExceptions(0)
                            .Build()
                        }).Build();
                    break;

                // Unknown plate ids get an empty item list with TotalResults 0 instead of an
                // error, unlike the unknown inputs of PlatesByAccountId and RecordsByPlate.
                default:
                    trip = tripsPlateDateBuilder
                        .WithPage(0).WithPageSize(0).WithTotalResults(0)
                        .WithItems(new List<TripItem>{})
                        .Build();
                    break;
            }

            return trip;
        }

        /// <summary>
        /// Returns the coordinate list for a trip id; device is not read. Each known id gets 39
        /// pairs, each a two-element list in the same order as the trip positions, while
        /// TotalResults says 79.
        /// </summary>
        public ScopeTripPositions TripPositionsById(string device, long tripId)
        {
            // Returned unchanged when no case matches, so an unknown id yields whatever defaults
            // ScopeTripPositions has rather than an error.
            ScopeTripPositions position = new ScopeTripPositions();

            // Switching on a long means trip ids must match exactly. Ids 871479260, 1018743826 and
            // 1018742053 from the trip lists have no case here.
            switch (tripId)
            {
                // Positions for the trip listed first under DA78670001. The first pair equals that
                // trip's start position.
                case 881478770:
                    position = tripPositionsBuilder
                    .WithPage(0).WithPageSize(0).WithTotalResults(79)
                    .WithItems(new List<List<double>> {
                        new List<double>() { -75.57221, 6.16713 },
                        new List<double>() { -75.58058, 6.17422 },
                        new List<double>() { -75.58067, 6.17499 },
                        new List<double>() { -75.58065, 6.17575 },
                        new List<double>() { -75.58052, 6.17596 },
                        new List<double>() { -75.58027, 6.17631 },
                        new List<double>() { -75.58049, 6.17712 },
                        new List<double>() { -75.58104, 6.17897 },
                        new List<double>() { -75.58107, 6.17948 },
                        new List<double>() { -75.58111, 6.17995 },
                        new List<double>() { -75.58131, 6.18117 },
                        new List<double>() { -75.58138, 6.18178 },
                        new List<double>() { -75.58221, 6.18267 },
                        new List<double>() { -75.58277, 6.18326 },
                        new List<double>() { -75.58297, 6.18379 },
                        new List<double>() { -75.58288, 6.18409 },
                        new List<double>() { -75.58266, 6.18463 },
                        new List<double>() { -75.58261, 6.1848 },
                        new List<double>() { -75.58299, 6.18547 },
                        new List<double>() { -75.58338, 6.18614 },
                        new List<double>() { -75.58372, 6.18656 },
                        new List<double>() { -75.58427, 6.18703 },
                        new List<double>() { -75.58423, 6.18746 },
                        new List<double>() { -75.58367, 6.18791 },
                        new List<double>() { -75.58329, 6.18814 },
                        new List<double>() { -75.58286, 6.18887 },
                        new List<double>() { -75.5825, 6.19 },
                        new List<double>() { -75.58238, 6.19046 },
                        new List<double>() { -75.58171, 6.19316 },
                        new List<double>() { -75.57979, 6.19894 },
                        new List<double>() { -75.57966, 6.19947 },
                        new List<double>() { -75.57942, 6.20086 },
                        new List<double>() { -75.57905, 6.20378 },
                        new List<double>() { -75.57893, 6.20487 },
                        new List<double>() { -75.57865, 6.20643 },
                        new List<double>() { -75.5784, 6.20802 },
                        new List<double>() { -75.57768, 6.21312 },
                        new List<double>() { -75.57721, 6.2165 },
                        new List<double>() { -75.57706, 6.21731 }
                    }).Build();
                    break;

                // Positions for trip 880540560; the first pair equals its start position,
                // -75.57459 and 6.22833. The list ends with a trailing comma, which a C#
                // collection initializer accepts.
                case 880540560:
                    position = tripPositionsBuilder
                    .WithPage(0).WithPageSize(0).WithTotalResults(79)
                    .WithItems(new List<List<double>> {
                        new List<double>() { -75.57459, 6.22833 },
                        new List<double>() { -75.57436, 6.22887 },
                        new List<double>() { -75.57434, 6.22898 },
                        new List<double>() { -75.57329, 6.23045 },
                        new List<double>() { -75.57334, 6.23022 },
                        new List<double>() { -75.57308, 6.23006 },
                        new List<double>() { -75.57256, 6.22986 },
                        new List<double>() { -75.57212, 6.22956 },
                        new List<double>() { -75.57229, 6.22914 },
                        new List<double>() { -75.57279, 6.22845 },
                        new List<double>() { -75.57302, 6.22814 },
                        new List<double>() { -75.57327, 6.22765 },
                        new List<double>() { -75.57293, 6.22741 },
                        new List<double>() { -75.57285, 6.22721 },
                        new List<double>() { -75.57313, 6.2268 },
                        new List<double>() { -75.57342, 6.22634 },
                        new List<double>() { -75.57364, 6.22603 },
                        new List<double>() { -75.57377, 6.22571 },
                        new List<double>() { -75.57318, 6.22558 },
                        new List<double>() { -75.57250, 6.22547 },
                        new List<double>() { -75.57191, 6.22516 },
                        new List<double>() { -75.57150, 6.22493 },
                        new List<double>() { -75.57140, 6.22456 },
                        new List<double>() { -75.57138, 6.22386 },
                        new List<double>() { -75.57149, 6.22282 },
                        new List<double>() { -75.57157, 6.22214 },
                        new List<double>() { -75.57161, 6.22155 },
                        new List<double>() { -75.57177, 6.21947 },
                        new List<double>() { -75.57176, 6.21900 },
                        new List<double>() { -75.57168, 6.21827 },
                        new List<double>() { -75.57165, 6.21774 },
                        new List<double>() { -75.57179, 6.21709 },
                        new List<double>() { -75.57254, 6.21570 },
                        new List<double>() { -75.57289, 6.21520 },
                        new List<double>() { -75.57321, 6.21453 },
                        new List<double>() { -75.57319, 6.21434 },
                        new List<double>() { -75.57320, 6.21421 },
                        new List<double>() { -75.57332, 6.21384 },
                        new List<double>() { -75.57358, 6.21342 },
                    }).Build();
                    break;

                // Five ids share one list, so trips from DA78670002, DA78670004, DA78670005 and
                // DA78670006 all draw the same route. Its first pair is not equal to any of those
                // trips' start positions.
                case 879946415:
                case 879919095:
                case 879265560:
                case 879236939:
                case 1018984784:
                    position = tripPositionsBuilder
                    .WithPage(0).WithPageSize(0).WithTotalResults(79)
                    .WithItems(new List<List<double>> {
                        new List<double>() { -75.596, 6.16863 },
                        new List<double>() { -75.59594, 6.169 },
                        new List<double>() { -75.5959, 6.16934 },
                        new List<double>() { -75.57267, 6.17032 },
                        new List<double>() { -75.59537, 6.17022 },
                        new List<double>() { -75.59516, 6.17045 },
                        new List<double>() { -75.59483, 6.1708 },
                        new List<double>() { -75.59272, 6.17304 },
                        new List<double>() { -75.58958, 6.17747 },
                        new List<double>() { -75.58937, 6.17737 },
                        new List<double>() { -75.58908, 6.17719 },
                        new List<double>() { -75.58843, 6.17658 },
                        new List<double>() { -75.5883, 6.17575 },
                        new List<double>() { -75.58849, 6.17525 },
                        new List<double>() { -75.5885, 6.17453 },
                        new List<double>() { -75.588, 6.17409 },
                        new List<double>() { -75.58684, 6.17338 },
                        new List<double>() { -75.58708, 6.17286 },
                        new List<double>() { -75.58726, 6.17233 },
                        new List<double>() { -75.58678, 6.17205 },
                        new List<double>() { -75.58635, 6.17178 },
                        new List<double>() { -75.58604, 6.1716 },
                        new List<double>() { -75.58538, 6.17119 },
                        new List<double>() { -75.58473, 6.17078 },
                        new List<double>() { -75.58503, 6.17014 },
                        new List<double>() { -75.58474, 6.16992 },
                        new List<double>() { -75.58444, 6.16972 },
                        new List<double>() { -75.58367, 6.16922 },
                        new List<double>() { -75.58323, 6.16876 },
                        new List<double>() { -75.58299, 6.16837 },
                        new List<double>() { -75.58222, 6.18309 },
                        new List<double>() { -75.58257, 6.16745 },
                        new List<double>() { -75.5825, 6.16731 },
                        new List<double>() { -75.58208, 6.16657 },
                        new List<double>() { -75.58194, 6.1663 },
                        new List<double>() { -75.58151, 6.16591 },
                        new List<double>() { -75.58118, 6.16554 },
                        new List<double>() { -75.58071, 6.16497 },
                        new List<double>() { -75.58033, 6.16495 }
                    }).Build();
                    break;

                // Positions for 880153888, which appears twice under DA78670003 and once each
                // under DA78670004 and DA78670005. The first pair equals that trip's start
                // position.
                case 880153888:
                    position = tripPositionsBuilder
                    .WithPage(0).WithPageSize(0).WithTotalResults(79)
                    .WithItems(new List<List<double>> {
                        new List<double>() { -75.57171, 6.16709 },
                        new List<double>() { -75.57267, 6.16933 },
                        new List<double>() { -75.57209, 6.16997 },
                        new List<double>() { -75.57267, 6.17032 },
                        new List<double>() { -75.57313, 6.17076 },
                        new List<double>() { -75.57333, 6.17112 },
                        new List<double>() { -75.57392, 6.17147 },
                        new List<double>() { -75.57506, 6.17261 },
                        new List<double>() { -75.57519, 6.17296 },
                        new List<double>() { -75.57451, 6.17496 },
                        new List<double>() { -75.57456, 6.17509 },
                        new List<double>() { -75.57493, 6.17629 },
                        new List<double>() { -75.57544, 6.17688 },
                        new List<double>() { -75.57567, 6.17695 },
                        new List<double>() { -75.57592, 6.17706 },
                        new List<double>() { -75.57624, 6.1775 },
                        new List<double>() { -75.5764, 6.17776 },
                        new List<double>() { -75.57683, 6.17816 },
                        new List<double>() { -75.57705, 6.17852 },
                        new List<double>() { -75.57717, 6.17894 },
                        new List<double>() { -75.57825, 6.17991 },
                        new List<double>() { -75.5785, 6.17999 },
                        new List<double>() { -75.5795, 6.18 },
                        new List<double>() { -75.58014, 6.18001 },
                        new List<double>() { -75.58053, 6.18032 },
                        new List<double>() { -75.58061, 6.18045 },
                        new List<double>() { -75.5807, 6.18062 },
                        new List<double>() { -75.58109, 6.18119 },
                        new List<double>() { -75.58126, 6.18191 },
                        new List<double>() { -75.58173, 6.18287 },
                        new List<double>() { -75.58222, 6.18309 },
                        new List<double>() { -75.58244, 6.18312 },
                        new List<double>() { -75.58259, 6.1833 },
                        new List<double>() { -75.58296, 6.18375 },
                        new List<double>() { -75.58278, 6.18422 },
                        new List<double>() { -75.5826, 6.18504 },
                        new List<double>() { -75.58281, 6.18554 },
                        new List<double>() { -75.58281, 6.18573 },
                        new List<double>() { -75.58274, 6.18586 }
                    }).Build();
                    break;

                // With no matching case, position stays as the object created before the switch.
                default:
                    break;
            }

            return position;
        }

        /// <summary>
        /// This overload takes a SonarAuthorizationToken and returns ScopeResponse, and it is not
        /// served here. Only the token-less LocationBySonar returns data.
        /// </summary>
        public ScopeResponse LocationBySonar(LocationModel location, SonarAuthorizationToken token)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// No token is produced, so a caller that fetches a token before using the token overloads
        /// fails here first.
        /// </summary>
        public SonarAuthorizationToken GetSonarToken()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The token overload of the trip lookup throws; the three-argument version above is the
        /// one that answers.
        /// </summary>
        public TripScopeModel TripsByPlateAndDate(string device, string plateId, string date, SonarAuthorizationToken token)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Takes a DriverTripItem instead of a trip id and throws. The overload that takes a long
        /// id returns positions.
        /// </summary>
        public SonarTripPositions TripPositionsById(DriverTripItem trip, string plateId, SonarAuthorizationToken token)
        {
            throw new NotSupportedException();
        }
    }
}
