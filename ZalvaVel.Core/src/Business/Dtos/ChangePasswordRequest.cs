using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class ChangePasswordRequest
    {
        [JsonProperty("usuario")]
        public string User { get; set; }

        [JsonProperty("contrasenaActual")]
        public string CurrentPassword { get; set; }

        [JsonProperty("contrasenaNueva")]
        public string NewPassword { get; set; }

        [JsonProperty("confirmacionContrasena")]
        public string ConfirmPassword { get; set; }
    }
}
