/*
 * Adds a driver through PolicyManager. SetRequest takes the CreateDriverModel, and
 * LoadInBackground submits it with AddDriver and returns the CreateDriverResponse.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Policy;
using ZalvaVel.Core.Business.Dtos.InsuranceService;

namespace ZalvaVel.Droid.ViewModels.Policy
{
    public class AddDriverViewModel : BaseResponseHandler<CreateDriverResponse>
    {
        private readonly PolicyManager manager;
        /// <summary>
        /// This is null until SetRequest is called, and in that case AddDriver receives null.
        /// </summary>
        private CreateDriverModel createDriverModel;

        public AddDriverViewModel()
        {
            this.manager = new PolicyManager();
        }

        public void SetRequest(CreateDriverModel createDriverModel)
        {
            this.createDriverModel = createDriverModel;
        }

        protected override BaseResponse<CreateDriverResponse> LoadInBackground()
        {
            return this.manager.AddDriver(this.createDriverModel);
        }
    }
}
