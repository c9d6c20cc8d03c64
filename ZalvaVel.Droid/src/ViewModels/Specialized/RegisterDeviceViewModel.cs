/*
 * Registers the device for a document type and number through AccountManager and returns the
 * registration response unchanged.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.DocumentType.Base;

namespace ZalvaVel.Droid.ViewModels.Specialized
{
    public class RegisterDeviceViewModel : BaseResponseHandler<RegisterDeviceResponse>
    {
        private readonly AccountManager accountManager;
        private DocumentType documentType;
        private string documentNumber;

        public RegisterDeviceViewModel()
        {
            accountManager = new AccountManager();
        }

        public void SetRequest(DocumentType documentType, string documentNumber)
        {
            this.documentType = documentType;
            this.documentNumber = documentNumber;
        }

        protected override BaseResponse<RegisterDeviceResponse> LoadInBackground()
        {
            // Only documentType.Value is sent to the manager. If SetRequest was not called,
            // documentType is null and this line throws a NullReferenceException.
            BaseResponse<RegisterDeviceResponse> response =
                accountManager.RegisterDevice(documentType.Value, documentNumber);

            return response;
        }
    }
}
