/*
 * Assembles a mock WithdrawInProgressResponse from a reference, a list of PaymentsInProgress and a
 * date. PaymentsInProgressBuilder makes each payment from sample field values.
 * WithdrawInProgressBuilder fills its list through one of two methods, and each of them replaces
 * the whole list. Without a call to either, Build gives a null Payments list and DateTime's
 * default date, since the constructor sets neither.
 */
using ZalvaVel.Core.Business.Dtos.Pocket;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Pocket
{
    public class WithdrawInProgressBuilder
    {
        private String reference= "6d80c8b7-563c-4d51-a8ce-0d88dc7e8065";
        private List<PaymentsInProgress> payments;
        private DateTime date;

        PaymentsInProgressBuilder paymentsInProgressBuilder;

        public WithdrawInProgressBuilder()
        {

        }  
        public WithdrawInProgressBuilder WithReference(string reference)
        {
            this.reference = reference;
            return this;
        }
        /// <summary>
        /// Creates numberOfMovements identical payments from a fresh builder's defaults. It then
        /// takes the response date from the first payment by joining its Date and Hour with a space
        /// and parsing the result; with the defaults the time part is 14:14:36. A count of zero or
        /// less leaves the list empty, and First then throws InvalidOperationException.
        /// </summary>
        public WithdrawInProgressBuilder WithPayments(int numberOfMovements)
        {
            payments = new List<PaymentsInProgress>();
            paymentsInProgressBuilder = new PaymentsInProgressBuilder();
            for (int i = 0; i < numberOfMovements; i++)
            {
                var payment = paymentsInProgressBuilder.Build();
                payments.Add(payment);
            }
            date = DateTime.Parse($"{payments.First().Date} {payments.First().Hour}");
            return this;
        }

        /// <summary>
        /// Adds payments in a fixed order: pending ones with group status P, then errors with E,
        /// then finished ones with F, so (2, 1, 3) gives P, P, E, F, F, F. One builder is reused,
        /// and each loop resets both status fields before building while the other fields keep
        /// their defaults. A count of zero or less skips its loop. The date field is not touched,
        /// so it keeps any value from an earlier WithPayments call or stays at its default.
        /// </summary>
        public WithdrawInProgressBuilder WithSpecializedPayments(int pendingPayments, int errorPayments, int successfullPayments)
        {
            payments = new List<PaymentsInProgress>();
            paymentsInProgressBuilder = new PaymentsInProgressBuilder();
            for (int i = 0; i < pendingPayments; i++)
            {
                var payment = paymentsInProgressBuilder.withGroupStatus("P").withStatus("PENDIENTE").Build();
                payments.Add(payment);
            }

            for (int i = 0; i < errorPayments; i++)
            {
                var payment = paymentsInProgressBuilder.withGroupStatus("E").withStatus("ERROR").Build();
                payments.Add(payment);
            }

            for (int i = 0; i < successfullPayments; i++)
            {
                var payment = paymentsInProgressBuilder.withGroupStatus("F").withStatus("FINALIZADO").Build();
                payments.Add(payment);
            }
            return this;
        }

        public WithdrawInProgressResponse Build() => new WithdrawInProgressResponse
        {
            Reference = reference,
            Payments = payments,
            Date = date
        };
    }

    /// <summary>
    /// Fluent builder for one PaymentsInProgress. Its fields are public and start with sample
    /// values, and each lowercase with method replaces one field and returns the same instance.
    /// </summary>
    public class PaymentsInProgressBuilder
    {
        public string companyCode = "1000";
        public string codeAdvertisement = "550105884066";
        /// <summary>
        /// Date and Hour are separate strings. WithdrawInProgressBuilder.WithPayments joins them
        /// and parses the result, so changing either to text that DateTime.Parse rejects makes that
        /// call throw.
        /// </summary>
        public string date = "2020-07-15";
        public string hour = "14:14:36";
        public string groupStatus = "P";
        public string status = "PENDIENTE";
        public string country = "CO";
        public string bankName = "BANCOLOMBIA";
        public string accountNumber = "00454972550";
        public string ramo = "041";
        public string name = "AUTOS OBLIGATORIO";
        public int value = 43057;

        public PaymentsInProgressBuilder withCompanyCode(string companyCode)
        {
            this.companyCode = companyCode;
            return this;
        }
        public PaymentsInProgressBuilder withCodeAdvertisement(string codeAdvertisement)
        {
            this.codeAdvertisement = codeAdvertisement;
            return this;
        }
        public PaymentsInProgressBuilder withDate(string date)
        {
            this.date = date;
            return this;
        }
        public PaymentsInProgressBuilder withHour(string hour)
        {
            this.hour = hour;
            return this;
        }
        public PaymentsInProgressBuilder withGroupStatus(string groupStatus)
        {
            this.groupStatus = groupStatus;
            return this;
        }
        public PaymentsInProgressBuilder withStatus(string status)
        {
            this.status = status;
            return this;
        }
        public PaymentsInProgressBuilder withCountry(string country)
        {
            this.country = country;
            return this;
        }
        public PaymentsInProgressBuilder withBankName(string bankName)
        {
            this.bankName = bankName;
            return this;
        }
        public PaymentsInProgressBuilder withAccountNumber(string accountNumber)
        {
            this.accountNumber = accountNumber;
            return this;
        }
        public PaymentsInProgressBuilder withRamo(string ramo)
        {
            this.ramo = ramo;
            return this;
        }
        public PaymentsInProgressBuilder withName(string name)
        {
            this.name = name;
            return this;
        }
        public PaymentsInProgressBuilder withValue(int value)
        {
            this.value = value;
            return this;
        }
        public PaymentsInProgress Build() => new PaymentsInProgress
        {
            CompanyCode = companyCode,
            CodeAdvertisement = codeAdvertisement,
            Date = date,
            Hour = hour,
            GroupStatus = groupStatus,
            Status = status,
            Country = country,
            BankName = bankName,
            AccountNumber = accountNumber,
            Ramo = ramo,
            Name = name,
            Value = value

        };
    }
}
