using System;
using System.Linq;
using Xunit;
using ZalvaVel.Core;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Business.Models.Mobility;
using ZalvaVel.Core.Business.Models.OnlineInspection;
using ZalvaVel.Core.Business.Models.Policy;
using ZalvaVel.Core.Business.Models.Support;
using ZalvaVel.Core.Business.Models.DocumentType;
using DocumentType = ZalvaVel.Core.Business.Models.DocumentType.Base.DocumentType;

namespace ZalvaVel.Tests.Backend
{
    [Collection("Backend")]
    public class MobilityTests
    {
        private static readonly DocumentType Citizen = new CitizenDocumentType();
        public MobilityTests()
        {
            Screen.SignIn();
        }

        [Fact]
        public void VehicleAssistance_ExpedientAndSpecialist_AndAClosedOneCannotBeCancelledTwice()
        {
            var manager = new MobilityManager();

            Assert.Equal("KLM234", manager.FetchExpedientById("4401").Data.Plate);
            Assert.Equal("T-88", manager.FetchAssistanceServiceStatusByExpedient("4401").Data.Id);
            Assert.True(manager.CancelAssistanceService("4401", "0").Data);
            Assert.Equal("El servicio ya no se puede cancelar", manager.CancelAssistanceService("4401", "0").Exception.Message);
            Assert.Equal(4, manager.FetchMinimumHoursForDriverElected("Medellín").Data.Hours);
        }

        [Fact]
        public void UsageBasedPolicy_AddedDriverIsListed_WithItsTransaction_AndCannotBeAddedTwice()
        {
            var manager = new PolicyManager();
            var driver = new CreateDriverModel { PolicyNumber = "KM-900100", Name = "Tomás", LastName = "Gómez", DocumentType = "CC", DocumentNumber = "1033444000", BirthDate = "2000-05-01", Gender = "M", Mail = "tomas@example.com", Address = "Carrera 43A # 1-50", AddressType = "RS", Department = "05", Municipality = "05001", Occupation = "EMP", Phone = "3001112233", Country = "CO" };

            Assert.Equal("ACTIVO", manager.AddDriver(driver).Data.State);
            Assert.NotNull(manager.AddDriver(driver).Exception);
            Assert.Equal("INACTIVO", manager.UpdateStateDriver(new UpdateStateDriverModel { PolicyNumber = "KM-900100", DocumentType = "CC", DocumentNumber = "1033444000", State = "INACTIVO" }).Data.State);
            var policy = manager.FetchUsageBasedVehiclePolicies("KM-900100", DateTime.Today.ToString("yyyy-MM-dd")).Data.VehiclePolicies.Single();
            Assert.Equal(2, policy.Policy.Drivers);
            Assert.Contains(policy.Drivers, x => x.DocumentNumber == "1033444000" && x.State == "INACTIVO");
            Assert.Equal(new[] { "Emisión de la póliza", "Inclusión de conductor", "Cambio de estado de conductor" }, manager.FetchTransactionsPolicy("KM-900100").Data.Select(x => x.TransactionName));
            Assert.Equal("Autos Plus", manager.FetchPolicyInformationWithCoverages("KLM234").Data.PlanName);
        }

        [Fact]
        public void Soat_OfAnUnknownPlate_IsReported()
        {
            var unknown = new SOATManager().FetchSoat(new SOATFormModel { Document = new UserDocument(Citizen, BackendFixture.Laura), Plate = "XYZ987" }, true);

            Assert.IsType<ZalvaVelException>(unknown.Exception);
        }

        [Fact]
        public void OnlineInspection_FilesUploaded_ThenCompleted_LeavesNoPendingInspection()
        {
            var manager = new OnlineInspectionManager();

            var inspection = manager.ValidateInspection(Citizen, BackendFixture.Laura, "KLM234").Data;
            Assert.True(manager.UploadFile(inspection.Sequence, new BaseInspectionFile { FileType = OnlineInspectionFileType.FrontSide }).Data);
            Assert.Single(manager.FetchPhotosTemplate(inspection.Sequence, OnlineInspectionPhotoTemplateType.Vehicle).Data, x => x.IsLoadedImage);
            manager.UploadSpecialAccessory(inspection.Sequence, new[] { new InspectionAccessory { Id = "RIN", Value = 900000 } }, 500000);
            var accessories = manager.FetchSpecialAccessories(inspection.Sequence).Data;
            Assert.Equal(500000, accessories.Value);
            Assert.Equal(900000, accessories.Accessories.Single(x => x.Id == "RIN").Value);

            Assert.True(manager.CompleteInspection(inspection).Data);
            Assert.IsType<NoDataException>(manager.ValidateInspection(Citizen, BackendFixture.Laura, "KLM234").Exception);
        }

        [Fact]
        public void DrivingPermission_Given_IsReadBackByDocument()
        {
            var manager = new ZendrivePermissionManager();

            Assert.True(manager.PermissionZenDrive(true).Data.ZenDrivePermission);
            Assert.True(manager.StatusPermissionZenDrive(BackendFixture.Laura).Data.ZendrivePermissions);
            Assert.False(manager.StatusPermissionZenDrive(BackendFixture.Andres).Data.ZendrivePermissions);
        }

        [Fact]
        public void SupportIssue_IsSent()
        {
            var device = ServiceLocator.Get<IPlatformService>();
            var issue = new ReportIssueEmail { Email = "laura.gomez@example.com", Message = "La aplicación no muestra mis pólizas", DeviceInformation = new DeviceInformation { DeviceModel = device.DeviceModel, Hwid = device.Hwid, AppVersion = device.AppVersion } };

            Assert.True(new SupportManager().SendIssue(issue).Data);
        }

        [Fact]
        public void Maps_AddressByPosition_Suggestions_AndPlaceDetails()
        {
            var manager = new LocationManager();

            var here = manager.FetchAddressByLatLong(6.245, -75.59).Data;
            Assert.Equal("Circular 1 # 70-01", here.Address);
            Assert.Equal("Antioquia | Medellín", here.FormatedUndLineLocation);
            Assert.Equal(3, manager.FetchAddressSugestions("parque", 6.24, -75.58).Data.Count());
            Assert.Equal("Bogotá", manager.FetchAddressByPlaceId("pl-bogota-chico").Data.City);
        }

        [Fact]
        public void ReferenceListsAndOffices_ByDepartmentAndCity()
        {
            var lists = new ReferenceListsManager();

            Assert.Equal(new[] { "MEDELLÍN", "BELLO", "ENVIGADO" }, lists.FetchMunicipalities("05").Data.Select(x => x.MunicipalityDescription));
            Assert.IsType<NoDataException>(lists.FetchMunicipalities("99").Exception);
            Assert.Equal(4, lists.FetchDocumentsType().Data.Count());
            Assert.Equal(2, new DirectoryManager().InsuranceOfficesByCity(new DirectoryRequestWrapper { City = "05001" }).Data.Count());
        }
    }
}
