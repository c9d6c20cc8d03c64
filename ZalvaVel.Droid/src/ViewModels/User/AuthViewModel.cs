/*
 * Logs in with a document type, document number and password through AuthenticationManager and
 * returns the login response unchanged. SetRequest must supply all three values before the load
 * runs, because LoadInBackground passes whatever is stored, including nulls.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.User
{
    public class AuthViewModel : BaseResponseHandler<LoginResponse>
    {
        private readonly AuthenticationManager manager;
        private string documentType;
        private string documentNumber;
        private string password;

        public AuthViewModel()
        {
            manager = new AuthenticationManager();
        }

        /// <summary>
        /// The values are stored as given, with no checks. The password stays in this field until
        /// SetRequest is called again.
        /// </summary>
        public void SetRequest(string documentType, string documentNumber, string password)
        {
            this.documentType = documentType;
            this.documentNumber = documentNumber;
            this.password = password;
        }

        protected override BaseResponse<LoginResponse> LoadInBackground()
        {
            BaseResponse<LoginResponse> response = manager.Login(documentType, documentNumber, password);
            return response;
        }
    }
}
