/*
 * Simulates the personal-data repository by mapping a document number to an outcome. Reads use the
 * cached profile's number, and updates use the submitted data's number.
 */
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos.UpdatePersonalData;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.UpdatePersonalData;
using System;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks
{
    public class UpdatePersonalDataRepositoryMock : IUpdatePersonalDataRepository
    {
        private readonly IAuthenticationStore autheticationStore;

        public UpdatePersonalDataRepositoryMock()
        {
            // The store is resolved once at construction, so IAuthenticationStore must be
            // registered with ServiceLocator before this mock is created.
            this.autheticationStore = ServiceLocator.Get<IAuthenticationStore>();
        }
        public PersonalData GetPersonalData()
        {
            // Only the number matching PersonalDataBuilder's default returns data. One other
            // number throws ZalvaVelException, and all the rest throw a plain Exception.
            switch (autheticationStore.CachedProfile.DocumentNumber)
            {
                case "43209598":
                    return new PersonalDataBuilder().Build();
                case "71779820":
                    throw new ZalvaVelException();
                default:
                    throw new Exception();
            }
        }

        public bool UpdatePersonalData(PersonalData personalData)
        {
            // Two numbers return true and false, and a third throws ZalvaVelException. Any other
            // value, including null, falls to the default branch and throws UnexpectedException.
            switch (personalData.DocumentNumber)
            {
                case "43209598":
                    return true;
                case "71779820":
                    return false;
                case "11223344":
                    throw new ZalvaVelException();
                default:
                    throw new UnexpectedException();
            }
        }
    }
}
