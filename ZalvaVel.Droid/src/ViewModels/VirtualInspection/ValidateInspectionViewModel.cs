using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.DocumentType.Base;
using ZalvaVel.Core.Business.Models.OnlineInspection;

namespace ZalvaVel.Droid.ViewModels.VirtualInspection
{
    /// <summary>
    /// Asks whether an online inspection exists for the document and plate; the result carries its
    /// sequence.
    /// </summary>
    public class ValidateInspectionViewModel : BaseResponseHandler<OnlineInspectionModel>
    {
        private readonly OnlineInspectionManager manager;
        private DocumentType documentType;
        private string documentNumber;
        private string plate;

        public ValidateInspectionViewModel()
        {
            manager = new OnlineInspectionManager();
        }

        public void SetRequest(DocumentType documentType, string documentNumber, string plate)
        {
            this.documentType = documentType;
            this.documentNumber = documentNumber;
            this.plate = plate;
        }

        protected override BaseResponse<OnlineInspectionModel> LoadInBackground()
        {
            return manager.ValidateInspection(documentType, documentNumber, plate);
        }
    }
}
