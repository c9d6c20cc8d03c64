/*
 * Builds HealthInsuredMember objects for mock remote repositories from a gender, a birth date and
 * three query flags, each starting with a sample value. Chained With calls replace them, and Build
 * copies them into a new member.
 */
using ZalvaVel.Core.Business.Dtos.HealthHelp;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.FamilyGroup
{
    public class HealthInsuredMemberBuilder
    {
        string Gender = "F";
        /// <summary>
        /// The birth date is kept as a string in year-month-day form and is never parsed, so any
        /// text passes through to the built member.
        /// </summary>
        string BirthDate = "2000-02-21";
        /// <summary>
        /// All three query flags start true.
        /// </summary>
        bool QueryBasicData = true;
        bool QueryCoverage = true;
        bool QueryEmi = true;

        public HealthInsuredMemberBuilder WithGender(string gender)
        {
            Gender = gender;
            return this;
        }

        public HealthInsuredMemberBuilder WithBirthDate(string birthDate)
        {
            BirthDate = birthDate;
            return this;
        }

        public HealthInsuredMemberBuilder WithQueryBasicData(bool queryBasicData)
        {
            QueryBasicData = queryBasicData;
            return this;
        }

        public HealthInsuredMemberBuilder WithQueryCoverage(bool queryCoverage)
        {
            QueryCoverage = queryCoverage;
            return this;
        }

        public HealthInsuredMemberBuilder WithQueryEmi(bool queryEmi)
        {
            QueryEmi = queryEmi;
            return this;
        }

        public HealthInsuredMember Build()
        {
            return new HealthInsuredMember
            {
                Gender = Gender,
                BirthDate = BirthDate,
                QueryBasicData = QueryBasicData,
                QueryCoverage = QueryCoverage,
                QueryEmi = QueryEmi
            };
        }
    }
}
