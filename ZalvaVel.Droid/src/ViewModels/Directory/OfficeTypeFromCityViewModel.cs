/*
 * Fetches directory entries for offices in a city from DirectoryManager. The caller sets a
 * DirectoryRequestWrapper through SetRequest, and LoadInBackground passes it to
 * InsuranceOfficesByCity and returns the response unchanged. Any filtering therefore depends on
 * what the wrapper carries.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Directories;

namespace ZalvaVel.Droid.ViewModels.Directory
{
    public class OfficeTypeFromCityViewModel : BaseResponseHandler<IEnumerable<DirectoryModel>>
    {
        /// <summary>
        /// Has the same type as the wrapper in FetchCitiesViewModel, so one wrapper object can be
        /// given to both.
        /// </summary>
        private DirectoryRequestWrapper directoryRequestWrapper;
        private DirectoryManager directoryManager;
        public OfficeTypeFromCityViewModel()
        {
            directoryManager = new DirectoryManager();
        }

        public void SetRequest(DirectoryRequestWrapper directoryRequestWrapper)
        {
            this.directoryRequestWrapper = directoryRequestWrapper;
        }

        protected override BaseResponse<IEnumerable<DirectoryModel>> LoadInBackground()
        {
            var result = directoryManager.InsuranceOfficesByCity(directoryRequestWrapper);
            return result;
        }
    }
}
