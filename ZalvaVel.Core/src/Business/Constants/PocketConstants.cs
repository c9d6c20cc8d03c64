/*
 * Holds pocket codes: withdrawal options, account type codes, status letters, history labels,
 * channel names, CVV lengths and card franchise names.
 */
namespace ZalvaVel.Core.Business.Constants
{
    public class PocketConstants
    {
        public const string WithdrawalOnlineOption = "OnlineOption";

        public const string WithdrawalFaceToFaceOption = "FaceToFaceOption";

        /// <summary>
        /// These account type codes reuse "01" and "02", which also appear as bank codes in
        /// BankAccountConstants, so the field being compared decides their meaning.
        /// </summary>
        public const string SavingsIdentifier = "02";

        public const string CheckingIdentifier = "01";

        public const string CreditCardIdentifier = "04";

        public const string WithdrawErrorStatus = "E";

        public const string WithdrawPendingStatus = "P";

        public const string MovementPayment = "D";

        public const string WithdrawSuccessStatus = "S";

        public const string HistoryPaidStatus = "Pago";

        public const string HistoryWithdrawStatus = "Retiro";

        public const string HistoryRejectedStatus = "Rechazo";

        public const string BancolombiaAtHand = "Bancolombia a la mano";

        public const string BancoBogotaInPerson = "WSBANBOGOTA";

        public const string CheckInPerson = "Cheque";

        public const string CashRegisterInPerson = "Caja Midenex";

        public const string Nequi = "Nequi";

        public const float TitleStateLayoutSize = 18f;

        /// <summary>
        /// The CVV length is 3 digits here and 4 for American Express, per LimitCvvCodeAmerican
        /// below.
        /// </summary>
        public const int LimitCvvCode = 3;

        public const int LimitCvvCodeAmerican = 4;

        public const string VirtualIdentifier = "Virtual";

        /// <summary>
        /// MasterCard is MASTER here but MASTERCARD in BankAccountConstants.
        /// </summary>
        public const string Visa = "VISA";
        public const string DinersClub = "DINERS";
        public const string MasterCard = "MASTER";
        public const string AmericanExpress = "AMEX";
    }
}
