using System.Linq;
using Realms;
using Xunit;
using ZalvaVel.Core.Business.Contracts.Repositories.Local;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Data.Configuration;
using ZalvaVel.Core.Data.Entities;
using ServiceLocator = ZalvaVel.Core.ServiceLocator;

namespace ZalvaVel.Tests.Core
{
    [Collection("Backend")]
    public class LocalStorageTests
    {
        [Fact]
        public void FavoriteAddress_IsSavedToTheDatabaseFile_ReadBackByType_AndRemoved()
        {
            var manager = new LocationManager();
            var home = new AddressItem { Name = "Casa", Address = "Calle 10 # 43-20", City = "Medellín", Latitude = 6.21, Longitude = -75.57, Type = (int)AddressType.Favorite };

            Assert.True(manager.SaveAddress(home).Data);

            var favorite = Assert.Single(manager.FetchUserFavorites().Data, x => x.Id == home.Id);
            Assert.Equal("Calle 10 # 43-20", favorite.Address);
            Assert.Equal(-75.57, favorite.Longitude);
            Assert.DoesNotContain(manager.FetchUserHistory().Data, x => x.Id == home.Id);

            // A new realm on the same configuration reads what the manager wrote.
            var stored = Realm.GetInstance(DatabaseConfiguration.CurrentConfiguration).All<AddressItemRealm>().ToList();
            Assert.Contains(stored, x => x.Id == home.Id && x.Name == "Casa");

            Assert.True(manager.CleanAddressLocal(home).Data);
            Assert.DoesNotContain(manager.FetchUserFavorites().Data, x => x.Id == home.Id);
        }

        [Fact]
        public void AddressWithoutName_IsRejectedAndNotStored()
        {
            var manager = new LocationManager();
            var before = manager.FetchUserHistory().Data.Count();

            var response = manager.SaveAddress(new AddressItem { Address = "Carrera 43A # 1-50", Type = (int)AddressType.Recent });

            Assert.False(response.Data);
            Assert.Contains(ZalvaVel.Core.Resources.ValidationStrings.FavoriteAddressNameIsNull, response.Exception.Message);
            Assert.Equal(before, manager.FetchUserHistory().Data.Count());
        }

        [Fact]
        public void Plate_SavedByMobilityManager_IsStoredAsExternalPlate()
        {
            var manager = new MobilityManager();

            Assert.True(manager.SavePlateToLocal("XYZ987").Data);
            Assert.False(manager.SavePlateToLocal("xyz-98").Data);

            var plates = ServiceLocator.Get<IAssistancePlatesLocalStorage>();
            Assert.Contains(plates.FetchPlates(PlateCoverageType.External), x => x.Plate == "XYZ987");
            Assert.DoesNotContain(plates.FetchPlates(PlateCoverageType.Policy), x => x.Plate == "XYZ987");
            Assert.DoesNotContain(plates.FetchPlates(), x => x.Plate == "xyz-98");
        }

        [Fact]
        public void DriveBetterPlate_IsRememberedOnceStored()
        {
            var manager = new DriverInfoManager();
            var plate = new LocationPlate { Plate = "QWE123", PlateId = "77", Device = "dev-1" };

            Assert.False(manager.IsPlateStored(new LocationPlate { Plate = "ASD456" }));
            manager.StorePlate(plate);

            Assert.True(manager.IsPlateStored(new LocationPlate { Plate = "QWE123" }));
        }

        [Fact]
        public void CityProfessional_LeavesTheSavedHealthProfessional()
        {
            var manager = new PreferenceManager();
            manager.SaveHealthProfessional("70111222");
            manager.SaveCityProfessional("05001");

            Assert.Equal("70111222", manager.RetrieveHealthProfessional());
        }
    }
}
