/*
 * Registers one IMapper in the Ninject kernel, built by a factory method the first time it is
 * requested. The factory configures AutoMapper's static Mapper with two-way maps between each
 * local Realm entity and its business model. It lets AutoMapper construct services through the
 * kernel, validates the configuration and returns the static instance.
 */
using AutoMapper;
using Ninject;
using Ninject.Modules;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Data.Entities;

namespace ZalvaVel.Core.Business.DependencyInjection.Modules
{
    public class AutoMapperModule : NinjectModule
    {
        public override void Load()
        {
            // Singleton scope makes the factory run at most once per kernel, so the static
            // Initialize call below is not repeated on each resolution.
            Bind<IMapper>()
                .ToMethod(AutoMapper)
                .InSingletonScope();
        }

        private IMapper AutoMapper(Ninject.Activation.IContext context)
        {
            Mapper.Initialize(config =>
            {
                // Any service AutoMapper needs to build is resolved from the same kernel that
                // requested the mapper.
                config.ConstructServicesUsing(type => context.Kernel.Get(type));
                //Mapeos para direcciones
                config.CreateMap<AddressItemRealm, AddressItem>();
                config.CreateMap<AddressItem, AddressItemRealm>();

                //Mapeos para vehículos
                config.CreateMap<VehicleItemRealm, VehicleItem>();
                config.CreateMap<VehicleItem, VehicleItemRealm>();

                //Mapeos para asistencia vehicular
                config.CreateMap<LocationPlateRealm, LocationPlate>();
                config.CreateMap<LocationPlate, LocationPlateRealm>();

                //Mapeos para SOAT
                config.CreateMap<SOATResponseRealm, SOATResponse>();
                config.CreateMap<SOATResponse, SOATResponseRealm>();

                //Mapeos para Notification Push
                config.CreateMap<PushNotificationRealm, PushNotification>();
                config.CreateMap<PushNotification, PushNotificationRealm>();

                //Mapeos para el tablero de control
                config.CreateMap<UserDataSyncStateRealm, UserDataSyncState>();
                config.CreateMap<UserDataSyncState, UserDataSyncStateRealm>();

                //Mapeos para datos del asegurado
                config.CreateMap<HealthMemberRealm, Business.Models.Account.HealthMember>();
                config.CreateMap<Business.Models.Account.HealthMember, HealthMemberRealm>();
            });

            // Throws if a destination member is left unmapped. A property added to one side of a
            // pair without a match on the other therefore fails when IMapper is first resolved,
            // not later at mapping time.
            Mapper.AssertConfigurationIsValid();

            // The static instance is returned, so code that uses the static Mapper and code
            // injected with IMapper share one configuration.
            return Mapper.Instance;
        }
    }
}
