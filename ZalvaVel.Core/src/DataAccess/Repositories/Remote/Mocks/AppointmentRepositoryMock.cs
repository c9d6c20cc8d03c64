/*
 * Serves fixed, in-memory answers for the appointment repository contract, choosing each result by
 * matching request values such as document type plus number, service id, IPS code or application
 * name against literals in switch statements. Each method assembles its result with the builder
 * types, and each switch has a fallback branch that returns an empty or default-built result, or
 * false. Certain literal inputs throw ZalvaVelException or a plain Exception instead of returning.
 * AvailableAppointments chains two private helpers: ProfessionalsData may seed the slot list,
 * AvailableAppointmentsByProfessionalCity may replace it, and a service-id switch may then
 * overwrite it. The only field, responseString, is read by the fallback of both
 * ServicesByHeadquarter overloads.
 */
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Models.Appointments;
using ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Appointment;
using ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.ExternalAppointment;
using ZalvaVel.Core.Resources;
using System;
using System.Collections;
using System.Collections.Generic;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks
{
    /// <summary>
    /// Apart from reading responseString, no method keeps or changes state between calls, so the
    /// methods can be called in any order.
    /// </summary>
    public class AppointmentRepositoryMock : IAppointmentRepository
    {
        /// <summary>
        /// Holds the JSON text that the fallback branch of both ServicesByHeadquarter overloads
        /// parses into a list of Headquarter.
        /// </summary>
        private string responseString;

        /// <summary>
        /// Builds the slot list in three stages, and their order matters. ProfessionalsData may
        /// seed the list from the professional's document, a non-empty city code then returns the
        /// city lookup instead, and a matching service id replaces whatever was seeded. Example:
        /// with tipoDocumentoProfesional set, professional "C" plus "70707070" and service "50110",
        /// the seeded entry is discarded and one entry with the service code and professional
        /// number is returned.
        /// </summary>
        public IEnumerable<AvailableAppointment> AvailableAppointments(AppointmentModel request, IDictionary<string, string> parameters)
        {
            // Starts empty, so when no parameter or service case applies, the result is an empty
            // list, not null.
            var availableAppointmentList = new List<AvailableAppointment>();
            AvailableAppointment availableAppointment;
            // A headquarter without a name returns null rather than an empty list, so callers must
            // handle both. request.Headquarter itself must be non-null, or this line throws.
            if (request.Headquarter.Name == null)
            {
                return null;
            }
            // Both parameter keys are read with the indexer, so the dictionary must contain them,
            // and only a non-empty value enters the branch. The helper's return value is ignored,
            // and its out parameter replaces the list created above.
            if (!string.IsNullOrEmpty(parameters["tipoDocumentoProfesional"]))
            {
                ProfessionalsData(request, out availableAppointmentList);
            }
            // A non-empty city code overrides everything else. The list seeded by
            // ProfessionalsData is dropped, and the service switch below never runs.
            if (!string.IsNullOrEmpty(parameters["codigoCiudad"]))
            {
                return AvailableAppointmentsByProfessionalCity(request);
            }

            // Service ids outside the three cases leave availableAppointmentList as it is, holding
            // either the ProfessionalsData result or the empty starting list. request.Service must
            // be non-null for this switch, and request.Professional must be non-null for the first
            // two cases.
            switch (request.Service.Id)
            {
                case "50110":
                    availableAppointment = new AvailableAppointmentBuilder()
                        .WithServiceCode(request.Service.Id)
                        .WithProfessionalIdentificationNumber(request.Professional.DocumentNumber)
                        .Build();
                    // A new list is created here, so anything ProfessionalsData put in the list is
                    // discarded rather than appended to; the other two cases do the same.
                    availableAppointmentList = new List<AvailableAppointment>();
                    availableAppointmentList.Add(availableAppointment);
                    break;

                case "50124":
                    availableAppointment = new AvailableAppointmentBuilder()
                        .WithServiceCode(request.Service.Id)
                        .WithProfessionalIdentificationNumber(request.Professional.DocumentNumber)
                        .Build();
                    availableAppointmentList = new List<AvailableAppointment>();
                    availableAppointmentList.Add(availableAppointment);
                    break;

                // This id yields one builder-default slot and ignores the request's service and
                // professional values.
                case "21210":
                    availableAppointment = new AvailableAppointmentBuilder()
                        .Build();
                    availableAppointmentList = new List<AvailableAppointment>();
                    availableAppointmentList.Add(availableAppointment);
                    break;
            }

            return availableAppointmentList;
        }

        /// <summary>
        /// Chooses plans by documentNumber only; documentType is never read. One number returns
        /// five plans, three numbers throw, and every other number, including null, falls to the
        /// default three-plan list.
        /// </summary>
        public IEnumerable<Plan> PlansByPatient(string documentType, string documentNumber)
        {
            Plan medicoGeneral = null;
            Plan especialista = null;
            Plan especialistaRed = null;
            Plan medicoGeneralEPS = null;
            Plan odontologiaEPS = null;

            switch (documentNumber)
            {
                // Builds the same three plans as the default branch: a builder-default plan
                // followed by two plans that differ only in grouper code and name.
                case "987465123":
                    medicoGeneral = new PlanBuilder()
                        .Build();
                    especialista = new PlanBuilder()
                        .WithGrouperPlanCode("MOVILSURA")
                        .WithGrouperPlanName("Especialista")
                        .Build();
                    especialistaRed = new PlanBuilder()
                        .WithGrouperPlanCode("MOVILSURAEXTERNA")
                        .WithGrouperPlanName("Especialista Red externa")
                        .Build();

                    var Planes = new List<Plan>();
                    Planes.Add(medicoGeneral);
                    Planes.Add(especialista);
                    Planes.Add(especialistaRed);
                    return Planes;

                // The only number that gets more than the default three plans. It appends two more
                // grouper plans after the usual three, giving five in this order.
                case "33445566":
                    medicoGeneral = new PlanBuilder()
                    .Build();
                    especialista = new PlanBuilder()
                    .WithGrouperPlanCode("MOVILSURA")
                    .WithGrouperPlanName("Especialista")
                    .Build();
                    especialistaRed = new PlanBuilder()
                    .WithGrouperPlanCode("MOVILSURAEXTERNA")
                    .WithGrouperPlanName("Especialista Red externa")
                    .Build();
                    medicoGeneralEPS = new PlanBuilder()
                    .WithGrouperPlanCode("MOVILEPSPOS")
                    .WithGrouperPlanName("Médico general(EPS MIDENEX)")
                    .Build();
                    odontologiaEPS = new PlanBuilder()
                    .WithGrouperPlanCode("MOVILEPSODONTOLOGIA")
                    .WithGrouperPlanName("Odontología (EPS MIDENEX)")
                    .Build();

                    var Planes2 = new List<Plan>();
                    Planes2.Add(medicoGeneral);
                    Planes2.Add(especialista);
                    Planes2.Add(especialistaRed);
                    Planes2.Add(medicoGeneralEPS);
                    Planes2.Add(odontologiaEPS);

                    return Planes2;

                // These three numbers drive error paths in order: a ZalvaVelException with a
                // message, a ZalvaVelException without one, and a plain Exception that is not a
                // ZalvaVelException.
                case "16171617":
                    throw new ZalvaVelException(ExceptionStrings.NotFoundAppointmentType);
                case "15161516":
                    throw new ZalvaVelException();
                case "14151415":
                    throw new Exception();

                // Any unlisted number gets the same three plans as the first case, so the result
                // is never empty unless a throwing number was passed.
                default:
                    medicoGeneral = new PlanBuilder()
                        .Build();
                    especialista = new PlanBuilder()
                        .WithGrouperPlanCode("MOVILSURA")
                        .WithGrouperPlanName("Especialista")
                        .Build();
                    especialistaRed = new PlanBuilder()
                        .WithGrouperPlanCode("MOVILSURAEXTERNA")
                        .WithGrouperPlanName("Especialista Red externa")
                        .Build();

                    var Planes3 = new List<Plan>();
                    Planes3.Add(medicoGeneral);
                    Planes3.Add(especialista);
                    Planes3.Add(especialistaRed);
                    return Planes3;
            }
        }

        /// <summary>
        /// Looks up slots by joining the professional's document type and number with no separator,
        /// so type "C" and number "11223344" give the key "C11223344". The returned value and the
        /// out list are the same object, and the caller uses only the out list. Unmatched keys give
        /// an empty list rather than null.
        /// </summary>
        private IEnumerable<AvailableAppointment> ProfessionalsData(AppointmentModel request, out List<AvailableAppointment> availableAppointments)
        {
            AvailableAppointment availableAppointment;
            string property1 = request.Professional.DocumentType;
            string property2 = request.Professional.DocumentNumber;
            switch (string.Format("{0}{1}", property1, property2))
            {
                // This key returns one builder-default slot. Each of the five keys after it
                // returns one slot stamped with the request's service id, professional document
                // number and headquarter id, so request.Service and request.Headquarter must be
                // non-null for them.
                case "C11223344":
                    availableAppointment = new AvailableAppointmentBuilder()
                        .Build();
                    availableAppointments = new List<AvailableAppointment>();
                    availableAppointments.Add(availableAppointment);
                    return availableAppointments;

                case "C70707070":
                    availableAppointment = new AvailableAppointmentBuilder()
                        .WithServiceCode(request.Service.Id)
                        .WithProfessionalIdentificationNumber(request.Professional.DocumentNumber)
                        .WithHeadquarterCode(request.Headquarter.Id)
                        .Build();
                    availableAppointments = new List<AvailableAppointment>();
                    availableAppointments.Add(availableAppointment);
                    return availableAppointments;

                case "C40404040":
                    availableAppointment = new AvailableAppointmentBuilder()
                        .WithServiceCode(request.Service.Id)
                        .WithProfessionalIdentificationNumber(request.Professional.DocumentNumber)
                        .WithHeadquarterCode(request.Headquarter.Id)
                        .Build();
                    availableAppointments = new List<AvailableAppointment>();
                    availableAppointments.Add(availableAppointment);
                    return availableAppointments;

                case "C72727272":
                    availableAppointment = new AvailableAppointmentBuilder()
                        .WithServiceCode(request.Service.Id)
                        .WithProfessionalIdentificationNumber(request.Professional.DocumentNumber)
                        .WithHeadquarterCode(request.Headquarter.Id)
                        .Build();
                    availableAppointments = new List<AvailableAppointment>();
                    availableAppointments.Add(availableAppointment);
                    return availableAppointments;

                case "C51515151":
                    availableAppointment = new AvailableAppointmentBuilder()
                        .WithServiceCode(request.Service.Id)
                        .WithProfessionalIdentificationNumber(request.Professional.DocumentNumber)
                        .WithHeadquarterCode(request.Headquarter.Id)
                        .Build();
                    availableAppointments = new List<AvailableAppointment>();
                    availableAppointments.Add(availableAppointment);
                    return availableAppointments;

                case "C56565656":
                    availableAppointment = new AvailableAppointmentBuilder()
                        .WithServiceCode(request.Service.Id)
                        .WithProfessionalIdentificationNumber(request.Professional.DocumentNumber)
                        .WithHeadquarterCode(request.Headquarter.Id)
                        .Build();
                    availableAppointments = new List<AvailableAppointment>();
                    availableAppointments.Add(availableAppointment);
                    return availableAppointments;

                // The out parameter must be assigned on every path, so the fallback still creates
                // a list and leaves it empty.
                default:
                    availableAppointments = new List<AvailableAppointment>();
                    return availableAppointments;
            }
        }

        /// <summary>
        /// Ignores the request and returns a builder-default answer, so any cancellation input,
        /// including null, gets the same response.
        /// </summary>
        public AppointmentAnswerResponse CancelAppointment(CancelAppointmentRequest cancelAppointmentRequest)
        {
            return new AppointmentAnswerResponseBuilder()
                .Build();
        }

        /// <summary>
        /// Ignores the request and always reports the same reservation: status "0", a fixed code,
        /// and the confirmation text carried in the error field. Payment reference, payment value
        /// and company code are set to null explicitly, so callers that read them must allow null.
        /// </summary>
        public AppointmentAnswerResponse CreateAppointment(NewAppointmentRequest request)
        {
            return new AppointmentAnswerResponseBuilder()
                .WithCode("3843733")
                .WithError("LA CITA SE RESERVO CORRECTAMENTE")
                .WithStatus("0")
                .WithPaymentReference(null)
                .WithPaymentValue(null)
                .WithCompanyCode(null)
                .Build();
        }

        /// <summary>
        /// Builds its lookup key from document type plus number with no separator, as
        /// ProfessionalsData does. Matching keys fill Appointments with one to seven entries.
        /// Unmatched keys return the response as its constructor left it, without assigning
        /// Appointments.
        /// </summary>
        public PendingAppointmentListResponse PendingAppointmentsByPatient(string documentType, string documentNumber)
        {
            var pendingAppointmentListResponse = new PendingAppointmentListResponse();
            var pendingAppointmentsList = new List<PendingAppointment>();
            PendingAppointment pendingAppointment;
            // These two builders are used only by the "C17181718" case, which configures each of
            // them twice.
            var ipsBuilder = new IpsBuilder();
            var serviceBuilder = new ServiceBuilder();
            switch (string.Format("{0}{1}", documentType, documentNumber))
            {
                // Two patient keys share this branch. It returns seven entries: one
                // builder-default entry, then start hours from 01:40 to 06:40, where the last four
                // also carry an IPS built with code "147502" and its own name.
                case "C98111111":
                case "C16161616":
                    pendingAppointment = new PendingAppointmentBuilder()
                        .Build();
                    var pendingAppointment1 = new PendingAppointmentBuilder()
                        .WithStartHour("01:40")
                        .Build();
                    var pendingAppointment2 = new PendingAppointmentBuilder()
                        .WithStartHour("02:40")
                        .Build();
                    var pendingAppointment3 = new PendingAppointmentBuilder()
                        .WithIps(new IpsBuilder()
                            .WithCode("147502")
                            .WithName("SALUD MIDENEX VIRTUAL")
                            .Build())
                        .WithStartHour("03:40")
                        .Build();
                    var pendingAppointment4 = new PendingAppointmentBuilder()
                        .WithIps(new IpsBuilder()
                            .WithCode("147502")
                            .WithName("SALUD MIDENEX VIRTUAL")
                            .Build())
                        .WithStartHour("04:40")
                        .Build();
                    var pendingAppointment5 = new PendingAppointmentBuilder()
                        .WithIps(new IpsBuilder()
                            .WithCode("147502")
                            .WithName("SALUD MIDENEX VIRTUAL")
                            .Build())
                        .WithStartHour("05:40")
                        .Build();
                    var pendingAppointment6 = new PendingAppointmentBuilder()
                        .WithIps(new IpsBuilder()
                            .WithCode("147502")
                            .WithName("SALUD MIDENEX VIRTUAL")
                            .Build())
                        .WithStartHour("06:40")
                        .Build();
                    pendingAppointmentsList = new List<PendingAppointment>();
                    pendingAppointmentsList.Add(pendingAppointment);
                    pendingAppointmentsList.Add(pendingAppointment1);
                    pendingAppointmentsList.Add(pendingAppointment2);
                    pendingAppointmentsList.Add(pendingAppointment3);
                    pendingAppointmentsList.Add(pendingAppointment4);
                    pendingAppointmentsList.Add(pendingAppointment5);
                    pendingAppointmentsList.Add(pendingAppointment6);
                    pendingAppointmentListResponse.Appointments = pendingAppointmentsList;
                    return pendingAppointmentListResponse;
                // Returns a single builder-default appointment.
                case "C33445566":
                    pendingAppointment = new PendingAppointmentBuilder()
                         .Build();
                    pendingAppointmentsList = new List<PendingAppointment>();
                    pendingAppointmentsList.Add(pendingAppointment);
                    pendingAppointmentListResponse.Appointments = pendingAppointmentsList;
                    return pendingAppointmentListResponse;
                // Returns two entries; the second differs only by an 11:40 start hour.
                case "C22334455":
                    pendingAppointment = new PendingAppointmentBuilder()
                         .Build();
                    pendingAppointment1 = new PendingAppointmentBuilder()
                        .WithStartHour("11:40")
                        .Build();
                    pendingAppointmentsList = new List<PendingAppointment>();
                    pendingAppointmentsList.Add(pendingAppointment);
                    pendingAppointmentsList.Add(pendingAppointment1);
                    pendingAppointmentListResponse.Appointments = pendingAppointmentsList;
                    return pendingAppointmentListResponse;
                // Returns three entries. The first and third carry an appointment code, IPS code
                // "147502" and a service id ("7000076", then "7000026"), and the middle entry only
                // sets an 11:40 start. The shared ipsBuilder and serviceBuilder are set again
                // before each Build, so any field not set again depends on what those builders
                // keep between builds. "7000026" is also the service for which
                // ProfessionalsByFilter adds four professionals.
                case "C17181718":
                    pendingAppointmentsList = new List<PendingAppointment>();
                    pendingAppointment = new PendingAppointmentBuilder()
                        .WithCode("483756")
                        .WithIps(ipsBuilder
                        .WithCode("147502")
                        .Build())
                        .WithService(serviceBuilder
                        .WithId("7000076")
                        .Build())
                        .Build();
                    pendingAppointmentsList.Add(pendingAppointment);

                    pendingAppointment = new PendingAppointmentBuilder()
                        .WithStartHour("11:40")
                        .Build();
                    pendingAppointmentsList.Add(pendingAppointment);

                    pendingAppointment = new PendingAppointmentBuilder()
                        .WithCode("876283")
                        .WithIps(ipsBuilder
                        .WithCode("147502")
                        .Build())
                        .WithService(serviceBuilder
                        .WithId("7000026")
                        .Build())
                        .Build();
                    pendingAppointmentsList.Add(pendingAppointment);
                    pendingAppointmentListResponse.Appointments = pendingAppointmentsList;
                    return pendingAppointmentListResponse;

                // No appointments are assigned here, so Appointments keeps whatever value the
                // PendingAppointmentListResponse constructor gives it.
                default:
                    return pendingAppointmentListResponse;
            }
        }

        /// <summary>
        /// Runs two independent switches, first on the IPS code and then on the service code, and
        /// returns everything both add. Example: IPS "5" with service "7000026" adds one
        /// professional in the first switch and four in the second, five in total. IPS "2278" with
        /// service "7002520" adds one and then throws, so nothing is returned.
        /// </summary>
        public IList<Professional> ProfessionalsByFilter(AvailableProfessionalsRequest request)
        {
            string codigoIps = request.CodeIPS;
            string codigoServicio = request.CodeService;
            var ProfessionalList = new List<Professional>();

            switch (codigoIps)
            {
                case "2278":
                    // This IPS and service pair throws a plain Exception before anything is added,
                    // so the service switch below is never reached.
                    if (codigoServicio == "21210")
                    {
                        throw new Exception();
                    }
                    var destino1 = new ProfessionalBuilder()
                        .WithTipoIdentificacion("1")
                        .WithNumeroIdentificacion("11223344")
                        .WithNombreProfesional("Pepito Dario Rock Gomez")
                        .Build();
                    ProfessionalList.Add(destino1);
                    break;
                // This IPS always adds exactly one professional, chosen by whether the service
                // code is "21210".
                case "5":
                    if (codigoServicio == "21210")
                    {
                        var destino = new ProfessionalBuilder()
                            .WithTipoIdentificacion("1")
                            .WithNumeroIdentificacion("70561153")
                            .WithNombreProfesional("Andres Felipe Mora Castillo")
                            .Build();
                        ProfessionalList.Add(destino);
                    }
                    else
                    {
                        var destino = new ProfessionalBuilder()
                        .WithTipoIdentificacion("1")
                        .WithNumeroIdentificacion("70569559")
                        .WithNombreProfesional("Luis Alberto Rincon Duarte")
                        .Build();
                        ProfessionalList.Add(destino);
                    }
                    break;
                // Unknown or null IPS codes add nothing here, but the service switch can still
                // fill the list.
                default:
                    break;
            }

            // These service codes are checked even when the IPS switch already added someone.
            // "7002626" throws a plain Exception and "7002520" throws a ZalvaVelException.
            switch (codigoServicio)
            {
                // Adds four professionals: a builder-default one, one with a set name and number,
                // and two that differ by city code and name. The city code "212121" matches the
                // code for which AvailableAppointmentsByProfessionalCity returns two slots.
                case "7000026":
                    var destino3 = new ProfessionalBuilder()
                        .Build();
                    var destino4 = new ProfessionalBuilder()
                        .WithNombreProfesional("Pepito Perez")
                        .WithNumeroIdentificacion("12121211")
                        .Build();
                    var destino1 = new ProfessionalBuilder()
                        .WithNombreCiudad("CF")
                        .WithCodigoCiudad("212121")
                        .Build();
                    var destino2 = new ProfessionalBuilder()
                        .WithCodigoCiudad("313131")
                        .WithNombreCiudad("DD")
                        .Build();

                    ProfessionalList.Add(destino3);
                    ProfessionalList.Add(destino4);
                    ProfessionalList.Add(destino1);
                    ProfessionalList.Add(destino2);
                    break;
                case "7002626":
                    throw new Exception();
                case "7002520":
                    throw new ZalvaVelException();
                default:
                    break;
            }

            return ProfessionalList;
        }

        /// <summary>
        /// Picks headquarters by application name, upper-cased first so that matching ignores
        /// letter case; a null application throws before the switch. documentType and
        /// documentNumber are never read. Unmatched names fall through to parsing responseString.
        /// </summary>
        public IList<Headquarter> ServicesByHeadquarter(string documentType, string documentNumber, string application)
        {
            Service servicio;
            List<Service> Servicios;
            Headquarter destino;
            switch (application.ToUpper())
            {
                // Puts three services into one list and passes that same list instance to both
                // headquarters, so both entries report the same services. The first headquarter is
                // builder-default apart from its services; the second also sets a city and an id.
                case "MOVILSURA":
                    servicio = new ServiceBuilder()
                        .Build();
                    Servicios = new List<Service>();
                    Servicios.Add(servicio);
                    servicio = new ServiceBuilder()
                        .WithId("50110")
                        .WithName("Medicina General")
                        .Build();
                    Servicios.Add(servicio);
                    servicio = new ServiceBuilder()
                        .WithId("7000026")
                        .WithName("Telemedicina")
                        .Build();
                    Servicios.Add(servicio);
                    destino = new HeadquarterBuilder()
                        .WithServicesList(Servicios)
                        .Build();
                    var destinos1 = new List<Headquarter>();
                    destinos1.Add(destino);
                    destino = new HeadquarterBuilder()
                        .WithCity("SURATA")
                        .WithId("147502")
                        .WithServicesList(Servicios)
                        .Build();
                    destinos1.Add(destino);
                    return destinos1;

                // Returns one headquarter, id "2161", offering only service "21210", the same
                // service code that ProfessionalsByFilter and AvailableAppointments handle in
                // their own cases.
                case "MOVILDINAMICASURA":
                    servicio = new ServiceBuilder()
                        .WithId("21210")
                        .WithName("MAMOGRAFIA")
                        .Build();
                    Servicios = new List<Service>();
                    Servicios.Add(servicio);
                    destino = new HeadquarterBuilder()
                        .WithId("2161")
                        .WithName("Salud midenex industriales")
                        .WithServicesList(Servicios)
                        .Build();
                    var destinos2 = new List<Headquarter>();
                    destinos2.Add(destino);
                    return destinos2;

                // This name and the next both return headquarter id "35" with one service; they
                // differ only in the service, "50110" here and "1906" below.
                case "MOVILEPSPOS":
                    servicio = new ServiceBuilder()
                        .WithId("50110")
                        .WithName("MEDICINA GENERAL SALUD")
                        .Build();

                    Servicios = new List<Service>();
                    Servicios.Add(servicio);

                    destino = new HeadquarterBuilder()
                    .WithId("35")
                    .WithName("COOPSANA")
                     .WithServicesList(Servicios)
                     .Build();
                    var destinos3 = new List<Headquarter>();
                    destinos3.Add(destino);
                    return destinos3;

                case "MOVILEPSODONTOLOGIA":
                    servicio = new ServiceBuilder()
                       .WithId("1906")
                       .WithName("VALORACIÓN POR ODONTÓLOGO GENERA")
                       .Build();

                    Servicios = new List<Service>();
                    Servicios.Add(servicio);

                    destino = new HeadquarterBuilder()
                    .WithId("35")
                    .WithName("COOPSANA")
                     .WithServicesList(Servicios)
                     .Build();
                    var destinos4 = new List<Headquarter>();
                    destinos4.Add(destino);
                    return destinos4;

                default:

                    // Any other application name is answered by parsing responseString as JSON
                    // into a list of Headquarter, so the result is whatever that text describes,
                    // and malformed JSON makes JsonConvert throw.
                    return JsonConvert.DeserializeObject<List<Headquarter>>(responseString);
            }
        }

        /// <summary>
        /// Same lookup as the three-argument overload, and the extra code parameter is not read
        /// either. The only difference is that the first application returns headquarters with one
        /// builder-default service instead of three.
        /// </summary>
        public IList<Headquarter> ServicesByHeadquarter(string documentType, string documentNumber, string application, string code)
        {
            Service servicio;
            List<Service> Servicios;
            Headquarter destino;
            switch (application.ToUpper())
            {
                case "MOVILSURA":
                    servicio = new ServiceBuilder()
                        .Build();
                    Servicios = new List<Service>();
                    Servicios.Add(servicio);

                    // As in the other overload, both headquarters below receive the same Servicios
                    // list instance.
                    destino = new HeadquarterBuilder()
                        .WithServicesList(Servicios)
                        .Build();
                    var destinos1 = new List<Headquarter>();
                    destinos1.Add(destino);

                    destino = new HeadquarterBuilder()
                        .WithCity("SURATA")
                        .WithId("147502")
                        .WithServicesList(Servicios)
                        .Build();
                    destinos1.Add(destino);
                    return destinos1;

                case "MOVILDINAMICASURA":
                    servicio = new ServiceBuilder()
                        .WithId("21210")
                        .WithName("MAMOGRAFIA")
                        .Build();
                    Servicios = new List<Service>();
                    Servicios.Add(servicio);
                    destino = new HeadquarterBuilder()
                        .WithId("2161")
                        .WithName("Salud midenex industriales")
                        .WithServicesList(Servicios)
                        .Build();
                    var destinos2 = new List<Headquarter>();
                    destinos2.Add(destino);
                    return destinos2;

                case "MOVILEPSPOS":
                    servicio = new ServiceBuilder()
                        .WithId("50110")
                        .WithName("MEDICINA GENERAL SALUD")
                        .Build();

                    Servicios = new List<Service>();
                    Servicios.Add(servicio);

                    destino = new HeadquarterBuilder()
                        .WithId("35")
                        .WithName("COOPSANA")
                        .WithServicesList(Servicios)
                        .Build();
                    var destinos3 = new List<Headquarter>();
                    destinos3.Add(destino);
                    return destinos3;

                case "MOVILEPSODONTOLOGIA":
                    servicio = new ServiceBuilder()
                       .WithId("1906")
                       .WithName("VALORACIÓN POR ODONTÓLOGO GENERA")
                       .Build();

                    Servicios = new List<Service>();
                    Servicios.Add(servicio);

                    destino = new HeadquarterBuilder()
                     .WithId("35")
                     .WithName("COOPSANA")
                     .WithServicesList(Servicios)
                     .Build();
                    var destinos4 = new List<Headquarter>();
                    destinos4.Add(destino);
                    return destinos4;

                default:
                    // Uses the same fallback as the other overload, so both return whatever
                    // responseString holds.
                    return JsonConvert.DeserializeObject<List<Headquarter>>(responseString);
            }
        }

        /// <summary>
        /// Returns true only for patient key "C16161616" together with appointment code "5967898";
        /// every other combination, including nulls, returns false. Example: the same patient with
        /// code "5967899" takes the inner else branch and gets false.
        /// </summary>
        public bool IncomeOnTime(string documentType, string documentNumber, string appointmentCode)
        {
            if (string.Format("{0}{1}", documentType, documentNumber) == "C16161616")
            {
                if (appointmentCode == "5967898")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Called from AvailableAppointments whenever the city code parameter is non-empty, so
        /// request.City must then be non-null. Returns two slots for city code "212121", one
        /// builder-default and one from 01:20 to 01:40, and an empty list for any other code.
        /// </summary>
        private IEnumerable<AvailableAppointment> AvailableAppointmentsByProfessionalCity(AppointmentModel request)
        {
            var availableAppointmentList = new List<AvailableAppointment>();
            //Casos de prueba para cuando busca por ciudad, tipo documento de profesional y número de documento de profesional
            if (request.City.CityCode == "212121")
            {
                var availableAppointment = new AvailableAppointmentBuilder()
                    .Build();
                var availableAppointment1 = new AvailableAppointmentBuilder()
                    .WithStartHour("01:20")
                    .WithEndHour("01:40")
                    .Build();
                availableAppointmentList.Add(availableAppointment);
                availableAppointmentList.Add(availableAppointment1);
            }
            return availableAppointmentList;
        }
    }
}
