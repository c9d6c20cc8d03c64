/*
 * Sends a RefundUploadFileModel through RefundsManager.SendFileToBlobStorage and returns the
 * string response. SetRequest supplies the model.
 */
using ZalvaVel.Core.Business.Models.Refunds;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
namespace ZalvaVel.Droid.ViewModels.Refunds
{
    public class SendFileToBlobStorageViewModel : BaseResponseHandler<string>
    {
        /// <summary>
        /// This is null until SetRequest is called, and in that case the manager receives null.
        /// </summary>
        private RefundUploadFileModel fileModel;
        private readonly RefundsManager manager;

        public SendFileToBlobStorageViewModel()
        {
            this.manager = new RefundsManager();
        }

        public void SetRequest(RefundUploadFileModel fileModel)
        {
            this.fileModel = fileModel;
        }

        protected override BaseResponse<string> LoadInBackground()
        {
            var response = this.manager.SendFileToBlobStorage(this.fileModel);
            return response;
        }
    }
}
