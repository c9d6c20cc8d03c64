using System;
using ZalvaVel.Core.Business.Dtos.Base;

namespace ZalvaVel.Core.Business.Dtos
{
    /// <summary>
    /// The signed-in user's profile and session tokens, kept by the authentication store.
    /// </summary>
    public class LoginResponse : BaseDto
    {
        public string UserName { get; set; }
        public string Name { get; set; }
        public string FullName { get; set; }
        public string AccountId { get; set; }
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        public DateTime ExpiredIn { get; set; }
        public string Gender { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string DocumentNumber { get; set; }
        public string DocumentType { get; set; }

        /// <summary>
        /// The id analytics knows the user by: the account id.
        /// </summary>
        public string UserIdAnalytics => GetAccountId();

        /// <summary>
        /// Sign-in sets AccountId to the document type and number joined; a profile without it
        /// gets the same id from its document.
        /// </summary>
        public string GetAccountId()
        {
            return string.IsNullOrEmpty(AccountId) ? string.Concat(DocumentType, DocumentNumber) : AccountId;
        }
    }
}
