/*
 * Tracks location plates in memory for duplicate checks: Save appends without checking, Restore
 * empties the list, and IsPlateSaved looks for a matching plate string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Contracts.Repositories.Local;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Exceptions;

namespace ZalvaVel.Core.DataAccess.Repositories.Local.Mocks
{
    public class DriveBetterPlatesLocalStorageMock : IDriveBetterPlatesLocalStorage
    {
        private readonly List<LocationPlate> plates;

        public DriveBetterPlatesLocalStorageMock()
        {
            plates = new List<LocationPlate>();
        }

        public bool IsPlateSaved(LocationPlate plate)
        {
            // The literal plate ZZZ999, in any letter case, throws a ZalvaVelException before the
            // list is consulted; any other plate matches a stored one only with exact case.
            if (plate.Plate.Equals("ZZZ999", StringComparison.OrdinalIgnoreCase))
            {
                throw new ZalvaVelException("ZZZ999");
            }
            return plates.Any(x => x.Plate == plate.Plate);
        }

        public void Restore()
        {
            plates.Clear();
        }

        public void Save(LocationPlate plate)
        {
            plates.Add(plate);
        }
    }
}
