/*
 * Produces ChangePasswordRequest objects. Every field starts with a fixed default value. Each With
 * method overwrites one field and returns the same builder for chaining, and Build copies the
 * current values into a new request.
 */
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Account
{
    public class ChangePasswordRequestBuilder
    {
        private string user = "C98111111";
        /// <summary>
        /// The defaults keep confirmPassword equal to newPassword and different from
        /// currentPassword, so an unmodified request describes a matching change. Overriding only
        /// one of the two new-password fields produces a mismatch.
        /// </summary>
        private string confirmPassword = "2222";
        private string currentPassword = "1111";
        private string newPassword = "2222";

        public ChangePasswordRequestBuilder WithUser(string user)
        {
            this.user = user;
            return this;
        }

        public ChangePasswordRequestBuilder WithConfirmPassword(string confirmPassword)
        {
            this.confirmPassword = confirmPassword;
            return this;
        }

        public ChangePasswordRequestBuilder WithCurrentPassword(string currentPassword)
        {
            this.currentPassword = currentPassword;
            return this;
        }

        public ChangePasswordRequestBuilder WithNewPassword(string newPassword)
        {
            this.newPassword = newPassword;
            return this;
        }

        public ChangePasswordRequest Build()
        {
            return new ChangePasswordRequest
            {
                User = user,
                ConfirmPassword = confirmPassword,
                CurrentPassword = currentPassword,
                NewPassword = newPassword
            };
        }
    }
}
