using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Provider;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using Xunit;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.ClaimService;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Business.Models.Refunds;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Refunds;
using ZalvaVel.Tests.Backend;

namespace ZalvaVel.Tests.Money
{
    /// <summary>
    /// Health refunds, asked for on their screens: the service, who is paid and where, the supporting documents
    /// (taken by the camera app or picked from the gallery app, which the test plays).
    /// </summary>
    [Collection("Backend")]
    public class RefundTests
    {
        private const string Laura = "Laura Gómez Restrepo";
        private static readonly byte[] Jpeg = { 0xFF, 0xD8, 0xFF, 0xE0, 0x00, 0x10 };

        public RefundTests()
        {
            Screen.SignIn(BackendFixture.Laura, BackendFixture.LauraPassword);
        }

        [Fact]
        public void Refund_ForAServicePaidToABankAccount_IsFiledWithItsDocuments_AndListedAsInStudy()
        {
            FillService("F-7001", "85000");
            Screen.Click("buttonSaveRefundService");
            Screen.Click(Laura);
            Screen.Click("0012345678");
            AttachByCamera("Factura original");
            AttachFromGallery("Historia clínica");
            Screen.Click("buttonSaveRefundUploadFiles");
            Assert.Contains("¡Solicitud creada!", Screen.Shown);

            var account = new BankAccountManager().FetchRegisteredAccounts().Data.Single(x => x.BankAccount == "0012345678");
            Assert.Contains(account.AssociatedProducts, x => x.ReferenceOne.Contains("778812"));
            var filed = Pending().Single(x => x.BillNumber == "F-7001");
            Assert.Equal(85000d.ToString("C0"), filed.TemporalValue);
            OpenPendingRefunds();
            Screen.Click("toolbar_image_filter_refunds");
            Screen.Click("En estudio");
            Screen.Click("buttonApplyFilter");
            Screen.Click("# " + filed.Request);
            Assert.IsType<RefundDetailActivity>(AppHost.CurrentActivity);
            Assert.Equal("En estudio", Screen.View<TextView>("textView_statusRefund").Text);
            Assert.Equal(RefundStrings.RequestedValue, Screen.View<TextView>("textView_paidValue").Text);
        }

        [Fact]
        public void Refund_WithTheProvidersData_PaidToTheWallet_IsFiled()
        {
            FillService("F-7002", "42000");
            Screen.Click("checkboxConfirmDataSupplier");
            Screen.Click("buttonSaveRefundService");
            Screen.Click("editTextDocumentType");
            Screen.Pick("fragment_bottonsheet_list", 0);
            Screen.Type("editTextDocumentNumber", "900123456");
            Screen.Click("buttonSaveRefundSupplier");
            Screen.Click(Laura);
            Screen.Click(RefundStrings.TitleItemPocketReund);
            AttachByCamera("Factura original");
            AttachDocument("Historia clínica");
            Screen.Click("buttonSaveRefundUploadFiles");

            Assert.Contains("¡Solicitud creada!", Screen.Shown);
            Assert.Contains(Pending(), x => x.BillNumber == "F-7002");
        }

        [Fact]
        public void Refund_ForATherapy_AsksForTheTherapyItsQuantityAndUnitValue()
        {
            OpenPendingRefunds();
            Screen.Click("refund_button_new_refund");
            Screen.Click("button_saveRefundPersonalData");
            Screen.Click("textViewDateService");
            Screen.Click("OK");
            Screen.Click("textViewSelectSpecialty");
            Screen.Click("TERAPIAS");

            Assert.Equal(ViewStates.Visible, Screen.View<View>("textInputLayoutAmount").Visibility);
            Assert.Equal(ViewStates.Visible, Screen.View<View>("textInputLayoutUnitValue").Visibility);
            Assert.Equal(ViewStates.Gone, Screen.View<View>("textInputLayoutServiceValue").Visibility);
            Screen.Click("textViewSelectTherapy");
            Screen.Click("FISIOTERAPIA");
            Assert.Equal("FISIOTERAPIA", Screen.View<TextView>("textViewSelectTherapy").Text);
        }

        [Fact]
        public void Refund_ForATherapy_WithAQuantityInWords_IsRefusedForItsValue()
        {
            OpenPendingRefunds();
            Screen.Click("refund_button_new_refund");
            Screen.Click("button_saveRefundPersonalData");
            Screen.Click("textViewDateService");
            Screen.Click("OK");
            Screen.Click("textViewSelectSpecialty");
            Screen.Click("TERAPIAS");
            Screen.Click("textViewSelectTherapy");
            Screen.Click("FISIOTERAPIA");
            Screen.Type("editTextAmount", "dos");
            Screen.Type("editTextUnitValue", "45000");
            Screen.Type("editTextInvoiceNumber", "F-7004");
            Screen.Click("editTextDepartament");
            Screen.Click("ANTIOQUIA");
            Screen.Click("editTextMunicipality");
            Screen.Click("Medellín");

            Screen.Click("buttonSaveRefundService");

            Assert.IsType<CreateServiceRenderedFormActivity>(AppHost.CurrentActivity);
            Assert.Equal($"- {ValidationStrings.InvoiceValueInvalidFormat}", AppHost.LastToast.Trim());
        }

        [Fact]
        public void Documents_WithARequirementMissing_AreRefusedNamingIt_AndNothingIsFiled()
        {
            var pending = Pending().Count();
            var member = new FamilyGroupManager().FetchFamilyGroup().Data.First(x => x.Name == "Laura");
            var refund = new CreateRefundModel
            {
                Member = member,
                Members = new[] { member }.ToList(),
                Refund = new RefundModel { DniMember = member.DocumentType + member.DocumentNumber, PolicyNumber = "PC-778812", Ramo = "092", ServiceType = "02", DateAttention = DateTime.Today, Invoice = "F-7003", InvoiceValue = 30000 }
            };
            var extras = new Bundle();
            extras.PutString(SharedKeys.CreateRefund, JsonConvert.SerializeObject(refund));
            Screen.Open(typeof(UploadFilesFormActivity), extras);
            AttachByCamera("Factura original");

            Screen.Click("buttonSaveRefundUploadFiles");

            Assert.IsType<UploadFilesFormActivity>(AppHost.CurrentActivity);
            Assert.Equal("- La orden médica es requerida.", AppHost.LastToast.Trim());
            Assert.Equal(pending, Pending().Count());
        }

        [Fact]
        public void Documents_ForAnInvoiceAlreadyFiled_AreRefused_AndBackLeavesTheScreen()
        {
            var member = new FamilyGroupManager().FetchFamilyGroup().Data.First(x => x.Name == "Laura");
            var refund = new CreateRefundModel
            {
                Member = member,
                Members = new[] { member }.ToList(),
                Refund = new RefundModel { DniMember = member.DocumentType + member.DocumentNumber, PolicyNumber = "PC-778812", Ramo = "092", ServiceType = "01", DateAttention = DateTime.Today, Invoice = "F-88231", InvoiceValue = 30000 }
            };
            var extras = new Bundle();
            extras.PutString(SharedKeys.CreateRefund, JsonConvert.SerializeObject(refund));
            Screen.Open(typeof(UploadFilesFormActivity), extras);
            AttachByCamera("Factura original");
            AttachFromGallery("Historia clínica");
            Screen.Click("buttonSaveRefundUploadFiles");
            Assert.Contains("La factura ya fue radicada", Screen.Shown);

            Screen.Act("back");

            Assert.IsNotType<UploadFilesFormActivity>(AppHost.CurrentActivity);
        }

        [Fact]
        public void PendingRefunds_FilteredByAStateTheyDoNotHave_SayNoneWasFound()
        {
            OpenPendingRefunds();
            Screen.Click("toolbar_image_filter_refunds");
            Screen.Click("Objetada");
            Screen.Click("buttonApplyFilter");

            Assert.IsType<PendingRefundsActivity>(AppHost.CurrentActivity);
            Assert.Contains("No se encontraron reembolsos con los filtros seleccionados.", Screen.Shown);
        }

        private static void OpenPendingRefunds()
        {
            Screen.Open(typeof(PendingRefundsFamilyGroupActivity));
            Screen.Click(Laura);
        }

        /// <summary>
        /// From the member's pending refunds to a filled form of the service: today's date, a medical
        /// consultation in Medellín, with its invoice and value.
        /// </summary>
        private static void FillService(string invoice, string value)
        {
            OpenPendingRefunds();
            Screen.Click("refund_button_new_refund");
            Screen.Click("button_saveRefundPersonalData");
            Screen.Click("textViewDateService");
            Screen.Click("OK");
            Screen.Click("textViewSelectSpecialty");
            Screen.Click("Consulta médica especializada");
            Screen.Type("editTextServiceValue", value);
            Screen.Type("editTextInvoiceNumber", invoice);
            Screen.Click("editTextDepartament");
            Screen.Click("ANTIOQUIA");
            Screen.Click("editTextMunicipality");
            Screen.Click("Medellín");
        }

        private static void AttachByCamera(string requirement)
        {
            Screen.Click(requirement);
            Screen.Click(CommonStrings.ImageViaCamera);
            Assert.Equal(MediaStore.ActionImageCapture, AppHost.OutsideApp.Action);
            Screen.Answer(true, Picture());
        }

        private static void AttachFromGallery(string requirement)
        {
            Screen.Click(requirement);
            Screen.Click(CommonStrings.ImageViaGallery);
            Assert.Equal(Intent.ActionGetContent, AppHost.OutsideApp.Action);
            Screen.Answer(true, Picture());
        }

        private static void AttachDocument(string requirement)
        {
            Screen.Click(requirement);
            Screen.Click(CommonStrings.DocumentViaFiles);
            Assert.Equal(Intent.ActionOpenDocument, AppHost.OutsideApp.Action);
            var document = Path.Combine(Path.GetTempPath(), "historia-clinica.pdf");
            File.WriteAllText(document, "%PDF-1.4\n%%EOF\n");
            Screen.Answer(true, document);
        }

        private static string Picture()
        {
            var picture = Path.GetTempFileName();
            File.WriteAllBytes(picture, Jpeg);
            return picture;
        }

        private static System.Collections.Generic.IEnumerable<RefundItem> Pending()
        {
            var today = DateTime.Today.ToString("yyyy-MM-dd");
            var laura = new FamilyGroupManager().FetchFamilyGroup().Data.First(x => x.Name == "Laura");
            var member = new PendingRefund { DniMember = laura.DocumentType + laura.DocumentNumber, InitDate = today, EndDate = today, State = string.Empty };
            return new RefundsManager().FetchPendingRefunds(member, false).Data ?? Enumerable.Empty<RefundItem>();
        }
    }
}
