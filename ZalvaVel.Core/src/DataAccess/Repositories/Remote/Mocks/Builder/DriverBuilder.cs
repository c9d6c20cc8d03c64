/*
 * Produces Driver objects covering identity document, phones, emails, name parts, status codes,
 * score, mileage, last update and a nested owner address. Every field starts with a default value.
 * Each With method overwrites one field and returns the same builder, and Build copies all fields
 * into a new Driver. The address default comes from InsuredVehicleOwnerAddressBuilder, so the
 * nested object follows that builder's defaults.
 */
using ZalvaVel.Core.Business.Dtos.InsuranceService;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder
{
    public class DriverBuilder
    {
        private string documentNumber = "10000000";
        /// <summary>
        /// documentType holds a short code and documentTypeName holds its readable label. The two
        /// are set independently, so changing one through its With method leaves the other as it
        /// was.
        /// </summary>
        private string documentType = "C";
        private string documentTypeName = "CEDULA DE CIUDADANIA";
        /// <summary>
        /// principalPhoneType is a label kept apart from the three number fields. Nothing here ties
        /// it to them, so overriding a number does not update it.
        /// </summary>
        private string principalPhoneType = "home";
        private string homeNumber = "2110000";
        private string workNumber = "3200000";
        private string mobileNumber = "3000000001";
        private string emailOne = "captain@avengers.com";
        /// <summary>
        /// emailTwo defaults to the same value as emailOne, so built drivers carry two identical
        /// emails unless WithEmailTwo is called.
        /// </summary>
        private string emailTwo = "captain@avengers.com";
        private string preferredCurrency = "cop";
        private string firstName = "Luis";
        private string secondName = "Alberto";
        private string firstSurname = "Ramirez";
        private string secondSurname = "Torres";
        private string genderCode = "M";
        private string maritalStatusCode = "S";
        /// <summary>
        /// score and kilometers are decimal-formatted strings, not numbers. Callers pass text such
        /// as "90.0", and Build performs no parsing or range check.
        /// </summary>
        private string score = "90.0";
        private string kilometers = "190.0";
        private string state = "ACTIVO";
        /// <summary>
        /// lastUpdateDate is plain text in year-month-day form. Build passes it through unparsed,
        /// so any string is accepted.
        /// </summary>
        private string lastUpdateDate = "2020-09-21";
        /// <summary>
        /// The address is built once when the builder is created, and Build passes the same
        /// reference to each Driver. Drivers built from one builder therefore share a single
        /// address object.
        /// </summary>
        private InsuredVehicleOwnerAddress address = new InsuredVehicleOwnerAddressBuilder().Build();

        public DriverBuilder WithDocumentNumber(string documentNumber)
        {
            this.documentNumber = documentNumber;
            return this;
        }
        public DriverBuilder WithDocumentType(string documentType)
        {
            this.documentType = documentType;
            return this;
        }
        public DriverBuilder WithDocumentTypeName(string documentTypeName)
        {
            this.documentTypeName = documentTypeName;
            return this;
        }
        public DriverBuilder WithPrincipalPhoneType(string principalPhoneType)
        {
            this.principalPhoneType = principalPhoneType;
            return this;
        }
        public DriverBuilder WithHomeNumber(string homeNumber)
        {
            this.homeNumber = homeNumber;
            return this;
        }
        public DriverBuilder WithWorkNumber(string workNumber)
        {
            this.workNumber = workNumber;
            return this;
        }
        public DriverBuilder WithMobileNumber(string mobileNumber)
        {
            this.mobileNumber = mobileNumber;
            return this;
        }
        public DriverBuilder WithEmailOne(string emailOne)
        {
            this.emailOne = emailOne;
            return this;
        }
        public DriverBuilder WithEmailTwo(string emailTwo)
        {
            this.emailTwo = emailTwo;
            return this;
        }
        public DriverBuilder WithPreferredCurrency(string preferredCurrency)
        {
            this.preferredCurrency = preferredCurrency;
            return this;
        }
        public DriverBuilder WithFirstName(string firstName)
        {
            this.firstName = firstName;
            return this;
        }
        public DriverBuilder WithSecondName(string secondName)
        {
            this.secondName = secondName;
            return this;
        }
        public DriverBuilder WithFirstSurname(string firstSurname)
        {
            this.firstSurname = firstSurname;
            return this;
        }
        public DriverBuilder WithSecondSurname(string secondSurname)
        {
            this.secondSurname = secondSurname;
            return this;
        }
        public DriverBuilder WithGenderCode(string genderCode)
        {
            this.genderCode = genderCode;
            return this;
        }
        public DriverBuilder WithMaritalStatusCode(string maritalStatusCode)
        {
            this.maritalStatusCode = maritalStatusCode;
            return this;
        }
        public DriverBuilder WithScore(string score)
        {
            this.score = score;
            return this;
        }
        public DriverBuilder WithKilometers(string kilometers)
        {
            this.kilometers = kilometers;
            return this;
        }
        public DriverBuilder WithLastUpdateDate(string lastUpdateDate)
        {
            this.lastUpdateDate = lastUpdateDate;
            return this;
        }
        /// <summary>
        /// Replaces the whole nested address. Passing null yields Drivers with a null Address,
        /// since Build copies the reference as it is.
        /// </summary>
        public DriverBuilder WithAddress(InsuredVehicleOwnerAddress address)
        {
            this.address = address;
            return this;
        }
        public DriverBuilder WithState(string state)
        {
            this.state = state;
            return this;
        }
        /// <summary>
        /// Creates a new Driver on each call. The string fields are immutable, so the shared
        /// Address reference is what links Drivers built from the same builder.
        /// </summary>
        public Driver Build()
        {
            return new Driver
            {
                DocumentNumber = documentNumber,
                DocumentType = documentType,
                DocumentTypeName = documentTypeName,
                PrincipalPhoneType = principalPhoneType,
                HomeNumber = homeNumber,
                WorkNumber = workNumber,
                MobileNumber = mobileNumber,
                EmailOne = emailOne,
                EmailTwo = emailTwo,
                PreferredCurrency = preferredCurrency,
                FirstName = firstName,
                SecondName = secondName,
                FirstSurname = firstSurname,
                SecondSurname = secondSurname,
                GenderCode = genderCode,
                MaritalStatusCode = maritalStatusCode,
                Score = score,
                Kilometers = kilometers,
                LastUpdateDate = lastUpdateDate,
                Address = address,
                State = state
            };
        }
    }
}
