/*
 * Produces ChangePasswordResponse objects whose fixed defaults describe a successful change. With
 * methods overwrite single fields and return this builder, and Build copies the current state into
 * a new response.
 */
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Account
{
    public class ChangePasswordResponseBuilder
    {
        private string id = "C98111111";
        /// <summary>
        /// isChanged starts true alongside a success message, so a failure response needs both
        /// WithIsChanged(false) and WithMessage for the flag and the text to agree.
        /// </summary>
        private bool isChanged = true;
        private string message = "Tu contraseña ha sido cambiada satisfactoriamente, intenta iniciar sesión con tu nueva contraseña";

        public ChangePasswordResponseBuilder WithId(string id)
        {
            this.id = id;
            return this;
        }

        public ChangePasswordResponseBuilder WithIsChanged(bool isChanged)
        {
            this.isChanged = isChanged;
            return this;
        }

        public ChangePasswordResponseBuilder WithMessage(string message)
        {
            this.message = message;
            return this;
        }

        public ChangePasswordResponse Build()
        {
            return new ChangePasswordResponse
            {
                Id = id,
                IsChanged = isChanged,
                Message = message
            };
        }
    }
}
