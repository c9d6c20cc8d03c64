/*
 * Produces BalanceHistoryResponse objects for mock data through a fluent builder. Every field
 * starts with a fixed sample value, and each With method overwrites one field and returns the same
 * instance so calls chain. Build copies the current field values into a new response. Because
 * Build reads the fields at call time, one builder can make several responses, each reflecting the
 * setters called before it.
 */
using ZalvaVel.Core.Business.Dtos.Pocket;
using System;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Pocket
{
    public class BalanceHistoryResponseBuilder
    {
        public BalanceHistoryResponseBuilder() { }

        private string withdrawalID = "2001131552";
        /// <summary>
        /// Value is an int here, so amounts stay whole numbers; WithValue accepts any int,
        /// including zero and negatives, without checks.
        /// </summary>
        private int value = 43057;
        private string date = "2020-09-23";
        private string status = "Pago";
        private string company = "1000";
        private string nameCompany = "Aseguradora Ejemplo";
        private string description = "AUTOS OBLIGATORIO";
        private string bankName = "BANCOLOMBIA";
        private string bankIdentifier = "07";
        private string accountNumber = "*******9901";

        /// <summary>
        /// Parsed once per builder instance when fields initialize; a date-only string gives a time
        /// of midnight. It is independent of the string date field, so WithDate does not change
        /// OrderedDate, and a test that needs both to agree must set each one.
        /// </summary>
        private DateTime orderedDate = DateTime.Parse("2020-09-23");
        public BalanceHistoryResponseBuilder WithWithdrawID(string withdrawID)
        {
            this.withdrawalID = withdrawID;
            return this;
        }
        public BalanceHistoryResponseBuilder WithValue(int value)
        {
            this.value = value;
            return this;
        }
        public BalanceHistoryResponseBuilder WithDate(string date)
        {
            this.date = date;
            return this;
        }
        public BalanceHistoryResponseBuilder WithStatus(string status)
        {
            this.status = status;
            return this;
        }
        public BalanceHistoryResponseBuilder WithCompany(string company)
        {
            this.company = company;
            return this;
        }
        public BalanceHistoryResponseBuilder WithNameCompany(string nameCompany)
        {
            this.nameCompany = nameCompany;
            return this;
        }
        public BalanceHistoryResponseBuilder WithDescription(string description)
        {
            this.description = description;
            return this;
        }
        public BalanceHistoryResponseBuilder WithBankIdentifier(string bankIdentifier)
        {
            this.bankIdentifier = bankIdentifier;
            return this;
        }
        public BalanceHistoryResponseBuilder WithBankName(string bankName)
        {
            this.bankName = bankName;
            return this;
        }
        public BalanceHistoryResponseBuilder WithAccountNumber(string accountNumber)
        {
            this.accountNumber = accountNumber;
            return this;
        }
        public BalanceHistoryResponseBuilder WithOrderedDate(DateTime orderedDate)
        {
            this.orderedDate = orderedDate;
            return this;
        }

        /// <summary>
        /// Builds a fresh response on every call; string fields are assigned as they are, so a null
        /// passed to a With method reaches the response unchanged.
        /// </summary>
        public BalanceHistoryResponse Build() => new BalanceHistoryResponse 
        {
            WithdrawalID = withdrawalID,
            Value = value,
            Date = date,
            Status = status,
            Company = company,
            NameCompany = nameCompany,
            Description = description,
            BankName = bankName,
            BankIdentifier = bankIdentifier,
            AccountNumber = accountNumber,
            OrderedDate = orderedDate
        };



    }
}
