/*
 * Implements IReferenceListsRepository by gating each catalogue lookup on the document number of
 * the profile cached by an AccountManager: when it equals documentNumberWithData the method
 * returns a one-element list from the matching builder, otherwise it throws a plain Exception. The
 * profile is read again on every call, so results follow whichever profile is cached at that
 * moment; if FetchCachedProfile returns null, each Fetch method fails with NullReferenceException.
 * MinimumHoursToRequestDriver ignores the profile and branches on the city name alone.
 */
using System;
using System.Collections.Generic;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos.ReferenceListsService;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.ReferenceLists;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks
{
    public class ReferenceListsRepositoryMock : IReferenceListsRepository
    {
        /// <summary>
        /// Owned by this instance and the only source of the document number that decides between
        /// data and failure.
        /// </summary>
        private readonly AccountManager accountManager;

        /// <summary>
        /// Each instance creates its own AccountManager rather than receiving one, so a caller
        /// cannot redirect the profile check.
        /// </summary>
        public ReferenceListsRepositoryMock()
        {
            this.accountManager = new AccountManager();
        }


        public IEnumerable<GenderResponse> FetchGenders()
        {
            // Equals is called on DocumentNumber, so a null number throws NullReferenceException
            // instead of the Exception below; a number such as "12345679" takes the throwing
            // branch.
            if (this.accountManager.FetchCachedProfile().DocumentNumber.Equals(documentNumberWithData))
            {
                var list = new List<GenderResponse>();
                var genderResponse = new GenderResponseBuilder().Build();
                list.Add(genderResponse);

                return list;
            }
            else
            {
                // A bare Exception, not ZalvaVelException, so this exercises the generic failure
                // path.
                throw new Exception();
            }
        }

        /// <summary>
        /// Same gate as FetchGenders: one built AddressTypeResponse for "12345678", a plain
        /// Exception for any other number.
        /// </summary>
        public IEnumerable<AddressTypeResponse> FetchAddressesType()
        {
            if (this.accountManager.FetchCachedProfile().DocumentNumber.Equals(documentNumberWithData))
            {
                var list = new List<AddressTypeResponse>();
                var addressTypeResponse = new AddressTypeResponseBuilder().Build();
                list.Add(addressTypeResponse);

                return list;
            }
            else
            {
                throw new Exception();
            }
        }

        public IEnumerable<OccupationResponse> FetchOccupations()
        {
            if (this.accountManager.FetchCachedProfile().DocumentNumber.Equals(documentNumberWithData))
            {
                var list = new List<OccupationResponse>();
                var occupationResponse = new OccupationResponseBuilder().Build();
                list.Add(occupationResponse);

                return list;
            }
            else
            {
                throw new Exception();
            }
        }

        public IEnumerable<DepartmentResponse> FetchDepartments()
        {
            if (this.accountManager.FetchCachedProfile().DocumentNumber.Equals(documentNumberWithData))
            {
                var list = new List<DepartmentResponse>();
                var departmentResponse = new DepartmentResponseBuilder().Build();
                list.Add(departmentResponse);

                return list;
            }
            else
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// departmentCode is ignored, so every department yields the same single municipality when
        /// the gate passes.
        /// </summary>
        public IEnumerable<MunicipalityResponse> FetchMunicipalities(string departmentCode)
        {
            if (this.accountManager.FetchCachedProfile().DocumentNumber.Equals(documentNumberWithData))
            {
                var list = new List<MunicipalityResponse>();
                var departmentResponse = new MunicipalityResponseBuilder().Build();
                list.Add(departmentResponse);

                return list;
            }
            else
            {
                throw new Exception();
            }

        }
        public IEnumerable<DocumentTypeResponse> FetchDocumentsType()
        {
            if (this.accountManager.FetchCachedProfile().DocumentNumber.Equals(documentNumberWithData))
            {
                var list = new List<DocumentTypeResponse>();
                var documentTypeResponse = new DocumentTypeResponseBuilder().Build();
                list.Add(documentTypeResponse);

                return list;
            }
            else
            {
                throw new Exception();
            }

        }

        /// <summary>
        /// Shared by all six Fetch methods as the only document number that receives data.
        /// </summary>
        private const string documentNumberWithData = "12345678";
        /// <summary>
        /// Passed to WithTime for every city except "MEDELLIN" and "TORONTO".
        /// </summary>
        private const Double time = 2.5;

        public Business.Dtos.TimeResponse MinimumHoursToRequestDriver(string city)
        {
            TimeResponseBuilder timeResponseBuilder = new TimeResponseBuilder();
            // A string switch matches exactly and case-sensitively, and a null city goes to the
            // default branch.
            switch (city)
            {
                case "MEDELLIN":
                    // Only "MEDELLIN" gets the builder's result without WithTime being called.
                    return timeResponseBuilder.Build();
                case "TORONTO":
                    // The only ZalvaVelException raised here, carrying the city as its message,
                    // for testing the app's domain-error handling.
                    throw new ZalvaVelException("TORONTO");
                default:
                    // For example "BOGOTA" returns the response built after WithTime(2.5).
                    return timeResponseBuilder.WithTime(time).Build();
            }

        }
    }
}
