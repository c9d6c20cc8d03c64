/*
 * Answers insurance queries with fixed replies chosen by literal comparison of the inputs: a
 * joined document key, a plate, an assistance area, a SOAT request plate or a policy number.
 * Builders held in fields or created per call assemble the returned objects. Unmatched inputs
 * either throw or leave a canned JSON error payload in the shared responseString field. Plates
 * from FetchAvailableVehicles are the keys FetchPolicyInformationWithCoverages looks up, though
 * only PRU001 to PRU014 have policy entries there. LocationInformation reads the authentication
 * store resolved in the constructor, so a profile must be cached before it is called.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.InsuranceService;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Insurance;
using ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Policy;
using ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Soat;
using ZalvaVel.Core.Resources;
using System;
using System.Globalization;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks
{
    /// <summary>
    /// Implements IInsuranceRepository with hard-coded, synchronous responses. Each method decides
    /// its outcome only from string comparisons on its arguments or on the cached profile. Adding a
    /// scenario therefore means adding a case label or branch here, and keeping the keys in step
    /// across methods where one method's output feeds another's input, as the plates from
    /// FetchAvailableVehicles do for FetchPolicyInformationWithCoverages. No method keeps a record
    /// of earlier calls except through responseString.
    /// </summary>
    public class InsuranceRepositoryMock : IInsuranceRepository
    {
        /// <summary>
        /// Holds the last canned error JSON written by the default branch of FetchAvailableVehicles
        /// or FetchPolicyInformationWithCoverages. It starts empty. Because it is an instance field
        /// and not a local, a payload written by one call is still there on the next call to either
        /// method. Both methods read it in their fallback deserialization, so what they parse can
        /// depend on the order of earlier calls on the same instance.
        /// </summary>
        private string responseString = string.Empty;

        /// <summary>
        /// These builders are created once per repository instance and reused for every call and
        /// for every entry within a list. Each chain below sets its fields before calling Build.
        /// Any state a builder keeps between Build calls therefore carries across entries and
        /// across calls on the same instance.
        /// </summary>
        private readonly LocationInformationBuilder locationInformationBuilder;
        private readonly AvailableVehiclesBuilder availableVehiclesBuilder;
        private readonly InfoPolicyBuilder infoPolicyBuilder;
        private readonly CoverageBuilder coverageBuilder;
        /// <summary>
        /// Obtained from the service locator, not passed in. LocationInformation reads its
        /// CachedProfile at call time, so the account check always sees the profile current at that
        /// moment, not the one current at construction.
        /// </summary>
        private readonly IAuthenticationStore authenticationStore;

        /// <summary>
        /// Takes no arguments. It needs an IAuthenticationStore registered with ServiceLocator
        /// before the repository is constructed, because that dependency is resolved exactly once,
        /// here. The four field builders are plain instances with no dependencies.
        /// </summary>
        public InsuranceRepositoryMock()
        {
            locationInformationBuilder = new LocationInformationBuilder();
            availableVehiclesBuilder = new AvailableVehiclesBuilder();
            infoPolicyBuilder = new InfoPolicyBuilder();
            coverageBuilder = new CoverageBuilder();
            // Resolved a single time and kept in a readonly field, so this instance keeps using
            // the store it got here even if the locator's registration changes later.
            authenticationStore = ServiceLocator.Get<IAuthenticationStore>();
        }

        /// <summary>
        /// Joins documentType and documentNumber into one key and matches it against seven fixed
        /// identities, C11200001 to C11200007. Each match fills Vehicles with a fixed plate list
        /// from the shared availableVehiclesBuilder. Any other key throws a plain Exception whose
        /// Message is the reason text from a canned 404 payload. Callers testing the not-found path
        /// must catch Exception, not ZalvaVelException, and read Message to see the reason.
        /// </summary>
        public AvailableVehiclesResponse FetchAvailableVehicles(string documentType, string documentNumber)
        {
            // A fresh response per call. Only its Vehicles property is set below, so its other
            // members keep whatever the type's constructor gives them.
            var availableVehiclesResponse = new AvailableVehiclesResponse();
            // Format with "{0}{1}" just concatenates; the culture argument changes nothing for
            // string arguments. Example: documentType "C" and documentNumber "11200001" give
            // "C11200001", the first case. Only the joined text is compared, so "C1" plus
            // "1200001" hits the same case. A null argument formats as empty, so documentNumber
            // "C11200001" with a null type also matches. Case labels compare ordinally and
            // case-sensitively, so "c11200001" falls to the default.
            switch (string.Format(CultureInfo.CurrentCulture, "{0}{1}", documentType, documentNumber))
            {
                // Single-plate identity. PRU001 is one of the plates
                // FetchPolicyInformationWithCoverages answers with a full policy.
                case "C11200001":
                    availableVehiclesResponse.Vehicles = availableVehiclesBuilder.WithVehicles(new List<string>() { "PRU001" }).Build();
                    break;
                // Largest list: 25 plates, PRU002 through PRU026, counted inclusively. Only PRU002
                // to PRU014 have policy cases. PRU015 to PRU026 reach the policy method's default
                // branch.
                case "C11200002":
                    availableVehiclesResponse.Vehicles = availableVehiclesBuilder.WithVehicles(new List<string>() { "PRU002", "PRU003", "PRU004", "PRU005", "PRU006", "PRU007", "PRU008", "PRU009", "PRU010", "PRU011", "PRU012", "PRU013", "PRU014", "PRU015", "PRU016", "PRU017", "PRU018", "PRU019", "PRU020", "PRU021", "PRU022", "PRU023", "PRU024", "PRU025", "PRU026" }).Build();
                    break;
                // Two plates, PRU027 and the three-letter value "PRU". Neither matches a case in
                // FetchPolicyInformationWithCoverages.
                case "C11200003":
                    availableVehiclesResponse.Vehicles = availableVehiclesBuilder.WithVehicles(new List<string>() { "PRU027", "PRU" }).Build();
                    break;
                // This case and the next two each return exactly one plate: PRU028, PRU029 and
                // PRU030 in turn. None of the three has a case in
                // FetchPolicyInformationWithCoverages.
                case "C11200004":
                    availableVehiclesResponse.Vehicles = availableVehiclesBuilder.WithVehicles(new List<string>() { "PRU028" }).Build();
                    break;
                case "C11200005":
                    availableVehiclesResponse.Vehicles = availableVehiclesBuilder.WithVehicles(new List<string>() { "PRU029" }).Build();
                    break;
                case "C11200006":
                    availableVehiclesResponse.Vehicles = availableVehiclesBuilder.WithVehicles(new List<string>() { "PRU030" }).Build();
                    break;
                // Three plates, PRU031 to PRU033, none with a policy case. Together with the
                // earlier cases, the seven identities yield 34 plate entries in all.
                case "C11200007":
                    availableVehiclesResponse.Vehicles = availableVehiclesBuilder.WithVehicles(new List<string>() { "PRU031", "PRU032", "PRU033" }).Build();
                    break;
                // Reached by every key other than the seven above, including the empty key made
                // when both arguments are null or empty. This branch never returns: it always ends
                // in a throw.
                default:
                    // A 404 error envelope with exactly one entry in its errors array. It is
                    // stored in the shared field before parsing, so it stays there after the throw
                    // and can be read by a later fallback in either method.
                    responseString = "{\"error\":{\"errors\":[{\"domain\":\"midenex.com\",\"reason\":\"No se encontraron vehículos asociados a la identificación\",\"location\":\"Suramericana.Web.Services.Insurance.Controllers.AutoInsuranceController server: app01.example\",\"type\":\"System.Web.HttpException\"}],\"code\":404,\"message\":\"NotFound\"}}";
                    // Deserializes the payload into ErrorResponse and takes the reason of the
                    // first error, Errors[0]. The thrown message is the Spanish text for "no
                    // vehicles were found associated with the identification". A base Exception
                    // instance is not a ZalvaVelException, so catch blocks filtered on
                    // ZalvaVelException let it pass.
                    throw new Exception(JsonConvert.DeserializeObject<ErrorResponse>(responseString).Error.Errors[0].Reason);
            }
            // Every matching case assigns Vehicles from Build, and the default throws. The
            // fallback to deserializing responseString is therefore taken only if Build itself
            // yields null. It then parses whatever the shared field last held: the empty initial
            // value on a fresh instance, or a payload left by an earlier default branch.
            return availableVehiclesResponse.Vehicles == null ? JsonConvert.DeserializeObject<AvailableVehiclesResponse>(responseString) : availableVehiclesResponse;
        }

        /// <summary>
        /// Takes no input and returns the same eight addresses for every signed-in account except
        /// one. The account check runs before the list is built, so for that account no builder is
        /// touched.
        /// </summary>
        public LocationAddressContainer LocationInformation()
        {
            // Compares the cached profile's AccountId case-insensitively with "C10101010", so
            // "c10101010" is rejected too. The ZalvaVelException carries the account id itself as
            // its message. A null CachedProfile or AccountId makes this line throw
            // NullReferenceException instead, before any list is built.
            if (authenticationStore.CachedProfile.AccountId.Equals("C10101010", StringComparison.OrdinalIgnoreCase))
                throw new ZalvaVelException("C10101010");

            var locationAddressReceived = new LocationAddressContainer();
            // Eight entries, two per city: two in Medellín, two in Bogotá, two in Cartagena and
            // two in Envigado. Four are in Antioquia, two in Cundinamarca and two in Bolívar.
            // Policy numbers run from 028008107001 to 028008107008 and are the only field unique
            // to every entry. Certificate numbers repeat ("1" appears four times), so they cannot
            // serve as a key. All entries share one latitude and longitude, and the street text
            // alternates between two values.
            locationAddressReceived.AddressList = new List<LocationAddress>()
            {
                locationInformationBuilder
                    .WithPolicyNumber("028008107001").WithCertificateNumber("1").WithAddress("CL001   S001  B 0001").WithLocality("Barrio").WithCity("MEDELLIN").WithDepartament("ANTIOQUIA").WithLatitude("12.34444").WithLongitude("-2.455555")
                    .Build(),
                locationInformationBuilder
                    .WithPolicyNumber("028008107002").WithCertificateNumber("9").WithAddress("CL002   S002  B 0002").WithLocality("Barrio").WithCity("MEDELLIN").WithDepartament("ANTIOQUIA").WithLatitude("12.34444").WithLongitude("-2.455555")
                    .Build(),
                locationInformationBuilder
                    .WithPolicyNumber("028008107003").WithCertificateNumber("2").WithAddress("CL001   S001  B 0001").WithLocality("Barrio").WithCity("BOGOTA").WithDepartament("CUNDINAMARCA").WithLatitude("12.34444").WithLongitude("-2.455555")
                    .Build(),
                locationInformationBuilder
                    .WithPolicyNumber("028008107004").WithCertificateNumber("13").WithAddress("CL002   S002  B 0002").WithLocality("Barrio").WithCity("BOGOTA").WithDepartament("CUNDINAMARCA").WithLatitude("12.34444").WithLongitude("-2.455555")
                    .Build(),
                locationInformationBuilder
                    .WithPolicyNumber("028008107005").WithCertificateNumber("14").WithAddress("CL001   S001  B 0001").WithLocality("Barrio").WithCity("CARTAGENA").WithDepartament("BOLIVAR").WithLatitude("12.34444").WithLongitude("-2.455555")
                    .Build(),
                locationInformationBuilder
                    .WithPolicyNumber("028008107006").WithCertificateNumber("1").WithAddress("CL002   S002  B 0002").WithLocality("Barrio").WithCity("CARTAGENA").WithDepartament("BOLIVAR").WithLatitude("12.34444").WithLongitude("-2.455555")
                    .Build(),
                locationInformationBuilder
                    .WithPolicyNumber("028008107007").WithCertificateNumber("1").WithAddress("CL001   S001  B 0001").WithLocality("Barrio").WithCity("ENVIGADO").WithDepartament("ANTIOQUIA").WithLatitude("12.34444").WithLongitude("-2.455555")
                    .Build(),
                locationInformationBuilder
                    .WithPolicyNumber("028008107008").WithCertificateNumber("1").WithAddress("CL002   S002  B 0002").WithLocality("Barrio").WithCity("ENVIGADO").WithDepartament("ANTIOQUIA").WithLatitude("12.34444").WithLongitude("-2.455555")
                    .Build()
            };
            // The container and its list are created anew on each call, so changing the returned
            // list does not affect the list returned by a later call.
            return locationAddressReceived;
        }

        /// <summary>
        /// Returns a policy history whose plate list holds exactly one default-built
        /// LicensePlateResponse when assistanceArea is "autos", and is empty otherwise. The string
        /// == operator compares ordinally and case-sensitively, so "Autos" or " autos" gives the
        /// empty list. A null area also gives the empty list without throwing, because == on
        /// strings handles null.
        /// </summary>
        public PolicyHistoryContainer PolicyHistory(string assistanceArea)
        {

            // Created per call, unlike the field builders, so no state carries over between calls
            // of this method.
            var licensePlateResponseBuilder = new LicensePlateResponseBuilder();

            // Always a non-null list, so the container is given an empty list, not null, when the
            // area does not match.
            var plateList = new List<LicensePlateResponse>();
            if (assistanceArea == "autos")
            {
                // Built with no With calls, so the single plate carries whatever defaults
                // LicensePlateResponseBuilder supplies.
                plateList.Add(licensePlateResponseBuilder.Build());
            }
            
            var policyHistoryContainerBuilder = new PolicyHistoryContainerBuilder();
            // The same container builder path serves both outcomes. The only difference between
            // the matching and non-matching areas is whether plateList holds one item or none.
            return policyHistoryContainerBuilder.WithPolicyHistory(plateList).Build();
        }

        /// <summary>
        /// Looks up a policy by plate alone; documentType and documentNumber are not read. Plates
        /// PRU001 to PRU014 each return the same plan name, validity flag and date range, with nine
        /// coverages whose risk is that plate. Any other plate, including those returned by
        /// FetchAvailableVehicles for identities C11200002 to C11200007 past PRU014, reaches the
        /// default branch, which does not throw.
        /// </summary>
        public InfoPolicy FetchPolicyInformationWithCoverages(string documentType, string documentNumber, string plate)
        {
            // Starts as a non-null empty instance. Each of the fourteen plate cases replaces it
            // with the result of infoPolicyBuilder.Build.
            var infoPolicy = new InfoPolicy();
            // Case labels compare ordinally and case-sensitively, so "pru001" misses. A null plate
            // matches no label and goes to the default branch.
            switch (plate)
            {
                case "PRU001":
                    // The start and end values are fixed strings in year/month/day form separated
                    // by slashes. WithValid(true) is set on its own, so no date comparison decides
                    // validity. Of the nine coverages, seven have the max count "ILIMITADO",
                    // "Conductor profesional" has "4", and "Otros" appears twice: once unlimited
                    // and once with "12". Max counts are strings, so a consumer must handle
                    // "ILIMITADO" before parsing a number. Every coverage has current count 0.0f,
                    // and null service id, events id, assistance type and message.
                    infoPolicy = infoPolicyBuilder.WithPlanName("NUEVOS PRODUCTOS AUTOSURA").WithValid(true).WithIniDate("2017/11/03").WithEndDate("2018/01/15")
                                .WithCoverages(new List<Coverage>()
                                {
                                    coverageBuilder.WithRisk("PRU001").WithServiceId(null).WithServiceDescription("Abogado").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU001").WithServiceId(null).WithServiceDescription("Cerrajero").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU001").WithServiceId(null).WithServiceDescription("Conductor profesional").WithMaxEventCount("4").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU001").WithServiceId(null).WithServiceDescription("Desplazamiento").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU001").WithServiceId(null).WithServiceDescription("Facilitador").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU001").WithServiceId(null).WithServiceDescription("Grúa").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU001").WithServiceId(null).WithServiceDescription("Otros").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU001").WithServiceId(null).WithServiceDescription("Otros").WithMaxEventCount("12").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU001").WithServiceId(null).WithServiceDescription("Taller movil").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                })
                                .Build();
                    break;
                // PRU002 to PRU014 repeat the PRU001 case exactly except for the risk value on
                // each coverage. A change to the plan, the dates or the coverage set must be made
                // in all fourteen cases to keep them alike.
                case "PRU002":
                    infoPolicy = infoPolicyBuilder.WithPlanName("NUEVOS PRODUCTOS AUTOSURA").WithValid(true).WithIniDate("2017/11/03").WithEndDate("2018/01/15")
                                .WithCoverages(new List<Coverage>()
                                {
                                    coverageBuilder.WithRisk("PRU002").WithServiceId(null).WithServiceDescription("Abogado").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU002").WithServiceId(null).WithServiceDescription("Cerrajero").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU002").WithServiceId(null).WithServiceDescription("Conductor profesional").WithMaxEventCount("4").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU002").WithServiceId(null).WithServiceDescription("Desplazamiento").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU002").WithServiceId(null).WithServiceDescription("Facilitador").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU002").WithServiceId(null).WithServiceDescription("Grúa").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU002").WithServiceId(null).WithServiceDescription("Otros").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU002").WithServiceId(null).WithServiceDescription("Otros").WithMaxEventCount("12").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU002").WithServiceId(null).WithServiceDescription("Taller movil").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                })
                                .Build();
                    break;
                case "PRU003":
                    infoPolicy = infoPolicyBuilder.WithPlanName("NUEVOS PRODUCTOS AUTOSURA").WithValid(true).WithIniDate("2017/11/03").WithEndDate("2018/01/15")
                                .WithCoverages(new List<Coverage>()
                                {
                                    coverageBuilder.WithRisk("PRU003").WithServiceId(null).WithServiceDescription("Abogado").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU003").WithServiceId(null).WithServiceDescription("Cerrajero").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU003").WithServiceId(null).WithServiceDescription("Conductor profesional").WithMaxEventCount("4").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU003").WithServiceId(null).WithServiceDescription("Desplazamiento").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU003").WithServiceId(null).WithServiceDescription("Facilitador").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU003").WithServiceId(null).WithServiceDescription("Grúa").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU003").WithServiceId(null).WithServiceDescription("Otros").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU003").WithServiceId(null).WithServiceDescription("Otros").WithMaxEventCount("12").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU003").WithServiceId(null).WithServiceDescription("Taller movil").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                })
                                .Build();
                    break;
                case "PRU004":
                    infoPolicy = infoPolicyBuilder.WithPlanName("NUEVOS PRODUCTOS AUTOSURA").WithValid(true).WithIniDate("2017/11/03").WithEndDate("2018/01/15")
                                .WithCoverages(new List<Coverage>()
                                {
                                    coverageBuilder.WithRisk("PRU004").WithServiceId(null).WithServiceDescription("Abogado").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU004").WithServiceId(null).WithServiceDescription("Cerrajero").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU004").WithServiceId(null).WithServiceDescription("Conductor profesional").WithMaxEventCount("4").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU004").WithServiceId(null).WithServiceDescription("Desplazamiento").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU004").WithServiceId(null).WithServiceDescription("Facilitador").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU004").WithServiceId(null).WithServiceDescription("Grúa").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU004").WithServiceId(null).WithServiceDescription("Otros").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU004").WithServiceId(null).WithServiceDescription("Otros").WithMaxEventCount("12").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU004").WithServiceId(null).WithServiceDescription("Taller movil").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                })
                                .Build();
                    break;
                case "PRU005":
                    infoPolicy = infoPolicyBuilder.WithPlanName("NUEVOS PRODUCTOS AUTOSURA").WithValid(true).WithIniDate("2017/11/03").WithEndDate("2018/01/15")
                                .WithCoverages(new List<Coverage>()
                                {
                                    coverageBuilder.WithRisk("PRU005").WithServiceId(null).WithServiceDescription("Abogado").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU005").WithServiceId(null).WithServiceDescription("Cerrajero").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU005").WithServiceId(null).WithServiceDescription("Conductor profesional").WithMaxEventCount("4").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU005").WithServiceId(null).WithServiceDescription("Desplazamiento").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU005").WithServiceId(null).WithServiceDescription("Facilitador").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU005").WithServiceId(null).WithServiceDescription("Grúa").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU005").WithServiceId(null).WithServiceDescription("Otros").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU005").WithServiceId(null).WithServiceDescription("Otros").WithMaxEventCount("12").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU005").WithServiceId(null).WithServiceDescription("Taller movil").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                })
                                .Build();
                    break;
                case "PRU006":
                    infoPolicy = infoPolicyBuilder.WithPlanName("NUEVOS PRODUCTOS AUTOSURA").WithValid(true).WithIniDate("2017/11/03").WithEndDate("2018/01/15")
                                .WithCoverages(new List<Coverage>()
                                {
                                    coverageBuilder.WithRisk("PRU006").WithServiceId(null).WithServiceDescription("Abogado").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU006").WithServiceId(null).WithServiceDescription("Cerrajero").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU006").WithServiceId(null).WithServiceDescription("Conductor profesional").WithMaxEventCount("4").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU006").WithServiceId(null).WithServiceDescription("Desplazamiento").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU006").WithServiceId(null).WithServiceDescription("Facilitador").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU006").WithServiceId(null).WithServiceDescription("Grúa").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU006").WithServiceId(null).WithServiceDescription("Otros").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU006").WithServiceId(null).WithServiceDescription("Otros").WithMaxEventCount("12").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU006").WithServiceId(null).WithServiceDescription("Taller movil").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                })
                                .Build();
                    break;
                case "PRU007":
                    infoPolicy = infoPolicyBuilder.WithPlanName("NUEVOS PRODUCTOS AUTOSURA").WithValid(true).WithIniDate("2017/11/03").WithEndDate("2018/01/15")
                                .WithCoverages(new List<Coverage>()
                                {
                                    coverageBuilder.WithRisk("PRU007").WithServiceId(null).WithServiceDescription("Abogado").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU007").WithServiceId(null).WithServiceDescription("Cerrajero").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU007").WithServiceId(null).WithServiceDescription("Conductor profesional").WithMaxEventCount("4").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU007").WithServiceId(null).WithServiceDescription("Desplazamiento").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU007").WithServiceId(null).WithServiceDescription("Facilitador").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU007").WithServiceId(null).WithServiceDescription("Grúa").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU007").WithServiceId(null).WithServiceDescription("Otros").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU007").WithServiceId(null).WithServiceDescription("Otros").WithMaxEventCount("12").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU007").WithServiceId(null).WithServiceDescription("Taller movil").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                })
                                .Build();
                    break;
                case "PRU008":
                    infoPolicy = infoPolicyBuilder.WithPlanName("NUEVOS PRODUCTOS AUTOSURA").WithValid(true).WithIniDate("2017/11/03").WithEndDate("2018/01/15")
                                .WithCoverages(new List<Coverage>()
                                {
                                    coverageBuilder.WithRisk("PRU008").WithServiceId(null).WithServiceDescription("Abogado").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU008").WithServiceId(null).WithServiceDescription("Cerrajero").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU008").WithServiceId(null).WithServiceDescription("Conductor profesional").WithMaxEventCount("4").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU008").WithServiceId(null).WithServiceDescription("Desplazamiento").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU008").WithServiceId(null).WithServiceDescription("Facilitador").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU008").WithServiceId(null).WithServiceDescription("Grúa").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU008").WithServiceId(null).WithServiceDescription("Otros").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU008").WithServiceId(null).WithServiceDescription("Otros").WithMaxEventCount("12").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU008").WithServiceId(null).WithServiceDescription("Taller movil").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                })
                                .Build();
                    break;
                case "PRU009":
                    infoPolicy = infoPolicyBuilder.WithPlanName("NUEVOS PRODUCTOS AUTOSURA").WithValid(true).WithIniDate("2017/11/03").WithEndDate("2018/01/15")
                                .WithCoverages(new List<Coverage>()
                                {
                                    coverageBuilder.WithRisk("PRU009").WithServiceId(null).WithServiceDescription("Abogado").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU009").WithServiceId(null).WithServiceDescription("Cerrajero").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU009").WithServiceId(null).WithServiceDescription("Conductor profesional").WithMaxEventCount("4").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU009").WithServiceId(null).WithServiceDescription("Desplazamiento").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU009").WithServiceId(null).WithServiceDescription("Facilitador").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU009").WithServiceId(null).WithServiceDescription("Grúa").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU009").WithServiceId(null).WithServiceDescription("Otros").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU009").WithServiceId(null).WithServiceDescription("Otros").WithMaxEventCount("12").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU009").WithServiceId(null).WithServiceDescription("Taller movil").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                })
                                .Build();
                    break;
                case "PRU010":
                    infoPolicy = infoPolicyBuilder.WithPlanName("NUEVOS PRODUCTOS AUTOSURA").WithValid(true).WithIniDate("2017/11/03").WithEndDate("2018/01/15")
                                .WithCoverages(new List<Coverage>()
                                {
                                    coverageBuilder.WithRisk("PRU010").WithServiceId(null).WithServiceDescription("Abogado").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU010").WithServiceId(null).WithServiceDescription("Cerrajero").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU010").WithServiceId(null).WithServiceDescription("Conductor profesional").WithMaxEventCount("4").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU010").WithServiceId(null).WithServiceDescription("Desplazamiento").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU010").WithServiceId(null).WithServiceDescription("Facilitador").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU010").WithServiceId(null).WithServiceDescription("Grúa").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU010").WithServiceId(null).WithServiceDescription("Otros").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU010").WithServiceId(null).WithServiceDescription("Otros").WithMaxEventCount("12").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU010").WithServiceId(null).WithServiceDescription("Taller movil").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                })
                                .Build();
                    break;
                case "PRU011":
                    infoPolicy = infoPolicyBuilder.WithPlanName("NUEVOS PRODUCTOS AUTOSURA").WithValid(true).WithIniDate("2017/11/03").WithEndDate("2018/01/15")
                                .WithCoverages(new List<Coverage>()
                                {
                                    coverageBuilder.WithRisk("PRU011").WithServiceId(null).WithServiceDescription("Abogado").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU011").WithServiceId(null).WithServiceDescription("Cerrajero").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU011").WithServiceId(null).WithServiceDescription("Conductor profesional").WithMaxEventCount("4").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU011").WithServiceId(null).WithServiceDescription("Desplazamiento").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU011").WithServiceId(null).WithServiceDescription("Facilitador").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU011").WithServiceId(null).WithServiceDescription("Grúa").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU011").WithServiceId(null).WithServiceDescription("Otros").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU011").WithServiceId(null).WithServiceDescription("Otros").WithMaxEventCount("12").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU011").WithServiceId(null).WithServiceDescription("Taller movil").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                })
                                .Build();
                    break;
                case "PRU012":
                    infoPolicy = infoPolicyBuilder.WithPlanName("NUEVOS PRODUCTOS AUTOSURA").WithValid(true).WithIniDate("2017/11/03").WithEndDate("2018/01/15")
                                .WithCoverages(new List<Coverage>()
                                {
                                    coverageBuilder.WithRisk("PRU012").WithServiceId(null).WithServiceDescription("Abogado").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU012").WithServiceId(null).WithServiceDescription("Cerrajero").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU012").WithServiceId(null).WithServiceDescription("Conductor profesional").WithMaxEventCount("4").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU012").WithServiceId(null).WithServiceDescription("Desplazamiento").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU012").WithServiceId(null).WithServiceDescription("Facilitador").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU012").WithServiceId(null).WithServiceDescription("Grúa").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU012").WithServiceId(null).WithServiceDescription("Otros").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU012").WithServiceId(null).WithServiceDescription("Otros").WithMaxEventCount("12").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU012").WithServiceId(null).WithServiceDescription("Taller movil").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                })
                                .Build();
                    break;
                case "PRU013":
                    infoPolicy = infoPolicyBuilder.WithPlanName("NUEVOS PRODUCTOS AUTOSURA").WithValid(true).WithIniDate("2017/11/03").WithEndDate("2018/01/15")
                                .WithCoverages(new List<Coverage>()
                                {
                                    coverageBuilder.WithRisk("PRU013").WithServiceId(null).WithServiceDescription("Abogado").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU013").WithServiceId(null).WithServiceDescription("Cerrajero").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU013").WithServiceId(null).WithServiceDescription("Conductor profesional").WithMaxEventCount("4").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU013").WithServiceId(null).WithServiceDescription("Desplazamiento").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU013").WithServiceId(null).WithServiceDescription("Facilitador").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU013").WithServiceId(null).WithServiceDescription("Grúa").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU013").WithServiceId(null).WithServiceDescription("Otros").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU013").WithServiceId(null).WithServiceDescription("Otros").WithMaxEventCount("12").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU013").WithServiceId(null).WithServiceDescription("Taller movil").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                })
                                .Build();
                    break;
                case "PRU014":
                    infoPolicy = infoPolicyBuilder.WithPlanName("NUEVOS PRODUCTOS AUTOSURA").WithValid(true).WithIniDate("2017/11/03").WithEndDate("2018/01/15")
                                .WithCoverages(new List<Coverage>()
                                {
                                    coverageBuilder.WithRisk("PRU014").WithServiceId(null).WithServiceDescription("Abogado").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU014").WithServiceId(null).WithServiceDescription("Cerrajero").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU014").WithServiceId(null).WithServiceDescription("Conductor profesional").WithMaxEventCount("4").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU014").WithServiceId(null).WithServiceDescription("Desplazamiento").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU014").WithServiceId(null).WithServiceDescription("Facilitador").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU014").WithServiceId(null).WithServiceDescription("Grúa").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU014").WithServiceId(null).WithServiceDescription("Otros").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU014").WithServiceId(null).WithServiceDescription("Otros").WithMaxEventCount("12").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                    coverageBuilder.WithRisk("PRU014").WithServiceId(null).WithServiceDescription("Taller movil").WithMaxEventCount("ILIMITADO").WithEventsId(null).WithEventsDescription("Vigencia de la poliza").WithAssistanceTypeDescription(null).WithCurrentEventCount(0.0f).WithMessage(null).Build(),
                                })
                                .Build();
                    break;
                // Reached by PRU015 and above, by "PRU", by null and by any other text. Unlike the
                // default in FetchAvailableVehicles, this branch only records an error payload and
                // lets the method return normally.
                default:
                    // A 404 envelope with one error whose reason is the Spanish text for "no
                    // policies were found". It overwrites any payload left by
                    // FetchAvailableVehicles and stays in the shared field for later fallbacks in
                    // either method.
                    responseString = "{\"error\":{\"errors\":[{\"domain\":\"midenex.com\",\"reason\":\"No se encontraron polizas\",\"location\":\"Suramericana.Web.Services.Insurance.Controllers.AutoInsuranceController server: app01.example\",\"type\":\"System.Web.HttpException\"}],\"code\":404,\"message\":\"NotFound\"}}";
                    break;
            }
            return infoPolicy == null ? JsonConvert.DeserializeObject<InfoPolicy>(responseString) : infoPolicy;
        }

        /// <summary>
        /// Returns SOAT data, or throws ZalvaVelException with a different message for each listed
        /// trigger plate, so each failure message has its own plate for tests to use. Every plate
        /// not listed, and a null plate, returns a default-built response. The null-request check
        /// comes first, because every branch reads a member of the request.
        /// </summary>
        public SOATResponse FetchSOATData(SOATRequestWrapper request)
        {
            // Guards against a null request before any property is read. The message is Spanish
            // for "SOATRequestWrapper cannot be null".
            if(request == null)
            {
                throw new ZalvaVelException("SOATRequestWrapper no puede ser nulo");
            }

            // Created per call, so the AAA113 response with a null policy code cannot affect the
            // default response of a later call.
            SoatResponseBuilder soatBuilder = new SoatResponseBuilder();

            switch(request.Plate)
            {
                // AAA111 throws with the SOATStrings.SoatEntityNotFound resource text.
                case "AAA111":
                    throw new ZalvaVelException(SOATStrings.SoatEntityNotFound);
                // AAA112 throws with the SOATStrings.DigitalPolicyFieldNotEmpty resource text.
                case "AAA112":
                    throw new ZalvaVelException(SOATStrings.DigitalPolicyFieldNotEmpty);
                // AAA113's outcome depends on Format. "full" in any casing returns a response
                // whose policy code is set to null. Any other format breaks out of the switch and
                // reaches the QR-code exception at the end of the method. A null Format throws
                // NullReferenceException here, because Equals is called on it.
                case "AAA113":
                    if(request.Format.Equals("full", StringComparison.OrdinalIgnoreCase))
                    {
                        return soatBuilder.WithPolicyCode(null).Build();
                    }
                    break;
                // AAA114 throws with the plate text itself as the message. AAA115 uses the
                // parameterless constructor, so the message is whatever ZalvaVelException supplies
                // by default. Together they cover a literal message and no explicit message.
                case "AAA114":
                    throw new ZalvaVelException("AAA114");
                case "AAA115":
                    throw new ZalvaVelException();
                // Any other plate, including null, returns the builder's defaults unchanged.
                default:
                    return soatBuilder.Build();
            }

            // Reachable only from AAA113 with a Format other than "full", since every other case
            // returns or throws inside the switch.
            throw new ZalvaVelException(SOATStrings.QrCodeFieldNotEmpty);
        }

        /// <summary>
        /// Returns a default-built response only for policy number "90000099999", using string
        /// Equals, which is ordinal and case-sensitive. The date argument is not read. Any other
        /// number throws a bare Exception with the default message. A null policyNumber throws
        /// NullReferenceException from the Equals call.
        /// </summary>
        public VehiclePoliciesResponse FetchUsageBasedVehiclePolicies(string policyNumber, string date)
        {
            if (policyNumber.Equals("90000099999"))
            {
                // The builder is created per call and given no values, so the response holds only
                // the builder's defaults.
                return new VehiclePoliciesResponseBuilder()
                        .Build();
            }
            throw new Exception();
        }

        /// <summary>
        /// Uses the same policy-number gate as FetchUsageBasedVehiclePolicies and reads no other
        /// field of the request. A null request or null PolicyNumber raises NullReferenceException,
        /// not the bare Exception thrown for a non-matching number.
        /// </summary>
        public DriverPolicyResponse UpdateStateDriver(UpdateStateDriverRequest request)
        {
            if (request.PolicyNumber.Equals("90000099999"))
            {
                return new DriverPolicyResponseBuilder()
                        .Build();
            }
            // Every policy number other than "90000099999" ends here with a parameterless
            // Exception, so the caller gets no detail about the cause.
            throw new Exception();
        }

        /// <summary>
        /// Same gate and failure behavior as UpdateStateDriver. Only request.PolicyNumber decides
        /// the outcome, and a match returns a default-built CreateDriverResponse.
        /// </summary>
        public CreateDriverResponse AddDriver(CreateDriverRequest request)
        {
            if (request.PolicyNumber.Equals("90000099999"))
            {
                return new CreateDriverResponseBuilder()
                        .Build();
            }

            throw new Exception();
        }

        /// <summary>
        /// For policy number "90000099999", returns a one-element sequence of default-built
        /// transactions; any other non-null number throws a bare Exception. A null number throws
        /// NullReferenceException from the Equals call.
        /// </summary>
        public IEnumerable<TransactionsPolicyResponse> FetchTransactionsPolicy(string policyNumber)
        {
            if (policyNumber.Equals("90000099999"))
            {
                // A new list per call. It is returned as IEnumerable but is a List, so callers
                // that enumerate it more than once get the same single element each time.
                List<TransactionsPolicyResponse> listTransactionsPolicy = new List<TransactionsPolicyResponse>();

                // Built with no values set, so the single transaction carries only
                // TransactionsPolicyResponseBuilder's defaults.
                var transactionsPolicyResponse = new TransactionsPolicyResponseBuilder()
                        .Build();

                listTransactionsPolicy.Add(transactionsPolicyResponse);

                return listTransactionsPolicy;
            }
            // Reached by every other non-null policy number. The thrown Exception has the default
            // message, as in the other usage-based methods.
            throw new Exception();
        }
    }
}
