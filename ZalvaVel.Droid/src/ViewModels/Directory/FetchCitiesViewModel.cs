/*
 * Fetches city values from DirectoryManager for a directory request. The wrapper given to
 * SetRequest is handed as it is to InsuranceCities. The manager is created once in the constructor
 * and reused across loads of the same view model.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.Directory
{
    public class FetchCitiesViewModel : BaseResponseHandler<IEnumerable<CompoundValue>>
    {
        /// <summary>
        /// Null until SetRequest runs.
        /// </summary>
        private DirectoryRequestWrapper directoryRequestWrapper;
        private DirectoryManager directoryManager;
        public FetchCitiesViewModel()
        {
            directoryManager = new DirectoryManager();
        }

        public void SetRequest(DirectoryRequestWrapper directoryRequestWrapper)
        {
            this.directoryRequestWrapper = directoryRequestWrapper;
        }

        protected override BaseResponse<IEnumerable<CompoundValue>> LoadInBackground()
        {
            var result = directoryManager.InsuranceCities(directoryRequestWrapper);
            return result;
        }
    }
}
