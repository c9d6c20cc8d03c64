/*
 * Binds the repository contracts used by the business layer to concrete classes. The remote group
 * covers API repositories, the local group covers the local database, and ApiSettings serves as
 * the shared settings type.
 */
using Ninject.Modules;
using ZalvaVel.Core.Business.Contracts.Repositories.Local;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.DataAccess.Repositories.Local;
using ZalvaVel.Core.DataAccess.Repositories.Remote;
using ZalvaVel.Core.DataAccess.Resources;

namespace ZalvaVel.Core.Business.DependencyInjection.Modules
{
    public class RepositoriesModule : NinjectModule
    {
        /// <summary>
        /// No binding here sets a scope, so Ninject's default transient scope applies and each
        /// resolution creates a new instance.
        /// </summary>
        public override void Load()
        {
            // Any class that depends on the abstract BaseApiSettings receives ApiSettings.
            // Changing this one binding changes the settings for every class resolved with that
            // dependency.
            Bind<BaseApiSettings>().To<ApiSettings>();

            #region Remote (APIS)

            // Each contract is bound exactly once. Binding the same interface again would give
            // Ninject two candidates, and a single-instance Get would then fail with an ambiguity
            // error.
            Bind<IAssistanceRepository>().To<AssistanceRepository>();
            Bind<IMobilityRepository>().To<MobilityRepository>();
            Bind<IHomeAssistanceRepository>().To<HomeAssistanceRepository>();
            Bind<IAccountRepository>().To<AccountRepository>();
            Bind<IAppointmentRepository>().To<AppointmentRepository>();
            Bind<IInsuranceRepository>().To<InsuranceRepository>();
            Bind<IDriverInformationRepository>().To<DriverInformationRepository>();
            Bind<ILifeClaimRepository>().To<LifeClaimRepository>();
            Bind<ITimeoutRepository>().To<TimeoutRepository>();
            Bind<IOnlineInspectionRepository>().To<OnlineInspectionRepository>();
            Bind<IDriveBetterRepository>().To<DriveBetterRepository>();
            Bind<IRefundsRepository>().To<RefundsRepository>();
            Bind<IGTRRepository>().To<GTRRepository>();
            Bind<ISeusRepository>().To<SeusRepository>();
            Bind<IZenDriveRepository>().To<ZenDriveRepository>();
            Bind<ISAPRepository>().To<SAPRepository>();
            Bind<IResourceRepository>().To<ResourceRepository>();
            Bind<IVirtualHealthCareRepository>().To<VirtualHealthCareRepository>();
            Bind<IZendriveDashboardRepository>().To<ZendriveDashboardRepository>();
            Bind<IReferenceListsRepository>().To<ReferenceListsRepository>();
            Bind<IExternalAppointmentRepository>().To<ExternalAppointmentRepository>();
            Bind<IBalanceRepository>().To<BalanceRepository>();
            Bind<IBankAccountRespository>().To<BankAccountRepository>();
            Bind<IPaymentRepository>().To<PaymentRepository>();
            Bind<IMedicalTestRepository>().To<MedicalTestRepository>();
            Bind<IHealthEmergencyRepository>().To<HealthEmergencyRepository>();
            Bind<IUpdatePersonalDataRepository>().To<UpdatePersonalDataRepository>();
            Bind<IDirectoryRepository>().To < DirectoryRepository >();
            Bind<ILocationRepository>().To<LocationRepository>();

            #endregion

            #region Local (Local Database)

            // Local bindings are transient too, so any state a storage object keeps in its fields
            // lasts only as long as the object it was injected into.
            Bind<IHealthMemberLocalStorage>().To<HealthMemberLocalStorage>();
            Bind<IAddressItemsLocalStorage>().To<AddressItemsLocalStorage>();
            Bind<IAssistancePlatesLocalStorage>().To<AssistancePlatesLocalStorage>();
            Bind<IDriveBetterPlatesLocalStorage>().To<DriveBetterPlatesLocalStorage>();
            Bind<ISyncLocalStorage>().To<SyncLocalStorage>();
            Bind<IHealthHelpRepository>().To<HealthHelpRepository>();
            Bind<IBankAccountConfigurationLocalStorage>().To<BankAccountConfigurationLocalStorage>();
            Bind<ISOATLocalStorage>().To<SOATLocalStorage>();
            Bind<IPushNotificationRepository>().To<PushNotificationRepository>();

            #endregion
        }
    }
}
