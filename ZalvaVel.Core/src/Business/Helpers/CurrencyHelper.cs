using System.Globalization;

namespace ZalvaVel.Core.Business.Helpers
{
    /// <summary>
    /// Writes amounts of Colombian pesos the way the pocket screens show them.
    /// </summary>
    public class CurrencyHelper
    {
        const string culture = "es-CO";
        const string formatC0 = "C0";

        /// <summary>
        /// Pesos carry no decimals: 15000 gives "$ 15.000".
        /// </summary>
        public string SetCOPCurrency(int value)
        {
            return value.ToString(formatC0, new CultureInfo(culture));
        }
    }
}
