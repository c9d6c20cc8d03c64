/*
 * Holds lookup values for bank accounts and cards: bank codes, card franchise names, and image
 * resource names for each bank, franchise and movement type, in default and white variants.
 * Nothing in the class links a code to its image; the pairing exists only through matching field
 * names. Adding a bank therefore means adding an entry in each region that should show it. All
 * members are const strings compiled into callers.
 */
namespace ZalvaVel.Core.Business.Constants
{
    public class BankAccountConstants
    {
        #region Identifiers

        /// <summary>
        /// Codes are strings, not numbers, so leading zeros count: "01" differs from "1", and "057"
        /// keeps three characters. Lengths run from two to four characters, so compare the whole
        /// string rather than reading a fixed-width prefix.
        /// </summary>
        public const string BancoDeBogotaIdentifier = "01";

        public const string BancoPopularIdentifier = "02";

        public const string BancoColmenaIdentifier = "057";

        public const string BancoCorpbancaIdentifier = "06";

        public const string BancolombiaIdentifier = "07";

        public const string CitibankIdentifier = "09";

        public const string HSBCBankIdentifier = "10";

        public const string BancoCoomevaIdentifier = "1004";

        public const string ScotiabankIdentifier = "1009";

        public const string BancoMundoMujerIdentifier = "1047";

        public const string BancoWIdentifier = "1053";

        public const string BancoPichinchaIdentifier = "1060";

        public const string BancoMultibankIdentifier = "1064";

        public const string BancoSantanderIdentifier = "1065";

        public const string BancoCooperativoCoopcentralIdentifier = "1066";

        public const string BancoCompartirIdentifier = "1067";

        public const string BancoSerfinanzaIdentifier = "1069";

        public const string BancoFinanciaraIdentifier = "1121";

        public const string BancoGNBSudamerisIdentifier = "12";

        public const string BancoCootrafaIdentifier = "1289";

        public const string BancoBBVAIdentifier = "13";

        public const string BancoItauIdentifier = "14";

        public const string NequiIdentifier = "1507";

        public const string DaviPlataIdentifier = "1551";

        public const string MultibancaColpatriaIdentifier = "19";

        public const string BancoUPACColpatriaIdentifier = "2001";

        public const string BancoDeOccidenteIdentifier = "23";

        public const string BancoCajaSocialIdentifier = "32";

        public const string BancoAgrarioIdentifier = "40";
        public const string BancoDaviviendaIdentifier = "51";

        public const string BancoAVVillasIdentifier = "52";

        public const string CooperativaFinancieraDeAntioquiaIdentifier = "70";

        #endregion

        /// <summary>
        /// This value is alphabetic, so it can never equal any of the numeric bank codes above and
        /// can share a lookup with them.
        /// </summary>
        public const string CreditCardIdentifier = "CreditCard";

        /// <summary>
        /// MasterCard here is MASTERCARD, while PocketConstants.MasterCard is MASTER; a franchise
        /// string from one class will not equal the other's for that card, so compare against the
        /// class that matches the data source.
        /// </summary>
        public const string Visa = "VISA";

        public const string DinersClub = "DINERS";

        public const string MasterCard = "MASTERCARD";

        public const string AmericanExpress = "AMEX";

        #region Default Images Identifiers

        /// <summary>
        /// Fourteen banks have an image name here; codes such as Coomeva, Scotiabank or Santander
        /// have none, and DefaultImageIdentifier is the value available for them.
        /// </summary>
        public const string BancoDeBogotaImageIdentifier = "ic_bank_bancodebogota";
        public const string BancoPopularImageIdentifier = "ic_bank_bancopopular";
        public const string BancolombiaImageIdentifier = "ic_bank_bancolombia";
        public const string CitibankImageIdentifier = "ic_bank_citibank";
        public const string BancoCooperativoCoopcentralImageIdentifier = "ic_bank_cooperativocoopcentral";
        public const string BancoGNBSudamerisImageIdentifier = "ic_bank_gnbssudameris";
        public const string BancoBBVAImageIdentifier = "ic_bank_bbva";
        public const string BancoItauImageIdentifier = "ic_bank_itau";
        public const string NequiImageIdentifier = "ic_bank_nequi";
        public const string MultibancaColpatriaImageIdentifier = "ic_bank_multibancacolpatria";
        public const string BancoDeOccidenteImageIdentifier = "ic_bank_bancodeoccidente";
        public const string BancoCajaSocialImageIdentifier = "ic_bank_bancocajasocial";
        public const string BancoDaviviendaImageIdentifier = "ic_bank_davivienda";
        public const string BancoAVVillasImageIdentifier = "ic_bank_avvillas";
        public const string DefaultImageIdentifier = "ic_bank_default";

        public const string BancolombiaSavingsAtHand = "ic_bank_savings_athand";

        public const string AllCreditCardsImage = "ic_bank_all_credit_cards";

        public const string PaymentsIcon = "ic_payments";

        #endregion

        #region White Images Identifiers

        /// <summary>
        /// Each white name is the matching default name with _white appended, for the same fourteen
        /// banks; the field NequiImageWhiteIdentifier orders its words differently from the others.
        /// </summary>
        public const string BancoDeBogotaWhiteImageIdentifier = "ic_bank_bancodebogota_white";
        public const string BancoPopularWhiteImageIdentifier = "ic_bank_bancopopular_white";
        public const string BancolombiaWhiteImageIdentifier = "ic_bank_bancolombia_white";
        public const string CitibankWhiteImageIdentifier = "ic_bank_citibank_white";
        public const string BancoCooperativoCoopcentralWhiteImageIdentifier = "ic_bank_cooperativocoopcentral_white";
        public const string BancoGNBSudamerisWhiteImageIdentifier = "ic_bank_gnbssudameris_white";
        public const string BancoBBVAWhiteImageIdentifier = "ic_bank_bbva_white";
        public const string BancoItauWhiteImageIdentifier = "ic_bank_itau_white";
        public const string NequiImageWhiteIdentifier = "ic_bank_nequi_white";
        public const string MultibancaColpatriaWhiteImageIdentifier = "ic_bank_multibancacolpatria_white";
        public const string BancoDeOccidenteWhiteImageIdentifier = "ic_bank_bancodeoccidente_white";
        public const string BancoCajaSocialWhiteImageIdentifier = "ic_bank_bancocajasocial_white";
        public const string BancoDaviviendaWhiteImageIdentifier = "ic_bank_davivienda_white";
        public const string BancoAVVillasWhiteImageIdentifier = "ic_bank_avvillas_white";


        #endregion

        #region CreditCardsImages

        /// <summary>
        /// Card images drop the ic_bank_ prefix and use full names, so ic_american_express cannot
        /// be built from the AMEX franchise value and each must be mapped explicitly.
        /// </summary>
        public const string VisaImage = "ic_visa";
        public const string DinersClubImage = "ic_diners";
        public const string AmericanExpressImage = "ic_american_express";
        public const string MasterCardImage = "ic_mastercard";

        #endregion

        #region CreditCardsWhiteImages

        public const string VisaWhiteImage = "ic_visa_white";
        public const string DinersClubWhiteImage = "ic_diners_white";
        public const string AmericanExpressWhiteImage = "ic_american_express_white";
        public const string MasterCardWhiteImage = "ic_mastercard_white";

        /// <summary>
        /// This white fallback is not AllCreditCardsImage plus _white: the default name starts with
        /// ic_bank_all_credit_cards, while this one is ic_all_credit_cards_white.
        /// </summary>
        public const string DefaultCreditCardWhiteImage = "ic_all_credit_cards_white";

        /// <summary>
        /// These three movement icons sit in the white-images region but carry no _white suffix.
        /// </summary>
        public const string DefaultMovement = "ic_default_history_in_person";
        public const string CheckMovement = "ic_check_in_person";
        public const string MidenexCashRegisterMovement = "ic_midenex_cash_in_person";
        #endregion      
    }
}
