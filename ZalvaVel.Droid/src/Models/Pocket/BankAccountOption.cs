using Android.Graphics.Drawables;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Business.Models.Common;

namespace ZalvaVel.Droid.Models.Pocket
{
    /// <summary>
    /// Adds the display values needed to draw a bank choice on top of the server configuration.
    /// BankImageIdentifier is a drawable name that is resolved at runtime.
    /// </summary>
    public class BankAccountOption : BankAccountConfigurationResponse
    {
        /// <summary>
        /// Reference for the image of the bank, saved on Drawables.xml
        /// </summary>
        public string BankImageIdentifier { get; set; }

        /// <summary>
        /// Title of the bank Option BancolombiaAhorros or BBVACorriente
        /// </summary>
        public string BankOptionName { get; set; }
    }
}
