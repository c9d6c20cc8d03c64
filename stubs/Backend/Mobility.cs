// Stand-in for the assistance, insurance and mobility services: expedients, policies and drivers, telematics, inspections.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.DriveBetter;
using ZalvaVel.Core.Business.Dtos.InsuranceService;
using ZalvaVel.Core.Business.Dtos.OnlineInspection;
using ZalvaVel.Core.Business.Dtos.ZenDriveService;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Resources;

namespace Backend
{
    public static class Mobility
    {
        // Service states as the app reads them (AssistancesHelper): 0324 received, 01 open, 02 done, 03 cancelled,
        // 04 the specialist arrived, 05 accepted by a specialist, 06 the specialist on the way.
        private const string Received = "0324";
        private const string Opened = "01";
        private const string Cancelled = "03";
        private static readonly string[] InCourse = { Received, Opened, "05", "06", "04" };
        private static readonly string[] Assigned = { "05", "06", "04" };

        public static void Map(Routes routes, Store store)
        {
            // The data file's recorded trips fall in the month the backend starts in, on their day of it (today at
            // the latest), so the app's month of driving shows them.
            foreach (var trip in store["trips"])
            {
                trip["fecha"] = DateTime.Today.AddDays(Math.Min(Call.Day(trip["fecha"]).Day, DateTime.Today.Day) - DateTime.Today.Day).ToString("yyyy-MM-dd");
            }

            MapAssistance(routes.Under("apigw-appmovil/ohs-asistencia/"));
            MapPolicies(routes);
            var mobility = routes.Under("apigw-appmovil/ohs-movilidad/");
            MapTelematics(routes, mobility);
            MapInspections(mobility);
            MapFileStorage(routes.Under("s3/"));
            mobility.Post<bool>("correo/enviar", c =>
            {
                if (!((string)c.Need("correo")).Contains('@'))
                {
                    throw Call.Fail(400, "El correo electrónico no es válido");
                }

                c.Need("mensaje");
                c.Store.Add("issues", new JObject(c.Body) { ["owner"] = c.Me, ["fecha"] = DateTime.Now.ToString("s") });
                return true;
            });
        }

        private static void MapAssistance(Routes assistance)
        {
            assistance.Get<List<QuestionResponse>>("pregunta/hogar/{type}", c =>
                c.Session.Where("questions", x => (string)x["area"] == "hogar" && (string)x["tipo"] == c.Arg("type")));
            assistance.Get<List<QuestionResponse>>("pregunta/vehiculo/{category}/{type}", c =>
                c.Session.Where("questions", x => (string)x["area"] == "vehiculo" && (string)x["categoria"] == c.Arg("category") && (string)x["tipo"] == c.Arg("type")));
            assistance.Post<AssistanceServiceResponse>("asistencia/{area}", c =>
            {
                var user = c.User;
                var information = (JObject)c.Need("informacionAsistencia");
                var service = information["informacionServicio"];
                var location = information["informacionUbicacion"];
                var insured = information["informacionAsegurado"];
                var question = c.Body["preguntas"]?.FirstOrDefault();
                c.Need("informacionAsistencia.informacionUbicacion.direccionServicio");
                c.Need("informacionAsistencia.informacionSolicitante.numeroTelefono1");
                var serviceCode = string.IsNullOrEmpty((string)service?["codigoDeClaseDeDanoHogarYCopropiedades"])
                    ? (string)question?["categoriaAsistencia"] : (string)service["codigoDeClaseDeDanoHogarYCopropiedades"];
                var expedient = c.Store.Add("expedients", new JObject
                {
                    ["owner"] = user["id"],
                    ["area"] = c.Arg("area"),
                    ["uuid"] = Guid.NewGuid().ToString(),
                    ["nmAsistencia"] = c.Store.NextId(),
                    ["dsRiesgo"] = service?["descripcionRiesgo"],
                    ["dniAsegurado"] = string.IsNullOrEmpty((string)insured?["numeroIdentificacionAsegurado"])
                        ? user["id"] : (string)insured["codigoTipoIdentificacionAsegurado"] + (string)insured["numeroIdentificacionAsegurado"],
                    ["dsNombreAsegurado"] = user.SelectToken("perfil.nombreCompleto"),
                    ["cdServicio"] = serviceCode,
                    ["dsServicio"] = (string)c.Store.First("assistanceServices", x => (string)x["codigo"] == serviceCode)?["nombre"] ?? serviceCode,
                    ["cdMunicipioServicio"] = location["codigoMunicipioServicio"],
                    ["dsDireccionServicio"] = location["direccionServicio"],
                    ["dsDetalleDireccionServicio"] = location["detalleDireccionServicio"],
                    ["nmCoordenadaXServicio"] = Number(location["coordenadaXDireccionServicio"]),
                    ["nmCoordenadaYServicio"] = Number(location["coordenadaYDireccionServicio"]),
                    ["nmCoordenadaZServicio"] = Number(location["coordenadaZDireccionServicio"]),
                    ["cdMunicipioDestino"] = location["codigoMunicipioDestino"],
                    ["dsDireccionDestino"] = location["direccionDestino"],
                    ["dsDetalleDireccionDestino"] = location["detalleDireccionDestino"],
                    ["nmCoordenadaXDestino"] = Filled(location["coordenadaXDireccionDestino"]),
                    ["nmCoordenadaYDestino"] = Filled(location["coordenadaYDireccionDestino"]),
                    ["nmCoordenadaZDestino"] = Filled(location["coordenadaZDireccionDestino"]),
                    ["cdClienteAppMovil"] = service?["codigoClienteAplicacionMovil"],
                    ["feSolicitud"] = DateTime.Now.ToString("s"),
                    ["feCita"] = Filled($"{service?["fechaCita"]} {service?["horaCita"]}".Trim()),
                    ["cdEstadoServicio"] = Opened,
                    ["codigoRamo"] = information.SelectToken("informacionPoliza.codigoRamo"),
                    ["numeroPoliza"] = information.SelectToken("informacionPoliza.numeroPoliza"),
                    ["numeroCertificado"] = information.SelectToken("informacionPoliza.numeroCertificado"),
                    ["preguntas"] = c.Body["preguntas"]
                });
                return new AssistanceServiceResponse { Services = new List<string> { (string)expedient["nmAsistencia"] }, Uuid = (string)expedient["uuid"] };
            });
            assistance.Get<AssistanceStatusByIdResponse>("asistencia/estado/{uuid}", c =>
            {
                var expedient = c.Mine("expedients").FirstOrDefault(x => (string)x["uuid"] == c.Arg("uuid")) ?? throw Call.Fail(404, "La solicitud no existe");
                var state = (string)expedient["cdEstadoServicio"];
                return new AssistanceStatusByIdResponse
                {
                    Id = (string)expedient["uuid"],
                    CreationDate = (string)expedient["feSolicitud"],
                    UpdateDate = (string)(expedient["feActualizacion"] ?? expedient["feSolicitud"]),
                    // The request's state from its service's: received, a service's own state once created, else refused.
                    Status = state == Received ? "RECIBIDO" : state.Length == 2 ? "CREADO" : "NO CREADO",
                    InsuredId = (string)expedient["dniAsegurado"],
                    Plate = (string)expedient["dsRiesgo"],
                    Message = state.Length == 2 ? "Servicio creado" : StateName(state),
                    StatusCode = state,
                    CreatedService = new List<string> { (string)expedient["dsServicio"] }
                };
            });
            // The specialist's position while the service is assigned to one; before, or once it is over, why there is none.
            assistance.Get<AssistanceServiceStatusResponse>("especialista/estado/{id}", c =>
            {
                var expedient = Expedient(c, c.Arg("id"));
                var state = (string)expedient["cdEstadoServicio"];
                return !Assigned.Contains(state)
                    ? new JObject { ["mensaje"] = state == Received || state == Opened ? "El especialista aún no ha sido asignado" : $"El servicio está {StateName(state).ToLower()}" }
                    : new JObject((JObject)expedient["especialista"] ?? new JObject { ["mensaje"] = AssistanceStrings.SpecialistLocationNotEnabledMessage }) { ["estado"] = int.Parse(state) };
            });
            assistance.Put<CancelAssistanceServiceResponse>("asistencia/cancelar/{id}/{reason}", c =>
            {
                var expedient = Expedient(c, c.Arg("id"));
                if (!Open(expedient))
                {
                    throw Call.Fail(409, "El servicio ya no se puede cancelar");
                }

                expedient["cdEstadoServicio"] = Cancelled;
                expedient["motivoCancelacion"] = c.Arg("reason");
                expedient["feActualizacion"] = DateTime.Now.ToString("s");
                return new CancelAssistanceServiceResponse { Result = true };
            });
            assistance.Get<List<NewExpedient>>("asistencia/consultar/{id}", c => new[] { Expedient(c, c.Arg("id")) });
            assistance.Get<List<NewExpedient>>("pendiente/{area}/{risk}", c =>
                Pending(c, x => (string)x["area"] == c.Arg("area") && Call.Key(x["dsRiesgo"]) == Call.Key(c.Arg("risk"))));
            assistance.Get<List<NewExpedient>>("pendiente/{area}/{policy}/{certificate}", c =>
                Pending(c, x => (string)x["area"] == c.Arg("area") && (string)x["numeroPoliza"] == c.Arg("policy") && (string)x["numeroCertificado"] == c.Arg("certificate")));

            assistance.Get<PolicyHistoryContainer>("poliza/consultar-historial/{area}", c => new JObject
            {
                ["listaInformacionAsistencia"] = new JArray(Call.NotEmpty(c.Mine("expedients").Where(x => (string)x["area"] == c.Arg("area")), AssistanceStrings.NoDataHistoryException)
                    .Select(x => new JObject
                    {
                        ["codigoCiudadServicio"] = x["cdMunicipioServicio"],
                        ["codigoEstado"] = x["cdEstadoServicio"],
                        ["descripcionEstado"] = x["cdEstadoServicio"],
                        ["codigoRamo"] = x["codigoRamo"],
                        ["codigoServicio"] = x["cdServicio"],
                        ["descripcionServicio"] = x["dsServicio"],
                        ["descripcionRiesgo"] = x["dsRiesgo"],
                        ["fechaServicio"] = Call.Day(x["feSolicitud"]).ToString("yyyy-MM-dd"),
                        ["horaServicio"] = Call.Day(x["feSolicitud"]).ToString("HH:mm"),
                        ["nombreCompletoAsegurado"] = x["dsNombreAsegurado"],
                        ["numeroExpediente"] = x["nmAsistencia"],
                        ["numeroIdentificacionAsegurado"] = x["dniAsegurado"],
                        ["numeroPoliza"] = x["numeroPoliza"]
                    }))
            });
            assistance.Get<LocationAddressContainer>("asistencia/direccion", c =>
                new JObject { ["datosDireccionConsultadaRps"] = new JArray(Call.NotEmpty(c.Mine("homePolicies"), HomeAssistanceStrings.WithoutAddress)) });
            assistance.Get<SOATResponse>("soat/obtener-informacion/{type}/{number}/{plate}/{format}", c =>
            {
                var soat = c.Session.First("soat", x => Call.Key(x["placa"]) == Call.Key(c.Arg("plate"))
                    && (string)x["tipoDocumentoTomador"] + (string)x["numeroDocumentoTomador"] == Call.Id(c.Arg("type"), c.Arg("number")))
                    ?? throw Call.Fail(404, "Entidad Soat no encontrada");
                var text = $"SOAT {soat["numeroPoliza"]} {soat["placa"]} {soat["fechaInicioVigencia"]} - {soat["fechafinVigencia"]}";
                return c.Arg("format") == "full"
                    ? new JObject(soat) { ["respuestaPolizaDigitalCCM"] = Convert.ToBase64String(Health.Pdf(text)) }
                    : new JObject(soat) { ["codigoQR"] = text };
            });
        }

        /// <summary>
        /// Blank request fields are stored as absent: the app reads those of an expedient as numbers and dates.
        /// </summary>
        private static string Filled(JToken value) => string.IsNullOrWhiteSpace((string)value) ? null : (string)value;

        private static double Number(JToken value) => double.TryParse((string)value, NumberStyles.Float, CultureInfo.InvariantCulture, out var number) ? number : 0;

        /// <summary>
        /// A service in course: it can be cancelled and is listed as pending.
        /// </summary>
        private static bool Open(JObject expedient) => InCourse.Contains((string)expedient["cdEstadoServicio"]);

        /// <summary>
        /// The name the app gives a service state (its AssistancesHelper).
        /// </summary>
        private static string StateName(string state) => new AssistancesHelper().GetNameServiceStatus(state);

        private static JObject Expedient(Call c, string id) =>
            c.Mine("expedients").FirstOrDefault(x => (string)x["nmAsistencia"] == id) ?? throw Call.Fail(404, "El expediente no existe");

        private static IEnumerable<JObject> Pending(Call c, Func<JObject, bool> match) =>
            Call.NotEmpty(c.Mine("expedients").Where(x => Open(x) && match(x)), AssistanceStrings.NoDataFoundEntityPendingAssists);

        private static void MapPolicies(Routes routes)
        {
            var insurance = routes.Under("api/insurance/v2.1/auto/");
            insurance.Get<InfoPolicy>("{type}/{number}/{plate}", c =>
            {
                var policy = c.Of(c.Person(c.Arg("type"), c.Arg("number")), "autoPolicies").FirstOrDefault(x => Call.Key(x["placa"]) == Call.Key(c.Arg("plate")))
                    ?? throw Call.Fail(404, "El vehículo no tiene póliza vigente");
                return new JObject(policy) { ["Valid"] = Call.Day(policy["IniDate"]) <= DateTime.Today && DateTime.Today <= Call.Day(policy["EndDate"]) };
            });
            insurance.Get<AvailableVehiclesResponse>("licenseplates/{type}/{number}", c =>
                new JObject { ["licenseplates"] = new JArray(c.Of(c.Person(c.Arg("type"), c.Arg("number")), "autoPolicies").Select(x => x["placa"])) });

            // Usage-based policies: the policy, its insured and its drivers; each change to the drivers is a transaction.
            var policies = routes.Under("apigw-appmovil/ohs-movilidad/");
            policies.Get<VehiclePoliciesResponse>("poliza/detalle-poliza/{policy}/{date}", c =>
            {
                var policy = UsagePolicy(c, c.Arg("policy"));
                var drivers = Drivers(c, c.Arg("policy")).Select(x => Figures(c, new JObject
                {
                    ["numeroDocumento"] = x["numeroDocumento"],
                    ["tipoDocumento"] = x["tipoIdentificacion"],
                    ["primerNombre"] = x["primerNombre"],
                    ["apellido"] = x["primerApellido"],
                    ["direccionCorreoElectronicoUno"] = x["correoElectronico"],
                    ["codigoGenero"] = x["genero"],
                    ["estado"] = x["estado"],
                    ["fechaUltimaActualizacion"] = x["fechaUltimaActualizacion"],
                    ["editable"] = x["editable"]
                })).ToList();
                var detail = (JObject)policy["poliza"].DeepClone();
                detail["conductores"] = drivers.Count;
                detail["diasRecorridos"] = Math.Max(0, (int)(Call.Day(c.Arg("date")) - Call.Day(detail["fechaInicioVigencia"])).TotalDays);
                var insured = Figures(c, (JObject)policy["asegurado"].DeepClone());
                return new JObject { ["polizaDeAutos"] = new JArray(new JObject { ["poliza"] = detail, ["asegurado"] = insured, ["conductores"] = new JArray(drivers) }) };
            });
            policies.Post<CreateDriverResponse>("conductor/agregar", c =>
            {
                var number = (string)c.Need("numeroPoliza");
                var policy = UsagePolicy(c, number);
                foreach (var field in new[] { "primerNombre", "primerApellido", "tipoIdentificacion", "numeroDocumento", "fechaNacimiento", "genero", "correoElectronico" })
                {
                    c.Need(field);
                }

                if (Drivers(c, number).Any(x => (string)x["numeroDocumento"] == (string)c.Body["numeroDocumento"]))
                {
                    throw Call.Fail(409, "El conductor ya está registrado en la póliza");
                }

                var driver = c.Store.Add("drivers", new JObject(c.Body) { ["idConductor"] = c.Store.NextId(), ["estado"] = "ACTIVO", ["fechaUltimaActualizacion"] = DateTime.Today.ToString("yyyy-MM-dd"), ["editable"] = true });
                Transaction(c, policy, "Inclusión de conductor");
                return driver;
            });
            policies.Patch<DriverPolicyResponse>("conductor/modificar/{policy}", c =>
            {
                var policy = UsagePolicy(c, c.Arg("policy"));
                var driver = Drivers(c, c.Arg("policy")).FirstOrDefault(x => (string)x["numeroDocumento"] == (string)c.Need("numeroDocumento")
                    && (string)x["tipoIdentificacion"] == (string)c.Need("tipoIdentificacion")) ?? throw Call.Fail(404, "El conductor no está registrado en la póliza");
                driver["estado"] = c.Need("estado");
                driver["fechaUltimaActualizacion"] = DateTime.Today.ToString("yyyy-MM-dd");
                Transaction(c, policy, "Cambio de estado de conductor");
                return driver;
            });
            policies.Get<List<TransactionsPolicyResponse>>("poliza/transacciones/{policy}", c =>
                c.Store.Where("policyTransactions", x => (string)x["poliza"] == (string)UsagePolicy(c, c.Arg("policy")).SelectToken("poliza.numeroPoliza")));
        }

        private static JObject UsagePolicy(Call c, string number) =>
            c.Mine("usagePolicies").FirstOrDefault(x => (string)x.SelectToken("poliza.numeroPoliza") == number) ?? throw Call.Fail(404, "La póliza no existe");

        private static IEnumerable<JObject> Drivers(Call c, string policy) => c.Store.Where("drivers", x => (string)x["numeroPoliza"] == policy);

        /// <summary>
        /// A driver (or the insured) as the policy shows it, with the figures of the trips recorded for that person:
        /// the kilometres driven and their mean score, in whole numbers.
        /// </summary>
        private static JObject Figures(Call c, JObject driver)
        {
            var trips = c.Of(Call.Id((string)driver["tipoDocumento"], (string)driver["numeroDocumento"]), "trips").ToList();
            driver["kilometros"] = Math.Round(trips.Sum(x => (double)x["distanciaKm"])).ToString(CultureInfo.InvariantCulture);
            driver["score"] = (trips.Any() ? Math.Round(trips.Average(x => (double)x["puntaje"])) : 0).ToString(CultureInfo.InvariantCulture);
            return driver;
        }

        private static void Transaction(Call c, JObject policy, string name) => c.Store.Add("policyTransactions", new JObject
        {
            ["poliza"] = policy.SelectToken("poliza.numeroPoliza"),
            ["idTransaccion"] = c.Store.NextId(),
            ["fechaEfectiva"] = DateTime.Today.ToString("yyyy-MM-dd"),
            ["fechaExpiracion"] = policy.SelectToken("poliza.fechaFinVigencia"),
            ["nombreTransaccion"] = name,
            ["tipoTransaccion"] = "ENDOSO"
        });

        private static void MapTelematics(Routes routes, Routes mobility)
        {
            // Each vehicle with a device holds what its device reported: dashboard, styles, conditions, discounts, records.
            mobility.Get<List<LocationPlate>>("conduce-mejor/conductor", c => c.Mine("vehicles"));
            mobility.Get<DashboardInformationResponse>("tablero/puntaje/{plate}/{id}", c =>
            {
                var dashboard = (JObject)Vehicle(c, c.Me)["tablero"].DeepClone();
                var indicators = dashboard["comportamientos"].Select(x => (double)x["valor"]).ToList();
                dashboard["puntajePrincipal"]["valor"] = indicators.Any() ? Math.Round(indicators.Average(), 1) : 0;
                return dashboard;
            });
            // The score history is shown as a page (the app loads the address in a web view), drawn month by month.
            mobility.Get<string>("conduce-mejor/puntaje-historico/{plate}/{id}", c =>
                $"{c.Base}/conduce-mejor/grafica/{Vehicle(c, c.Me)["placa"]}/{c.Arg("id")}");
            routes.Text("GET", "conduce-mejor/grafica/{plate}/{id}", c =>
            {
                var vehicle = c.Store.First("vehicles", x => (string)x["placa"] == c.Arg("plate") && (string)x["placaId"] == c.Arg("id"))
                    ?? throw Call.Fail(404, "El vehículo no tiene dispositivo asociado");
                return $"Puntaje histórico de {vehicle["placa"]}\n"
                    + string.Join("\n", vehicle["historico"].Select(x => $"{x["mounth"]} {new string('#', (int)x["Value"] / 10)} {x["Value"]}"));
            });
            mobility.Get<DrivingIndicatorDetailsResponse>("conduce-mejor/estilos/{plate}/{id}", c => Vehicle(c, c.Me)["estilos"]);
            mobility.Get<DrivingIndicatorDetailsResponse>("indicadores/condicion_conduccion/{plate}/{id}", c => Vehicle(c, c.Me)["condiciones"]);
            mobility.Get<DiscountRateResponse>("descuentos/disponibles/{plate}/{id}", c => Vehicle(c, c.Me)["descuentos"]);

            var records = routes.Under("api/mobility/v2.5/record/");
            records.Get<LocationPlatesResponse>("{driver}", c =>
                new JObject { ["LocationPlates"] = new JArray(c.Of(Known(c, c.Arg("driver")), "vehicles")) });
            records.Get<CarDataContainer>("{driver}/{plate}/{id}/{date}", c =>
            {
                var vehicle = Vehicle(c, Known(c, c.Arg("driver")));
                var month = Call.Day(c.Arg("date"));
                var record = vehicle["registros"].FirstOrDefault(x => Call.Day(x["LastUpdate"]).Year == month.Year && Call.Day(x["LastUpdate"]).Month == month.Month)
                    ?? throw Call.Fail(404, "No hay registros del vehículo para el mes");
                return new JObject { ["car"] = new JObject { ["Plate"] = vehicle["placa"], ["PlateId"] = vehicle["placaId"], ["Data"] = record } };
            });

            mobility.Post<PermissionZenDriveResponse>("permiso-zendrive", c =>
            {
                var user = c.User;
                var granted = (bool)c.Need("tienePermiso");
                c.Store.Remove("drivingPermissions", x => (string)x["owner"] == (string)user["id"]);
                c.Store.Add("drivingPermissions", new JObject { ["owner"] = user["id"], ["documento"] = user["documento"], ["tienePermiso"] = granted });
                return new PermissionZenDriveResponse { DocumentNumber = (string)user["documento"], ZenDrivePermission = granted };
            });
            mobility.Get<StatusPermissionZenDriveResponse>("permiso-zendrive/estados/{dni}", c =>
            {
                var permission = c.Session.First("drivingPermissions", x => (string)x["owner"] == c.Arg("dni") || (string)x["documento"] == c.Arg("dni"));
                return new StatusPermissionZenDriveResponse { Dni = c.Arg("dni"), ZendrivePermissions = permission != null && (bool)permission["tienePermiso"] };
            });
            mobility.Get<ZendriveDashboardResponse>("tablero/zendrive/{from}/{to}", c =>
            {
                var from = Call.Day(c.Arg("from"));
                var to = Call.Day(c.Arg("to")).AddDays(1);
                var trips = c.Mine("trips").Where(x => Call.Day(x["fecha"]) >= from && Call.Day(x["fecha"]) < to).ToList();
                return new ZendriveDashboardResponse
                {
                    StartDate = c.Arg("from"),
                    EndDate = c.Arg("to"),
                    DrivingInfo = new DrivingInfo
                    {
                        TripCount = trips.Count,
                        DurationSeconds = trips.Sum(x => (double)x["duracionSegundos"]),
                        DistanceKm = trips.Sum(x => (double)x["distanciaKm"]),
                        NightDrivingFraction = trips.Any() ? trips.Average(x => (double)x["fraccionNocturna"]) : 0,
                        HighwayRatio = trips.Any() ? trips.Average(x => (double)x["relacionCarretera"]) : 0,
                        DriverStartDate = trips.Select(x => (string)x["fecha"]).OrderBy(x => x).FirstOrDefault()
                    },
                    DrivingBehavior = trips.Any() ? Behavior(trips, null) : null,
                    DailyDrivingBehavior = trips.GroupBy(x => Call.Day(x["fecha"]).ToString("yyyy-MM-dd")).OrderBy(x => x.Key).Select(x => Behavior(x.ToList(), x.Key)).ToList()
                };
            });
        }

        private static DrivingBehavior Behavior(List<JObject> trips, string day) => new DrivingBehavior
        {
            Date = day,
            ScoreRating = new ScoreRating { ZendriveScore = (int)Math.Round(trips.Average(x => (double)x["puntaje"])) },
            EventRating = new EventRating
            {
                HardBrakeRating = Rating(trips, "frenadosBruscos"),
                HardTurnRating = Rating(trips, "girosBruscos"),
                RapidAccelerationRating = Rating(trips, "aceleracionesBruscas"),
                PhoneUseRating = Rating(trips, "usosTelefono"),
                OverSpeedingRating = Rating(trips, "excesosVelocidad")
            }
        };

        /// <summary>
        /// One to five stars: five with no events, one star less for each whole event per 100 km.
        /// </summary>
        private static int Rating(List<JObject> trips, string events)
        {
            var distance = trips.Sum(x => (double)x["distanciaKm"]);
            var perHundred = distance > 0 ? trips.Sum(x => (double)x[events]) * 100 / distance : 0;
            return Math.Max(1, 5 - (int)perHundred);
        }

        /// <summary>
        /// Only for the tests: records a driver's trip as the drive detection reports it (the device stand-in
        /// detects none), and moves an assistance service to a state. Mapped when a test starts the program with
        /// testAdmin, never by the start command.
        /// </summary>
        public static void MapTestAdmin(Routes routes)
        {
            routes.Post<bool>("pruebas/viajes/{driver}", c =>
            {
                c.Store.Add("trips", new JObject(c.Body) { ["owner"] = Known(c, c.Arg("driver")) });
                return true;
            });
            // Moves an assistance service (its expedient number) to a state, as the service center would.
            routes.Post<bool>("pruebas/asistencias/{id}/{state}", c =>
            {
                var expedient = c.Store.First("expedients", x => (string)x["nmAsistencia"] == c.Arg("id")) ?? throw Call.Fail(404, "El expediente no existe");
                expedient["cdEstadoServicio"] = c.Arg("state");
                expedient["feActualizacion"] = DateTime.Now.ToString("s");
                return true;
            });
        }

        private static string Known(Call c, string id) => (string)(c.UserOf(id) ?? throw Call.Fail(404, "El conductor no se encuentra registrado"))["id"];

        private static JObject Vehicle(Call c, string owner) =>
            c.Of(owner, "vehicles").FirstOrDefault(x => (string)x["placa"] == c.Arg("plate") && (string)x["placaId"] == c.Arg("id"))
                ?? throw Call.Fail(404, "El vehículo no tiene dispositivo asociado");

        /// <summary>
        /// The storage service the inspection's photos and videos go to (the S3 calls the app's storage client makes,
        /// on a path-style address): an object put is kept by its bucket and key. A body the client sends in signed
        /// chunks (aws-chunked) is kept as the bytes it carries.
        /// </summary>
        private static void MapFileStorage(Routes storage)
        {
            storage.Text("PUT", "{bucket}/{**key}", c =>
            {
                var bytes = (c.Header("x-amz-content-sha256") ?? string.Empty).StartsWith("STREAMING") ? Unchunk(c.Content) : c.Content;
                c.Store.Add("storedObjects", new JObject { ["bucket"] = c.Arg("bucket"), ["key"] = c.Arg("key"), ["bytes"] = bytes.Length });
                return string.Empty;
            });
        }

        private static byte[] Unchunk(byte[] body)
        {
            var data = new System.IO.MemoryStream();
            var at = 0;
            while (at < body.Length)
            {
                var end = Array.IndexOf(body, (byte)'\n', at);
                var size = Convert.ToInt32(System.Text.Encoding.ASCII.GetString(body, at, end - at).Split(';')[0].Trim(), 16);
                if (size == 0)
                {
                    break;
                }

                data.Write(body, end + 1, size);
                at = end + 1 + size + 2;
            }

            return data.ToArray();
        }

        private static void MapInspections(Routes mobility)
        {
            mobility.Get<InspectionResponse>("validar-placa/{type}/{number}/{plate}/{device}", c =>
            {
                var inspection = c.Session.First("inspections", x => (string)x["owner"] == Call.Id(c.Arg("type"), c.Arg("number"))
                    && Call.Key(x["placa"]) == Call.Key(c.Arg("plate")) && (string)x["estado"] != "COMPLETADA")
                    ?? throw Call.Fail(404, "No hay inspecciones pendientes para la placa");
                inspection["dispositivo"] = c.Arg("device");
                return inspection;
            });
            mobility.Get<LoadedFilesResponse>("archivo-cargado/{sequence}", c => new JObject
            {
                ["nmSecuencia"] = c.Arg("sequence"),
                ["archivos"] = Inspection(c, c.Arg("sequence"))["archivos"]
            });
            mobility.Post<UploadInspectionFileResponse>("archivo-cargado/guardar-id", c =>
            {
                var sequence = (string)c.Need("nmSecuencia");
                var files = (JArray)Inspection(c, sequence)["archivos"];
                var kind = (string)c.Need("cdClasificacion");
                var name = $"{c.Need("nombreArchivo")}.{c.Need("extensionArchivo")}";
                files.Where(x => (string)x["cdClasificacion"] == kind).ToList().ForEach(x => x.Remove());
                files.Add(new JObject
                {
                    ["nmResultado"] = c.Store.NextId(),
                    ["cdArchivo"] = $"inspecciones/{sequence}/{name}",
                    ["dsArchivo"] = name,
                    ["nmOrdenVVV"] = (files.Count + 1).ToString(),
                    ["cdClaseArchivo"] = (string)c.Body["extensionArchivo"] == "mp4" ? "VIDEO" : "FOTO",
                    ["cdClasificacion"] = kind
                });
                return new UploadInspectionFileResponse { Sequence = sequence, Loaded = "S" };
            });
            mobility.Post<CompleteInspectionResponse>("inspeccion/completar", c =>
            {
                var sequence = (string)c.Need("nmSecuencia");
                var inspection = Inspection(c, sequence);
                c.Need("dsCorreo");
                c.Need("nmCelular");
                if ((string)inspection["estado"] == "COMPLETADA" || !inspection["archivos"].Any())
                {
                    throw Call.Fail(400, "La inspección no tiene archivos cargados o ya fue enviada");
                }

                inspection["estado"] = "COMPLETADA";
                return new CompleteInspectionResponse { Sequence = sequence, Status = "OK", Description = "Inspección enviada para revisión" };
            });
            mobility.Get<AccessoriesResponse>("accesorios-especiales/consultar-todos", c => new JObject { ["accesoriosEsp"] = new JArray(c.Session["accessories"]) });
            mobility.Get<SpecialAccessoriesValidationResponse>("accesorios-especiales/consultar/{sequence}", c =>
            {
                var inspection = Inspection(c, c.Arg("sequence"));
                return inspection["accesoriosEsp"]?.Any() == true
                    ? new JObject { ["accesoriosEsp"] = inspection["accesoriosEsp"], ["valoresAsegAcce"] = inspection["valoresAsegAcce"] }
                    : throw Call.Fail(404, OnlineInspectionStrings.NoDataFoundAccesoryConsulted);
            });
            mobility.Post<UploadSpecialAccessoryResponse>("accesorios-especiales/crear", c =>
            {
                var sequence = (string)c.Need("nmSecuencia");
                var inspection = Inspection(c, sequence);
                var accessories = (JArray)c.Need("accesoriosEspeciales");
                foreach (var accessory in accessories)
                {
                    var piece = c.Store.First("accessories", x => (string)x["cdPieza"] == (string)accessory["cdPieza"]) ?? throw Call.Fail(400, "El accesorio no existe");
                    if ((decimal)accessory["ptValorUnidad"] > (decimal)piece["valorMaxPieza"])
                    {
                        throw Call.Fail(400, $"El valor de {piece["dsPieza"]} supera el máximo asegurable");
                    }
                }

                inspection["accesoriosEsp"] = accessories;
                inspection["valoresAsegAcce"] = c.Body["valoresAsegAcce"];
                return new UploadSpecialAccessoryResponse { Sequence = sequence, Saved = "S" };
            });
        }

        private static JObject Inspection(Call c, string sequence) =>
            c.Session.First("inspections", x => (string)x["nmSecuencia"] == sequence) ?? throw Call.Fail(404, "La inspección no existe");
    }
}
