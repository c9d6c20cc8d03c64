/*
 * Extends Driver with insured status, policy number and vigency end date. The constructor copies
 * each listed field of an existing Driver into the new instance.
 */
using ZalvaVel.Core.Business.Dtos.InsuranceService;

namespace ZalvaVel.Core.Business.Models.Policy
{
    public class DriverExtended: Driver
    {
        /// <summary>
        /// These three properties are get-only, so they can be set only in the constructor.
        /// </summary>
        public bool IsInsured { get; }
        public string PolicyNumber { get; }
        public string VigencyEndDate { get; }

        /// <summary>
        /// Copies the driver field by field instead of wrapping it, so reassigning a property on
        /// the source Driver afterwards does not change this object. Any Driver property not listed
        /// here keeps its default value. A null driver throws NullReferenceException at the first
        /// access.
        /// </summary>
        public DriverExtended(Driver driver, bool isInsured, string policyNumber, string vigencyEndDate)
        {
            PolicyNumber = policyNumber;
            IsInsured = isInsured;
            DocumentNumber = driver.DocumentNumber;
            DocumentType = driver.DocumentType;
            DocumentTypeName = driver.DocumentTypeName;
            PrincipalPhoneType = driver.PrincipalPhoneType;
            HomeNumber = driver.HomeNumber;
            WorkNumber = driver.WorkNumber;
            MobileNumber = driver.MobileNumber;
            EmailOne = driver.EmailOne;
            EmailTwo = driver.EmailTwo;
            PreferredCurrency = driver.PreferredCurrency;
            FirstName = driver.FirstName;
            SecondName = driver.SecondName;
            FirstSurname = driver.FirstSurname;
            SecondSurname = driver.SecondSurname;
            GenderCode = driver.GenderCode;
            MaritalStatusCode = driver.MaritalStatusCode;
            Score = driver.Score;
            Kilometers = driver.Kilometers;
            LastUpdateDate = driver.LastUpdateDate;
            Address = driver.Address;
            State = driver.State;
            EditableState = driver.EditableState;
            ChangeStateDate = driver.ChangeStateDate;
            VigencyEndDate = vigencyEndDate;
        }
    }
}
