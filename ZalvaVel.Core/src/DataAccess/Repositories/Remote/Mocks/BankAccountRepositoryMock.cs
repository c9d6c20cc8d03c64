/*
 * Serves fixed bank-account data instead of calling a remote service, and picks each result by
 * document number. Registered accounts and franchise lists depend on the profile returned by
 * AccountManager.FetchCachedProfile. Registration depends on the document number in the request.
 * The builder fields are shared, so every Build depends on the With calls made just before it. The
 * list fields are replaced on each call. Unlisted numbers throw when fetching registered accounts,
 * but registering with one returns a response with message code "01".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Business.Dtos.Pocket.Enrollment;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Pocket;
using ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Pocket.Enrollment;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks
{
    public class BankAccountRepositoryMock : IBankAccountRespository
    {
        /// <summary>
        /// This builder is reused for every configuration entry. Each Create helper overwrites its
        /// identifier, name and lengths before calling Build.
        /// </summary>
        private BankAccountConfigurationBuilder bankAccountConfigurationBuilder;
        private RegisteredAccountBuilder registeredAccountBuilder;
        private BankAccountLengthBuilder bankAccountLengthBuilder;
        private FranchiseBuilder franchiseBuilder;
        private RegisterBankAccountResponseBuilder registerBankAccountResponseBuilder;
        private AccountManager accountManager;
        /// <summary>
        /// These list fields get a new list on every call that fills them, so a list handed back
        /// earlier is not changed by later calls.
        /// </summary>
        private IList<BankAccountConfigurationResponse> bankAccountConfigurations;
        private IList<RegisteredAccountResponse> registeredAccounts;
        private IList<BankAccountLength> bankAccountLengths;
        /// <summary>
        /// Rebuilt before each CreateAccounts run because CreateAccounts removes entries from it.
        /// It stays null until FetchRegisteredAccounts chooses one of the two sets.
        /// </summary>
        private Dictionary<string, string> bankIdentifiers;

        public BankAccountRepositoryMock()
        {
            this.bankAccountConfigurationBuilder = new BankAccountConfigurationBuilder();
            this.registeredAccountBuilder = new RegisteredAccountBuilder();
            this.bankAccountLengthBuilder = new BankAccountLengthBuilder();
            this.registerBankAccountResponseBuilder = new RegisterBankAccountResponseBuilder();
            this.accountManager = new AccountManager();
            this.franchiseBuilder = new FranchiseBuilder();
        }

        public IEnumerable<RegisteredAccountResponse> FetchRegisteredAccounts()
        {
            // The branch depends on the cached profile, not on an argument. A null or unlisted
            // number matches no case and ends in a PocketException carrying a resource string.
            var cachedProfile = this.accountManager.FetchCachedProfile();

            switch (cachedProfile.DocumentNumber)
            {
                case "43209598":
                case "1017236795":
                case "43272009":
                case "1037612224":
                case "80235560":
                case "43157847":
                case "1017139436":
                case "98764772":
                    // These eight numbers get the fifteen-bank dictionary. Four banks become type
                    // "01" accounts and the other eleven become type "02" accounts.
                    this.CreateBankIdentifiersDictionary();
                    return this.CreateAccounts(cachedProfile.DocumentNumber, 4);
                case "1017141378":
                case "1017256923":
                case "1128435431":
                    // These three numbers get the three-bank dictionary: two type "01" accounts
                    // and one type "02" account.
                    this.CreateDefaultBankIdentifiersDictionary();
                    return this.CreateAccounts(cachedProfile.DocumentNumber, 2);
                default:
                    throw new PocketException(Core.Resources.PocketStrings.AddAccountMessage);
            }
            
        }

        public IEnumerable<BankAccountConfigurationResponse> FetchBankAccountConfiguration()
        {
            // The first entry comes from the builder before the four helpers set its fields, so it
            // holds whatever state the builder has at that point. Each helper then sets
            // identifier, name and lengths itself, so its entry does not depend on the others.
            bankAccountConfigurations = new List<BankAccountConfigurationResponse>();
            bankAccountConfigurations.Add(this.bankAccountConfigurationBuilder.Build());
            bankAccountConfigurations.Add(this.CreateBancoPopularConfig());
            bankAccountConfigurations.Add(this.CreateBancolombiaConfig());
            bankAccountConfigurations.Add(this.CreateBBVAConfig());
            bankAccountConfigurations.Add(this.CreateNequiConfig());
            return bankAccountConfigurations;
        }

        public IEnumerable<RegisterBankAccountResponse> RegisterBankAccount(BankAccountInscriptionRequest bankAccount)
        {
            // This reads the number from the request, not from the cached profile. A null number
            // matches no case and falls to the default.
            switch (bankAccount.DocumentNumber)
            {
                case "43209598":
                case "1017256923":
                case "1017141378":
                case "43272009":
                case "98594505":
                case "1017236795":
                case "1037612224":
                case "80235560":
                case "43157847":
                case "1017139436":
                case "98764772":
                    return new List<RegisterBankAccountResponse>() { registerBankAccountResponseBuilder.Build() };

                case "1128435431":
                    // This number throws ZalvaVelException with a resource string and returns no
                    // response.
                    throw new ZalvaVelException(Core.Resources.PocketStrings.ErrorNewBankAccounts);

                default:
                    // Any unlisted number, including null, returns one response built after
                    // WithCdMessage("01").
                    return new List<RegisterBankAccountResponse>() { registerBankAccountResponseBuilder.WithCdMessage("01").Build() };
            }
        }

        private void CreateBankIdentifiersDictionary()
        {
            // Insertion order matters because CreateAccounts chooses entries by their enumeration
            // position through ElementAt.
            this.bankIdentifiers = new System.Collections.Generic.Dictionary<string, string>();
            this.bankIdentifiers.Add("01", "BANCO DE BOGOTÁ");
            this.bankIdentifiers.Add("02", "BANCO POPULAR");
            this.bankIdentifiers.Add("07", "BANCOLOMBIA");
            this.bankIdentifiers.Add("09", "CITIBANK COLOMBIA");
            this.bankIdentifiers.Add("12", "BANCO GNB SUDAMERIS COLOMBIA");
            this.bankIdentifiers.Add("13", "BBVA COLOMBIA");
            this.bankIdentifiers.Add("14", "Banco Itau Corpbanca Colombia");
            this.bankIdentifiers.Add("1507", "Nequi");
            this.bankIdentifiers.Add("19", "RED MULTIBANCA COLPATRIA");
            this.bankIdentifiers.Add("23", "BANCO DE OCCIDENTE");
            this.bankIdentifiers.Add("32", "BANCO CAJA SOCIAL - BCSC");
            this.bankIdentifiers.Add("51", "BANCO DAVIVIENDA");
            this.bankIdentifiers.Add("52", "BANCO AV VILLAS");
            this.bankIdentifiers.Add("057", "Banco Colmena");
            this.bankIdentifiers.Add("06", "BANCO CORPBANCA COLOMBIA S.A.");
        }

        private void CreateDefaultBankIdentifiersDictionary()
        {
            this.bankIdentifiers = new System.Collections.Generic.Dictionary<string, string>();
            this.bankIdentifiers.Add("07", "BANCOLOMBIA");
            this.bankIdentifiers.Add("01", "BANCO DE BOGOTA");
            this.bankIdentifiers.Add("1507", "Nequi");
        }

        /// <summary>
        /// Splits bankIdentifiers into checkingAccounts type "01" accounts, then type "02" accounts
        /// for the entries left, all carrying documentNumber. Each pick is removed before the next
        /// ElementAt, so index i runs over a dictionary that has already lost i entries. With 3
        /// entries and checkingAccounts 2, the first pick is position 0 of 3 and the second is
        /// position 1 of the 2 left, leaving 1 entry. ElementAt throws ArgumentOutOfRangeException
        /// unless 2 × (checkingAccounts − 1) is below the starting count. Both 4 against 15 and 2
        /// against 3 meet this.
        /// </summary>
        private IList<RegisteredAccountResponse> CreateAccounts(string documentNumber, int checkingAccounts)
        {
            registeredAccounts = new List<RegisteredAccountResponse>();

            for (var i = 0; i < checkingAccounts; i++)
            {
                var bankData = bankIdentifiers.ElementAt(i);

                // All four fields are set on every pass because the builder is shared across
                // iterations and with the second loop.
                registeredAccountBuilder.WithBankIdentifier(bankData.Key);
                registeredAccountBuilder.WithBankName(bankData.Value);
                registeredAccountBuilder.WithUserDocumentNumber(documentNumber);
                registeredAccountBuilder.WithAccountTypeIdentifier("01");

                // The removal keeps this bank out of the type "02" loop below. It can happen here
                // because this loop indexes with ElementAt and holds no enumerator.
                bankIdentifiers.Remove(bankData.Key);
                registeredAccounts.Add(registeredAccountBuilder.Build());
            }

            // Nothing is removed in this loop, since changing a Dictionary while enumerating it
            // throws InvalidOperationException.
            foreach (var bankData in bankIdentifiers)
            {
                registeredAccountBuilder.WithBankIdentifier(bankData.Key);
                registeredAccountBuilder.WithBankName(bankData.Value);
                registeredAccountBuilder.WithUserDocumentNumber(documentNumber);
                registeredAccountBuilder.WithAccountTypeIdentifier("02");

                registeredAccounts.Add(registeredAccountBuilder.Build());
            }

            return registeredAccounts;
        }

        /// <summary>
        /// A fresh length list is assigned each time, so an entry never takes lengths from the
        /// previous helper.
        /// </summary>
        private BankAccountConfigurationResponse CreateBancoPopularConfig()
        {
            bankAccountConfigurationBuilder.WithBankIdentifier("02");
            bankAccountConfigurationBuilder.WithBankName("BANCO POPULAR");
            bankAccountLengths = new List<BankAccountLength>();
            // Lengths are zero-padded three-character strings, with one BankAccountLength per
            // allowed length. This bank has two, "009" and "012".
            bankAccountLengths.Add(bankAccountLengthBuilder.WithAccountLength("009").Build());
            bankAccountLengths.Add(bankAccountLengthBuilder.WithAccountLength("012").Build());
            bankAccountConfigurationBuilder.WithAccountLength(bankAccountLengths);
            return bankAccountConfigurationBuilder.Build();
        }

        private BankAccountConfigurationResponse CreateBancolombiaConfig()
        {
            bankAccountConfigurationBuilder.WithBankIdentifier("07");
            bankAccountConfigurationBuilder.WithBankName("BANCOLOMBIA");
            bankAccountLengths = new List<BankAccountLength>();
            bankAccountLengths.Add(bankAccountLengthBuilder.WithAccountLength("011").Build());
            bankAccountConfigurationBuilder.WithAccountLength(bankAccountLengths);
            return bankAccountConfigurationBuilder.Build();
        }

        private BankAccountConfigurationResponse CreateBBVAConfig()
        {
            bankAccountConfigurationBuilder.WithBankIdentifier("13");
            bankAccountConfigurationBuilder.WithBankName("BBVA COLOMBIA");
            bankAccountLengths = new List<BankAccountLength>();
            bankAccountLengths.Add(bankAccountLengthBuilder.WithAccountLength("009").Build());
            bankAccountLengths.Add(bankAccountLengthBuilder.WithAccountLength("014").Build());
            bankAccountLengths.Add(bankAccountLengthBuilder.WithAccountLength("016").Build());
            bankAccountConfigurationBuilder.WithAccountLength(bankAccountLengths);
            return bankAccountConfigurationBuilder.Build();
        }

        private BankAccountConfigurationResponse CreateNequiConfig()
        {
            bankAccountConfigurationBuilder.WithBankIdentifier("1507");
            bankAccountConfigurationBuilder.WithBankName("Nequi");
            bankAccountLengths = new List<BankAccountLength>();
            bankAccountLengths.Add(bankAccountLengthBuilder.WithAccountLength("010").Build());
            bankAccountConfigurationBuilder.WithAccountLength(bankAccountLengths);
            return bankAccountConfigurationBuilder.Build();
        }

        public IEnumerable<Franchise> FetchFranchiseConfiguration()
        {
            // Two document numbers force failures: "777666" a plain Exception, "555666" a
            // ZalvaVelException.
            var cachedProfile = this.accountManager.FetchCachedProfile();

            // Apart from the two failing numbers, every number, including null, gets the
            // four-franchise list.
            switch (cachedProfile.DocumentNumber)
            {
                case "777666":
                    throw new Exception();
                case "555666":
                    throw new ZalvaVelException();
                default:
                    var franchises = new List<Franchise>();
                    franchises.Add(this.CreateVisaConfig());
                    franchises.Add(this.CreateAmericanExpressConfig());
                    franchises.Add(this.CreateDinersConfig());
                    franchises.Add(this.CreateMasterCardConfig());
                    return franchises;
            }

        }

        /// <summary>
        /// Each franchise helper sets name, identifier, length "16" and a one-bin list on the
        /// shared franchiseBuilder before calling Build. That way nothing carries over from the
        /// previous franchise.
        /// </summary>
        private Franchise CreateVisaConfig()
        {
            this.franchiseBuilder.WithName("Visa");
            this.franchiseBuilder.WithIdentifier("VISA");
            this.franchiseBuilder.WithLength("16");
            var bines = new List<Bin>();
            // Each bin gets a new BinBuilder; only the franchise builder is shared between
            // helpers.
            bines.Add(new DataAccess.Repositories.Remote.Mocks.Builder.Pocket.Enrollment.BinBuilder().WithBin("10").Build());
            this.franchiseBuilder.WithBines(bines);
            return this.franchiseBuilder.Build();
        }

        private Franchise CreateAmericanExpressConfig()
        {
            this.franchiseBuilder.WithName("American Express");
            this.franchiseBuilder.WithIdentifier("AMERICANEXPRESS");
            this.franchiseBuilder.WithLength("16");
            var bines = new List<Bin>();
            bines.Add(new DataAccess.Repositories.Remote.Mocks.Builder.Pocket.Enrollment.BinBuilder().WithBin("20").Build());
            this.franchiseBuilder.WithBines(bines);
            return this.franchiseBuilder.Build();
        }

        private Franchise CreateDinersConfig()
        {
            this.franchiseBuilder.WithName("Diners Club");
            this.franchiseBuilder.WithIdentifier("DINERS");
            this.franchiseBuilder.WithLength("16");
            var bines = new List<Bin>();
            bines.Add(new DataAccess.Repositories.Remote.Mocks.Builder.Pocket.Enrollment.BinBuilder().WithBin("30").Build());
            this.franchiseBuilder.WithBines(bines);
            return this.franchiseBuilder.Build();
        }

        private Franchise CreateMasterCardConfig()
        {
            this.franchiseBuilder.WithName("Master Card");
            this.franchiseBuilder.WithIdentifier("MASTER");
            this.franchiseBuilder.WithLength("16");
            var bines = new List<Bin>();
            // Last of the four helpers, so its franchise with bin "40" ends the returned list.
            bines.Add(new DataAccess.Repositories.Remote.Mocks.Builder.Pocket.Enrollment.BinBuilder().WithBin("40").Build());
            this.franchiseBuilder.WithBines(bines);
            return this.franchiseBuilder.Build();
        }
    }
}
