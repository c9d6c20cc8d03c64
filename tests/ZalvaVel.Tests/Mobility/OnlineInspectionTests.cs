using System.IO;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Widget;
using Newtonsoft.Json;
using Xunit;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.OnlineInspection;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.OnlineInspection;
using ZalvaVel.Tests.Backend;

namespace ZalvaVel.Tests.Mobility
{
    [Collection("Backend")]
    public class OnlineInspectionTests
    {
        private static readonly OnlineInspectionModel Inspection = new OnlineInspectionModel { Sequence = "880011", Plate = "KLM234", DocumentNumber = BackendFixture.Laura };

        public OnlineInspectionTests()
        {
            Screen.SignIn();
        }

        [Fact]
        public void LicensePhoto_TakenWithTheCamera_IsStoredAndMarkedLoaded()
        {
            OpenLicenseStep();

            Screen.Pick("photosList", 0);
            Assert.Equal(Android.Provider.MediaStore.ActionImageCapture, AppHost.OutsideApp.Action);
            var photo = Path.GetTempFileName();
            File.WriteAllBytes(photo, new byte[] { 1, 2, 3 });
            Screen.Answer(true, photo);
            Screen.WaitForIdleWork();

            // The photo went through the storage service before it was registered with the inspection.
            var template = new OnlineInspectionManager().FetchPhotosTemplate(Inspection.Sequence, OnlineInspectionPhotoTemplateType.License).Data;
            Assert.True(template.First().IsLoadedImage);
        }

        [Fact]
        public void Continue_WithASlotEmpty_StaysOnTheStep()
        {
            OpenLicenseStep();

            Screen.Click("accept");

            Assert.Equal(OnlineInspectionStrings.LicenseMessage, AppHost.LastToast);
            Assert.IsType<UploadLicensePhotosActivity>(AppHost.CurrentActivity);
        }

        [Fact]
        public void SpecialAccessory_GivenAValue_IsSentWithTheRegularTotal_AndTheVideoStepFollows()
        {
            var extras = new Bundle();
            extras.PutString(SharedKeys.OnlineInspection, JsonConvert.SerializeObject(Inspection));
            Screen.Open(typeof(OnlineInspeccionAccesoriesActivity), extras);
            Screen.Click("Equipo de sonido");
            Screen.Click("imvAccessoryAdd");
            Screen.Click("imvAccessoryAdd");
            Screen.Click("frsSubmit");
            var row = (Android.Views.View)Screen.Showing("Equipo de sonido").Parent;
            Assert.Equal("$ 2.000.000", row.FindViewById<TextView>(ZalvaVel.Droid.Resource.Id.accessoryPriceTextView).Text);
            Screen.Click("addIcon");
            var total = Screen.View<TextView>("priceValue").Text;
            Screen.Click("accept");

            Assert.IsType<UploadVideoActivity>(AppHost.CurrentActivity);
            var sent = new OnlineInspectionManager().FetchSpecialAccessories(Inspection.Sequence).Data;
            Assert.Equal(total, $"{sent.Value:C0}");
            Assert.Equal(2000000, sent.Accessories.Single(x => x.Id == "SON").Value);
        }

        [Fact]
        public void SpecialAccessory_RaisedPastItsMaximum_StopsAtIt()
        {
            var extras = new Bundle();
            extras.PutString(SharedKeys.OnlineInspection, JsonConvert.SerializeObject(Inspection));
            Screen.Open(typeof(OnlineInspeccionAccesoriesActivity), extras);
            Screen.Click("Equipo de sonido");
            Screen.Click("imvAccessoryAdd");
            Screen.Click("imvAccessoryAdd");
            Screen.Click("imvAccessoryAdd");

            // The sound system's maximum is $ 2.500.000.
            Assert.Equal("$ 2.500.000", Screen.View<TextView>("txvAccessoryValue").Text);
        }

        [Fact]
        public void AccessoriesTotal_BelowOneStep_IsLoweredToZero_NotBelow()
        {
            var manager = new OnlineInspectionManager();
            manager.UploadSpecialAccessory(Inspection.Sequence, manager.FetchSpecialAccessories(Inspection.Sequence).Data.Accessories, 300000);
            var extras = new Bundle();
            extras.PutString(SharedKeys.OnlineInspection, JsonConvert.SerializeObject(Inspection));
            Screen.Open(typeof(OnlineInspeccionAccesoriesActivity), extras);

            Screen.Click("removeIcon");
            Screen.Click("accept");

            Assert.Equal(0, manager.FetchSpecialAccessories(Inspection.Sequence).Data.Value);
        }

        private static void OpenLicenseStep()
        {
            var extras = new Bundle();
            extras.PutString(SharedKeys.OnlineInspection, JsonConvert.SerializeObject(Inspection));
            Screen.Open(typeof(UploadLicensePhotosActivity), extras);
        }
    }
}
