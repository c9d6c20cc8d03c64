/*
 * Holds SOAT responses in an in-memory list. Save appends non-null records, Remove deletes one and
 * rejects null, RemoveAll and CleanSOATLocal empty the list, and Exists checks for a record by
 * plate.
 */
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Contracts.Repositories.Local;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Exceptions;

namespace ZalvaVel.Core.DataAccess.Repositories.Local.Mocks
{
    public class SOATLocalStorageMock : ISOATLocalStorage
    {
        private readonly List<SOATResponse> soatResponses;

        public SOATLocalStorageMock()
        {
            soatResponses = new List<SOATResponse>();
        }

        public void RemoveAll()
        {
            soatResponses.Clear();
        }

        public void CleanSOATLocal(IQueryable<SOATResponse> SOATQuery)
        {
            soatResponses.Clear();
        }

        public IEnumerable<SOATResponse> FetchSOATRecords()
        {
            return soatResponses;
        }

        public void Remove(SOATResponse SOAT)
        {
            // Null is treated as an error here, unlike Save, which skips null without complaint.
            if(SOAT == null)
                throw new ZalvaVelException();

            soatResponses.Remove(SOAT);
        }

        public void Save(SOATResponse SOAT)
        {
            if(SOAT != null)
                soatResponses.Add(SOAT);
        }

        public bool Exists(string plate)
        {
            // AAA222, compared ignoring case, always reports as existing, even on an empty list;
            // any other plate needs a stored record whose Plate matches with exact case.
            const string numberPlateTrackingMock = "AAA222";

            if(plate.Equals(numberPlateTrackingMock, System.StringComparison.OrdinalIgnoreCase))
                return true;

			return soatResponses.Where(x => x.Plate == plate).Any();
        }
    }
}
