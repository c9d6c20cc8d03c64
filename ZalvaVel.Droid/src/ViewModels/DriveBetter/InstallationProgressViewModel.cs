/*
 * Asks DriveBetterManager whether the given plate has an installation process and returns that
 * boolean response unchanged.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.DriveBetter
{
    public class InstallationProgressViewModel : BaseResponseHandler<bool>
    {
        private readonly DriveBetterManager manager;
        private LocationPlate plate;

        public InstallationProgressViewModel()
        {
            manager = new DriveBetterManager();
        }

        /// <summary>
        /// The setter here is named SetLocationPlate, not SetRequest, and must be called before
        /// loading.
        /// </summary>
        public void SetLocationPlate(LocationPlate plate)
        {
            this.plate = plate;
        }
        protected override BaseResponse<bool> LoadInBackground()
        {
            BaseResponse<bool> response = manager.HasInstallationProcess(plate);

            return response;
        }
    }
}
