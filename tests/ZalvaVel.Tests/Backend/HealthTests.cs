using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Dtos.ClaimService;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Business.Models.Appointments;
using ZalvaVel.Core.Business.Models.Refunds;

namespace ZalvaVel.Tests.Backend
{
    [Collection("Backend")]
    public class HealthTests
    {
        private static readonly HealthMember Laura = new HealthMember { DocumentType = "CC", DocumentNumber = BackendFixture.Laura, Name = "Laura", LastName = "Gómez Restrepo", Products = new List<string> { "Poliza", "EPS" } };
        private static readonly HealthMember Tomas = new HealthMember { DocumentType = "TI", DocumentNumber = "1033444555", Name = "Tomás", LastName = "Gómez Restrepo", Products = new List<string> { "Poliza" } };
        private readonly BackendFixture backend;

        public HealthTests(BackendFixture backend)
        {
            this.backend = backend;
            backend.SignIn();
        }

        [Fact]
        public void Appointment_BookedInAFreeSlot_IsPending_AndCancellingFreesTheSlot()
        {
            var manager = new HealthManager();
            var model = new AppointmentModel { Member = Tomas, AppointmentType = new AppointmentType { PlanCode = "PC" }, Service = new Service { Id = "890202" }, Headquarter = new Headquarter { Id = "IPS01" } };
            var slot = new AvailableAppointment { Date = new DateTime(2030, 3, 6), StartHour = "10:00", ProfessionalIdentificationType = "CC", ProfessionalIdentificationNumber = "52444555" };

            Assert.Contains(manager.FetchPlans(Tomas).Data, x => x.GrouperPlanCode == "PC");
            Assert.Null(manager.FetchPendingAppointments(Tomas).Data);
            var booked = manager.CreateAppointment(model, slot);

            Assert.Equal(22000, booked.Data.Value);
            Assert.Equal("El horario seleccionado ya no está disponible", manager.CreateAppointment(model, slot).Exception.Message);
            var pending = Assert.Single(manager.FetchPendingAppointments(Tomas).Data.Appointments);
            Assert.Equal(slot.Id, pending.Code);
            Assert.Equal("Pediatría", pending.Service.Name);
            Assert.True(manager.CancelAppointment(pending, Tomas).Data);
            Assert.Null(manager.FetchPendingAppointments(Tomas).Data);
            Assert.Null(manager.CreateAppointment(model, slot).Exception);
        }

        [Fact]
        public void ExternalAppointment_SpecialtiesByCityForAHeldContract_AndABookingInTheSpecialistsSlot()
        {
            var manager = new ExternalAppointmentManager();

            var cities = manager.FetchCitySpecialities("CC", BackendFixture.Laura, "092", "PC-778812").Data;
            var specialists = manager.FetchSpecialists("CC", BackendFixture.Laura, "092", "PC-778812", "ORO", "05001", "DER").Data;
            var booking = manager.CreateExternalAppointment(new AvailableAppointment { Id = "AG-501", Date = new DateTime(2030, 3, 10), StartHour = "09:00" }, new AppointmentModel { Member = Laura });

            Assert.Equal(new[] { "Dermatología", "Ortopedia" }, cities["Medellín"].Single().ServicesList.Select(x => x.Name));
            Assert.Equal("Clara Mesa", Assert.Single(specialists).Name);
            Assert.Equal(45000, booking.Data.Value);
            Assert.Contains(new HealthManager().FetchPendingAppointments(Laura).Data.Appointments, x => x.Code == booking.Data.Reference && !x.IsInternal);
            Assert.IsType<NoDataException>(manager.FetchCitySpecialities("CC", BackendFixture.Laura, "092", "PC-000000").Exception);
        }

        [Fact]
        public void FamilyGroup_AdultsCardsAndContracts_ComeFromTheUsersGroup()
        {
            var manager = new FamilyGroupManager();

            Assert.Equal(new[] { "Laura" }, manager.FetchFamilyGroupAdults().Data.Select(x => x.Name));
            Assert.Equal(2, manager.FamilyGroupInfoCard().Data.Count());
            Assert.Equal("Plan Complementario Oro", manager.FetchContract(Tomas).Data.HealthContracts.Single().ContractPlanDescription);

            backend.SignIn(BackendFixture.Andres, BackendFixture.AndresPassword);
            Assert.IsType<NoHealthProductsFoundException>(manager.FetchContract(new HealthMember { DocumentType = "CC", DocumentNumber = BackendFixture.Andres }).Exception);
            Assert.IsType<NoDataException>(manager.FetchFamilyGroupAdults().Exception);
        }

        [Fact]
        public void Refund_Created_IsListedAsPending_AndItsFilesGoToTheStorage()
        {
            var manager = new RefundsManager();
            var refund = new RefundModel { DniMember = "TI1033444555", PolicyNumber = "PC-778812", Ramo = "092", ServiceType = "02", DateAttention = DateTime.Today, Invoice = "F-1200", InvoiceValue = 150000 };

            Assert.True(manager.CreateRefund(refund).Data);
            Assert.Equal("La factura ya fue radicada", manager.CreateRefund(refund).Exception.Message);
            var pending = manager.FetchPendingRefunds(new PendingRefund { DniMember = "TI1033444555", InitDate = DateTime.Today.ToString("yyyy-MM-dd"), EndDate = DateTime.Today.ToString("yyyy-MM-dd"), State = "RADICADO" }, false);
            Assert.Equal("F-1200", Assert.Single(pending.Data).BillNumber);
            Assert.Equal(new[] { "FAC", "ORD" }, manager.FetchRequirements(new CreateRefundModel { Refund = refund }).Data.Select(x => x.RequirementCode));

            var token = manager.FetchRequirementToken(refund.DniMember).Data;
            var upload = new RefundUploadFileModel { UrlBaseBlobStorage = token.UrlBase, TokenBlobStorage = token.Token, NameFile = "factura.pdf", File = new MemoryStream(Encoding.UTF8.GetBytes("%PDF-1.4")) };
            Assert.Equal("factura.pdf", manager.SendFileToBlobStorage(upload).Data);
            upload.TokenBlobStorage = "sig=otro";
            Assert.NotNull(manager.SendFileToBlobStorage(upload).Exception);
        }

        [Fact]
        public void MedicalTests_AreListed_AndTheirResultComesAsAPdf()
        {
            var manager = new MedicalTestManager();

            var test = Assert.Single(manager.FecthMedicalTest(Laura).Data);
            var pdf = manager.FetchPDFMedicalTest(test).Data.PDFResultCovid;

            Assert.Equal("NEGATIVO", test.Result);
            Assert.StartsWith("%PDF", Encoding.ASCII.GetString(pdf));
            Assert.Empty(manager.FecthMedicalTest(Tomas).Data);
        }

        [Fact]
        public void LifeClaims_AreSplitIntoOpenAndClosed_AndOnlyPaidOnesHavePaymentOrders()
        {
            var manager = new LifeClaimManager();

            var claims = manager.FetchClaims().Data;

            Assert.Equal("#V-3301", Assert.Single(claims.Recents.Data).Expedient);
            Assert.Equal("#V-2210", Assert.Single(claims.History.Data).Expedient);
            Assert.Single(manager.FetchPaymentOrders("V-2210").Data);
            Assert.NotNull(manager.FetchPaymentOrders("V-3301").Exception);
            backend.SignIn(BackendFixture.Andres, BackendFixture.AndresPassword);
            claims = manager.FetchClaims().Data;
            Assert.IsType<NoDataException>(claims.Recents.Exception);
            Assert.IsType<NoDataException>(claims.History.Exception);
        }

        [Fact]
        public void VirtualCare_TokenAndAccess_ForACardHolder_AndTheDataCheckForSomeoneWithout()
        {
            var manager = new VirtualHealthCareManager();

            Assert.False(string.IsNullOrEmpty(manager.Token().Data.Token));
            Assert.True(manager.EstablishEncounter().Data);
            Assert.Equal("OK", new AppointmentManager().ValidateData("CC", BackendFixture.Laura).Data.Tag);
            backend.SignIn(BackendFixture.Andres, BackendFixture.AndresPassword);
            Assert.False(manager.EstablishEncounter().Data);
            Assert.IsType<PersonalDataException>(new AppointmentManager().ValidateData("CC", BackendFixture.Andres).Exception);
        }

        [Fact]
        public void RewardPlan_AcceptsTheActivitiesOfAnEnrolledUser()
        {
            var manager = new GTRManager();
            var activities = new FitnessModel { FitnessActivities = new List<FitnessActivity> { new FitnessActivity() } };

            Assert.True(manager.VerifyHealthPilot().Data.HasAccess);
            Assert.Equal("1 actividades sincronizadas", manager.SendFitnessActivities(activities).Data.UserMessage);
        }

        [Fact]
        public void HealthEmergency_ForAFamilyMember_IsAccepted_AndForSomeoneElseRefused()
        {
            var manager = new HealthEmergencyManager();

            Assert.True(manager.SendHealthEmergency(Tomas, "3001234567", true, "PC-778812").Data.Success);
            Assert.IsType<NoDataException>(manager.SendHealthEmergency(new HealthMember { DocumentType = "CC", DocumentNumber = "55555555" }, "3001234567", true, "PC-778812").Exception);
        }

        [Fact]
        public void WaitingTimes_CitiesAndTheHeadquartersOfACityService()
        {
            var manager = new TimeoutManager();

            Assert.Equal(new[] { "Bogotá", "Medellín" }, manager.FetchCities().Data.Select(x => x.Name));
            Assert.Equal(new[] { "Urgencias", "Laboratorio" }, manager.FetchServices("05001").Data.Select(x => x.Name));
            Assert.Equal(new[] { "Clínica Las Vegas", "Clínica Laureles" }, manager.FetchHeadquarters("05001", "URG").Data.Select(x => x.Name));
        }
    }
}
