// Stand-in for the health services: family group and contracts, appointments and their slots, refunds, tests, virtual care.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.AspNetCore.WebUtilities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Dtos.ClaimService;
using ZalvaVel.Core.Business.Dtos.ExternalAppointment;
using ZalvaVel.Core.Business.Dtos.GTRService;
using ZalvaVel.Core.Business.Dtos.HealthEmergency;
using ZalvaVel.Core.Business.Dtos.HealthHelp;
using ZalvaVel.Core.Business.Dtos.LifeClaimService;
using ZalvaVel.Core.Business.Models.MedicalTest;
using ZalvaVel.Core.Resources;

namespace Backend
{
    public static class Health
    {
        public static void Map(Routes routes)
        {
            MapFamilyGroup(routes.Under("apigw-appmovil/ohs-salud/"));
            MapAppointments(routes.Under("apigw-appmovil/ohs-salud-agendamiento/"));
            MapRefunds(routes);

            var covid = routes.Under("apigw-appmovil/ohs-salud/examenes-covid/");
            covid.Get<MedicalTestResponse>("consultar-examenes/{type}/{number}", c =>
                new JObject { ["examenesCovid"] = new JArray(c.Of(c.Member(c.Arg("type"), c.Arg("number")), "medicalTests")) });
            covid.Get<MedicalTestPDFResponse>("consultar-examenes-pdf/{order}/{consecutive}/{regional}", c =>
            {
                var test = c.Store.First("medicalTests", x => (string)x["nroOrden"] == c.Arg("order")
                    && (string)x["consecutivo"] == c.Arg("consecutive") && (string)x["regional"] == c.Arg("regional"))
                    ?? throw Call.Fail(404, "El examen no existe");
                c.Member((string)test["owner"]);
                return new MedicalTestPDFResponse { PDFResponse = Convert.ToBase64String(Pdf($"{test["descripcionServicio"]} {test["fechaServicio"]}: {test["resultado"]}")) };
            });

            var life = routes.Under("apigw-appmovil/ohs-vida/");
            life.Get<LifeClaimListResponse>("reclamo/consultar-todos", c =>
            {
                var claims = Call.NotEmpty(c.Mine("lifeClaims"), LifeClaimStrings.ListClaimException);
                var closed = claims.ToLookup(x => new[] { "PAGADO", "OBJETADO", "CERRADO" }.Contains((string)x["descEstadoReclamo"]));
                return new JObject
                {
                    ["reclamoReciente"] = closed[false].Any() ? new JArray(closed[false]) : null,
                    ["reclamoHistorico"] = closed[true].Any() ? new JArray(closed[true]) : null
                };
            });
            life.Get<LifeClaimPaymentOrderContainer>("orden-pago/consultar/{expedient}", c =>
            {
                var claim = c.Mine("lifeClaims").FirstOrDefault(x => (string)x["expediente"] == c.Arg("expedient"));
                return claim?["ordenPagos"]?.Any() == true
                    ? new JObject { ["ordenPagos"] = claim["ordenPagos"] }
                    : throw Call.Fail(404, LifeClaimStrings.PaymentEntityNotValid);
            });
        }

        private static void MapFamilyGroup(Routes health)
        {
            health.Get<FamilyGroupResponse>("grupofamiliar", c => FamilyGroup(c, 0));
            health.Get<FamilyGroupResponse>("grupofamiliar/mayores", c => FamilyGroup(c, 18));
            health.Get<List<HealthMembershipCard>>("grupofamiliar/carnet", c => c.Mine("cards"));
            health.Get<FamilyGroupContractResponse>("grupofamiliar/contrato/{type}/{number}", c =>
                Contract(c, c.Member(c.Arg("type"), c.Arg("number"))));

            health.Get<PagerSessionCredentials>("atencion-virtual/jwt-oauth", c =>
            {
                var claims = new JObject { ["sub"] = c.Me, ["exp"] = DateTimeOffset.UtcNow.AddSeconds(SignIn.TokenSeconds).ToUnixTimeSeconds() };
                var keys = c.Store["virtualCare"].First();
                return new PagerSessionCredentials
                {
                    Token = WebEncoders.Base64UrlEncode(Encoding.UTF8.GetBytes(claims.ToString(Formatting.None))),
                    ApiKeyAndroid = (string)keys["apiKeyAndroid"],
                    ApiKeyIos = (string)keys["apiKeyIos"]
                };
            });
            // Virtual care is for the holders of a health plan card.
            health.Get<bool>("atencion-virtual/tiene_acceso", c => c.Mine("cards").Any());
            health.Get<ValidateDataResponse>("atencion-virtual/validar-datos/{type}/{number}", c =>
            {
                var data = c.Of(c.Member(c.Arg("type"), c.Arg("number")), "personalData").FirstOrDefault();
                if (string.IsNullOrEmpty((string)data?["fechaNacimiento"]))
                {
                    return new ValidateDataResponse { Tag = "PERSONAL_DATA_SCREEN", Message = "Completa tus datos personales para continuar" };
                }

                return string.IsNullOrEmpty((string)data["celular"]) || string.IsNullOrEmpty((string)data.SelectToken("direcciones[0].correoElectronico"))
                    ? new ValidateDataResponse { Tag = "CONTACT_SCREEN", Message = "Actualiza tus datos de contacto para continuar" }
                    : new ValidateDataResponse { Tag = "OK", Message = "Datos completos" };
            });

            var rewards = health.Under("plan-recompensa/");
            rewards.Post<GTRFitnessResponse>("reportar/actividades", c =>
            {
                if ((string)c.Need("persona.dniPersona") != c.Me)
                {
                    throw Call.Fail(400, "La persona no corresponde a la sesión");
                }

                var activities = (JArray)c.Need("actividades");
                foreach (JObject activity in activities)
                {
                    c.Store.Add("fitness", new JObject(activity) { ["owner"] = c.Me });
                }

                return new GTRFitnessResponse { Success = true, UserMessage = $"{activities.Count} actividades sincronizadas", SyncDate = DateTime.Now.ToString("s") };
            });
            rewards.Get<GTRResponse>("validar-credenciales/{type}/{number}", c =>
            {
                var enrolled = c.Of(c.Member(c.Arg("type"), c.Arg("number")), "rewardPlan").Any();
                return new GTRResponse { HasAccess = enrolled, Success = true, Message = enrolled ? "Inscrito en el plan de recompensas" : "No está inscrito en el plan de recompensas" };
            });

            health.Get<List<CompoundValue>>("tiempo-espera/ciudad", c => WaitingTimes(c, null, "codigoCiudad", "ciudad"));
            health.Get<List<CompoundValue>>("tiempo-espera/servicio/{city}", c => WaitingTimes(c, c.Arg("city"), "codigoServicio", "servicio"));
            health.Get<List<TimeoutHeadquarter>>("tiempo-espera/sede/{city}/{service}", c =>
                c.Session.Where("waitingTimes", x => (string)x["codigoCiudad"] == c.Arg("city") && (string)x["codigoServicio"] == c.Arg("service")));
        }

        /// <summary>
        /// The signed-in user's family group; with a minimum age, only the members at least that old.
        /// </summary>
        private static JObject FamilyGroup(Call c, int minimumAge)
        {
            var members = c.Mine("familyGroup").Where(x => Call.Day(x["fechaNacimiento"]).AddYears(minimumAge) <= DateTime.Today).ToList();
            return members.Any()
                ? new JObject
                {
                    ["titular"] = members.FirstOrDefault(x => (string)x["tipoDocumento"] + (string)x["documento"] == c.Me),
                    ["usuarios"] = new JArray(members)
                }
                : throw Call.Fail(404, HealthHelpStrings.NoFamilyGroupDataFound);
        }

        private static JObject Contract(Call c, string person) =>
            c.Of(person, "contracts").FirstOrDefault() ?? throw Call.Fail(404, ExceptionStrings.NotFoundContract);

        private static IEnumerable<JObject> WaitingTimes(Call c, string city, string code, string name) =>
            c.Session.Where("waitingTimes", x => (city == null || (string)x["codigoCiudad"] == city))
                .GroupBy(x => (string)x[code]).Select(x => new JObject { ["codigo"] = x.Key, ["nombre"] = x.First()[name] });

        private static void MapAppointments(Routes agenda)
        {
            agenda.Get<PendingAppointmentListResponse>("cita/{type}/{number}", c => new JObject
            {
                ["citas"] = new JArray(Call.NotEmpty(c.Of(c.Member(c.Arg("type"), c.Arg("number")), "appointments"), HealthStrings.PendingAppointmentNotFound)),
                ["errores"] = new JArray()
            });
            agenda.Get<List<Plan>>("cita/tiposCita/{type}/{number}", c =>
                Call.NotEmpty(c.Of(c.Member(c.Arg("type"), c.Arg("number")), "plans"), ExceptionStrings.NotFoundAppointmentType));
            agenda.Get<List<Headquarter>>("ips-servicios/{type}/{number}/{plan}", c =>
            {
                c.Member(c.Arg("type"), c.Arg("number"));
                var excluded = c.Arg("exclude");
                return c.Store.Where("headquarters", x => x["planes"].Values<string>().Contains(c.Arg("plan"))).Select(x => new JObject(x)
                {
                    ["servicios"] = new JArray(x["servicios"].Where(s => (string)s["codigo"] != excluded))
                });
            });
            agenda.Post<List<Professional>>("profesional/consultar-disponibles", c =>
                FreeSlots(c, "slots", x => (string)x["codigoServicio"] == (string)c.Need("codigoServicio") && (string)x["codigoIps"] == (string)c.Need("codigoIps")
                    && Matches(x["codigoCiudad"], (string)c.Body["codigoCiudad"]))
                .GroupBy(x => (string)x["numeroIdentificacionProfesional"]).Select(x => new JObject
                {
                    ["tipoIdentificacion"] = x.First()["tipoIdentificacionProfesional"],
                    ["numeroIdentificacion"] = x.Key,
                    ["nombreProfesional"] = x.First()["nombreProfesional"],
                    ["nombreCiudad"] = x.First()["nombreCiudad"],
                    ["codigoCiudad"] = x.First()["codigoCiudad"]
                }));
            agenda.Get<List<AvailableAppointment>>("cita/disponibles/{type}/{number}/{service}/{ips}/{date}", c =>
            {
                c.Member(c.Arg("type"), c.Arg("number"));
                return Call.NotEmpty(FreeSlots(c, "slots", x => (string)x["codigoServicio"] == c.Arg("service") && (string)x["codigoIps"] == c.Arg("ips")
                    && Call.Day(x["fechaCita"]) >= Call.Day(c.Arg("date")) && Matches(x["codigoCiudad"], c.Arg("codigoCiudad"))
                    && Matches(x["numeroIdentificacionProfesional"], c.Arg("numeroDocumentoProfesional"))), HealthStrings.AvailableAppointmentNotFound);
            });
            agenda.Post<AppointmentAnswerResponse>("cita/{type}/{number}", c =>
            {
                var patient = c.Member(c.Arg("type"), c.Arg("number"));
                var slot = Take(c, "slots", x => (string)x["codigoServicio"] == (string)c.Need("codigoServicio") && (string)x["codigoIps"] == (string)c.Need("codigoIps")
                    && Call.Day(x["fechaCita"]) == Call.Day(c.Need("fechaCita")) && (string)x["horaInicioCita"] == (string)c.Need("horaInicioCita")
                    && Matches(x["numeroIdentificacionProfesional"], (string)c.Body["numeroIdentificacionProfesional"]));
                var code = Book(c, patient, slot, true, new JObject
                {
                    ["tipoDocumento"] = slot["tipoIdentificacionProfesional"],
                    ["numeroDocumento"] = slot["numeroIdentificacionProfesional"],
                    ["nombre"] = slot["nombreProfesional"]
                }, new JObject { ["codigo"] = slot["codigoIps"], ["nombre"] = slot["nombreIps"] }, slot["codigoServicio"], slot["nombreServicio"], slot["horaInicioCita"]);
                return new AppointmentAnswerResponse
                {
                    Code = code,
                    Status = "0",
                    PaymentReference = Pocket.Bill(c, patient, (int)slot["valor"], "COPAGO CITA MÉDICA"),
                    PaymentValue = (string)slot["valor"],
                    CompanyCode = (string)slot["sociedad"]
                };
            });
            agenda.Delete<AppointmentAnswerResponse>("cita/", c =>
            {
                var patient = c.Member((string)c.Need("paciente.tipoDocumento"), (string)c.Need("paciente.numeroDocumento"));
                var code = (string)c.Need("codigoCita");
                var appointment = c.Of(patient, "appointments").FirstOrDefault(x => (string)x["codigoCita"] == code)
                    ?? throw Call.Fail(404, "La cita no existe");
                if (!(bool)appointment["cancelable"])
                {
                    throw Call.Fail(400, "La cita ya no se puede cancelar");
                }

                c.Store.Remove("appointments", x => x == appointment);
                if (appointment["agenda"] != null)
                {
                    c.Store.First((string)appointment["agenda"], x => (string)x["id"] == (string)appointment["cupo"])["ocupada"] = false;
                }

                return new AppointmentAnswerResponse { Code = code, Status = "0" };
            });
            agenda.Get<bool>("cita/ingreso-a-tiempo/{type}/{number}/{code}", c =>
            {
                var appointment = c.Of(c.Member(c.Arg("type"), c.Arg("number")), "appointments").FirstOrDefault(x => (string)x["codigoCita"] == c.Arg("code"))
                    ?? throw Call.Fail(404, "La cita no existe");
                var start = Call.Day(appointment["fechaCita"]).Date + TimeSpan.Parse((string)appointment["horaInicio"]);
                return DateTime.Now >= start.AddMinutes(-15) && DateTime.Now <= start.AddMinutes(30);
            });

            // Appointments with providers outside the network: their slots carry city, specialty and branch.
            agenda.Post<ExternalAppointmentResponse>("cita-externa", c =>
            {
                var patient = c.Member((string)c.Need("paciente.tipoDocumento"), (string)c.Need("paciente.numeroDocumento"));
                var slot = Take(c, "externalSlots", x => (string)x["codigoAgenda"] == (string)c.Need("codigoAgenda")
                    && Call.Day(x["fechaCita"]) == Call.Day(c.Need("fechaCita")) && (string)x["horaInicio"] == (string)c.Need("horaInicio"));
                var code = Book(c, patient, slot, false, slot["profesional"], slot["ips"], slot["codigoEspecialidad"], slot["especialidad"], slot["horaInicio"]);
                return new ExternalAppointmentResponse { AppointmentCode = code, Status = "0", AppointmentValue = (string)slot["valor"], Message = "Cita asignada" };
            });
            agenda.Get<List<CitySpecialitiesResponse>>("ciudad-especialidad/{type}/{number}/{ramo}/{contract}", c =>
            {
                HeldContract(c, c.Member(c.Arg("type"), c.Arg("number")), c.Arg("contract"));
                return c.Store.Where("externalSlots", x => (string)x["ramo"] == c.Arg("ramo")).GroupBy(x => (string)x["codigoCiudad"]).Select(x => new JObject
                {
                    ["codigo"] = x.Key,
                    ["nombre"] = x.First()["nombreCiudad"],
                    ["especialidades"] = new JArray(x.GroupBy(s => (string)s["codigoEspecialidad"]).Select(s => new JObject { ["codigo"] = s.Key, ["descripcion"] = s.First()["especialidad"] }))
                });
            });
            agenda.Get<List<ExternalAvailabilityResponse>>("cita-externa/disponibles/{ramo}/{city}/{specialty}/{date}", c =>
                FreeSlots(c, "externalSlots", x => (string)x["ramo"] == c.Arg("ramo") && Call.Key(x["nombreCiudad"]) == Call.Key(c.Arg("city"))
                    && Call.Key(x["especialidad"]) == Call.Key(c.Arg("specialty")) && Call.Day(x["fechaCita"]) >= Call.Day(c.Arg("date"))
                    && Matches(x.SelectToken("profesional.numeroDocumento"), c.Arg("numeroDocumentoProfesional"))));
            agenda.Get<List<ExternalProfessional>>("especialista/{type}/{number}/{ramo}/{contract}/{plan}", c =>
            {
                HeldContract(c, c.Member(c.Arg("type"), c.Arg("number")), c.Arg("contract"));
                return FreeSlots(c, "externalSlots", x => (string)x["ramo"] == c.Arg("ramo") && (string)x["codigoCiudad"] == c.Arg("codigoCiudad")
                    && (string)x["codigoEspecialidad"] == c.Arg("codigoEspecialidad")).Select(x => x["profesional"]).GroupBy(x => (string)x["numeroDocumento"]).Select(x => x.First());
            });

            agenda.Post<HealthEmergencyResponse>("boton-salud/crear-solicitud", c =>
            {
                var number = (string)c.Need("documento");
                if (!c.Mine("familyGroup").Any(x => (string)x["documento"] == number))
                {
                    throw Call.Fail(404, "La persona no pertenece al grupo familiar del usuario");
                }

                c.Need("telefono");
                c.Store.Add("emergencies", new JObject(c.Body) { ["owner"] = c.Me, ["fecha"] = DateTime.Now.ToString("s") });
                return new HealthEmergencyResponse { Success = true };
            });
        }

        private static bool Matches(JToken value, string wanted) => string.IsNullOrEmpty(wanted) || (string)value == wanted;

        private static IEnumerable<JObject> FreeSlots(Call c, string agenda, Func<JObject, bool> match) =>
            c.Session.Where(agenda, x => !(bool)x["ocupada"] && match(x));

        private static JObject Take(Call c, string agenda, Func<JObject, bool> match)
        {
            var slot = c.Store.First(agenda, match);
            if (slot == null || (bool)slot["ocupada"])
            {
                throw Call.Fail(409, "El horario seleccionado ya no está disponible");
            }

            slot["ocupada"] = true;
            slot["agenda"] = agenda;
            return slot;
        }

        private static string Book(Call c, string patient, JObject slot, bool internalNetwork, JToken professional, JToken ips, JToken serviceCode, JToken serviceName, JToken hour)
        {
            var code = c.Store.NextId();
            c.Store.Add("appointments", new JObject
            {
                ["owner"] = patient,
                ["codigoCita"] = code,
                ["fechaCita"] = slot["fechaCita"],
                ["horaInicio"] = hour,
                ["profesional"] = professional,
                ["ips"] = ips,
                ["servicio"] = new JObject { ["codigo"] = serviceCode, ["descripcion"] = serviceName },
                ["interno"] = internalNetwork,
                ["cancelable"] = true,
                ["agenda"] = slot["agenda"],
                ["cupo"] = slot["id"]
            });
            return code;
        }

        private static void HeldContract(Call c, string person, string number)
        {
            if (!Contract(c, person)["contratosAsegurado"].Any(x => (string)x["numeroContrato"] == number))
            {
                throw Call.Fail(404, ExceptionStrings.NotFoundContract);
            }
        }

        private static void MapRefunds(Routes routes)
        {
            var claims = routes.Under("apigw-appmovil/ohs-reclamacion-salud/");
            claims.Post<bool>("reembolso", c =>
            {
                var member = c.Member((string)c.Need("dniAsegurado"));
                HeldContract(c, member, (string)c.Need("poliza"));
                var service = Service(c, (string)c.Need("tipoServicio"));
                var invoice = (string)c.Need("factura");
                var value = (decimal)c.Need("valorFactura");
                if (value <= 0)
                {
                    throw Call.Fail(400, "El valor de la factura debe ser mayor que cero");
                }

                if (c.Of(member, "refunds").Any(x => (string)x["numeroFactura"] == invoice))
                {
                    throw Call.Fail(409, "La factura ya fue radicada");
                }

                c.Store.Add("refunds", new JObject
                {
                    ["owner"] = member,
                    ["estado"] = "EN ESTUDIO",
                    ["fechaAtencion"] = (string)c.Need("fechaAtencion"),
                    ["fechaSolicitud"] = DateTime.Now.ToString("s"),
                    ["numeroSolicitud"] = c.Store.NextId(),
                    ["numeroFactura"] = invoice,
                    ["observaciones"] = string.Empty,
                    ["tipoServicioCorto"] = service["grupoServicio"],
                    ["tipoServicioLargo"] = service["nombreServicio"],
                    ["valorPagado"] = "0",
                    ["valorReclamado"] = value.ToString(System.Globalization.CultureInfo.InvariantCulture)
                });
                return true;
            });
            claims.Get<List<Refund>>("reembolso/{member}/{from}/{to}", c =>
            {
                var from = Call.Day(c.Arg("from"));
                var to = Call.Day(c.Arg("to")).AddDays(1);
                return Call.NotEmpty(c.Of(c.Member(c.Arg("member")), "refunds").Where(x => Call.Day(x["fechaSolicitud"]) >= from && Call.Day(x["fechaSolicitud"]) < to
                    && Matches(x["estado"], c.Arg("estado"))), ExceptionStrings.NotFoundPendingsRefunds);
            });
            claims.Get<List<RefundService>>("tipo-servicio/{ramo}/{member}/{policy}/{date}", c =>
            {
                HeldContract(c, c.Member(c.Arg("member")), c.Arg("policy"));
                return c.Store.Where("refundServices", x => (string)x["ramo"] == c.Arg("ramo"));
            });
            claims.Get<List<RefundSubService>>("amparo/tipo-servicio/{service}/{policy}/{member}/{date}", c =>
            {
                HeldContract(c, c.Member(c.Arg("member")), c.Arg("policy"));
                return Service(c, c.Arg("service"))["subservicios"];
            });
            claims.Get<List<RefundRequirementResponse>>("requisito/{ramo}/{service}", c => Service(c, c.Arg("service"))["requisitos"]);

            // The supporting files go to a file storage; this backend is that storage too, behind a per-person token.
            claims.Get<RefundRequirementToken>("requisito/token/{member}", c =>
            {
                var member = c.Member(c.Arg("member"));
                var token = c.Store.Add("storageTokens", new JObject { ["owner"] = member, ["token"] = "sig=" + Guid.NewGuid().ToString("N") });
                return new RefundRequirementToken { UrlBase = $"{c.Base}/almacenamiento/reembolsos/{member}", Token = (string)token["token"], Dni = member };
            });
            routes.Put<string>("almacenamiento/reembolsos/{member}/{name}", c =>
            {
                if (c.Store.First("storageTokens", x => (string)x["owner"] == c.Arg("member") && "?" + (string)x["token"] == c.Query) == null)
                {
                    throw Call.Fail(403, "El token de almacenamiento no es válido");
                }

                c.Store.Add("storedFiles", new JObject { ["owner"] = c.Arg("member"), ["nombre"] = c.Arg("name"), ["bytes"] = c.Content.Length });
                return c.Arg("name");
            });
        }

        private static JObject Service(Call c, string code) =>
            c.Session.First("refundServices", x => (string)x["codigoServicio"] == code) ?? throw Call.Fail(400, "El tipo de servicio no es válido");

        /// <summary>
        /// A one-page PDF document holding the text given.
        /// </summary>
        public static byte[] Pdf(string text)
        {
            var content = $"BT /F1 11 Tf 24 100 Td ({text.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")}) Tj ET";
            return Encoding.Latin1.GetBytes("%PDF-1.4\n1 0 obj <</Type /Catalog /Pages 2 0 R>> endobj\n2 0 obj <</Type /Pages /Kids [3 0 R] /Count 1>> endobj\n"
                + "3 0 obj <</Type /Page /Parent 2 0 R /MediaBox [0 0 595 200] /Contents 4 0 R /Resources <</Font <</F1 5 0 R>>>>>> endobj\n"
                + $"4 0 obj <</Length {content.Length}>> stream\n{content}\nendstream endobj\n"
                + "5 0 obj <</Type /Font /Subtype /Type1 /BaseFont /Helvetica>> endobj\ntrailer <</Root 1 0 R>>\n%%EOF\n");
        }
    }
}
