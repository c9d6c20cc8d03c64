/*
 * Remote reference lists for forms: genders, address types, occupations, departments and document
 * types. Municipalities are filtered by a department code, and a minimum-hours time value is
 * looked up by city.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Pocket.Payment;
using ZalvaVel.Core.Business.Dtos.ReferenceListsService;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Remote
{
    public interface IReferenceListsRepository
    {
        IEnumerable<GenderResponse> FetchGenders();

        IEnumerable<AddressTypeResponse> FetchAddressesType();

        IEnumerable<OccupationResponse> FetchOccupations();

        IEnumerable<DepartmentResponse> FetchDepartments();

        /// <summary>
        /// Needs a department code, so callers must have a department before listing
        /// municipalities.
        /// </summary>
        IEnumerable<MunicipalityResponse> FetchMunicipalities(string departmentCode);

        IEnumerable<DocumentTypeResponse> FetchDocumentsType();
        
        TimeResponse MinimumHoursToRequestDriver(string city);
    }
}
