/*
 * Creates HealthMembershipCard objects for mock data, with one private field per card property and
 * a preset default for each string. Every With method replaces a single field and returns the
 * builder so calls can be chained. Build copies all sixteen fields into a new card in one object
 * initializer. Because the fields outlive each Build, one builder can issue several cards, each
 * showing the changes made so far.
 */
using System;
using ZalvaVel.Core.Business.Dtos.HealthHelp;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.FamilyGroup
{
    public class HealthMembershipCardBuilder
    {
        private string ConsultantId = "2020202";
        private string PlanCode = "083";
        private string Sequence = "Secuencia";
        private string FamilySequence = "Familia sec";
        /// <summary>
        /// Both date fields have no initializer, so they start at default(DateTime), which is
        /// DateTime.MinValue. A card built without WithAntiquityDate or WithBirthDate carries that
        /// value.
        /// </summary>
        private DateTime AntiquityDate;
        private DateTime BirthDate;
        /// <summary>
        /// The affiliate and owner defaults hold the same name, document number and document type,
        /// so a default card shows one person on both sides. Set both sides when the affiliate must
        /// differ from the owner.
        /// </summary>
        private string AffiliateName = "LAURA";
        private string OwnerName = "LAURA";
        private string PolicyNumber = "801649";
        private string OwnerDocumentNumber = "43209598";
        private string AffiliateDocumentNumber = "43209598";
        private string PlanOffice = "Oficina";
        /// <summary>
        /// Ramo and SubRamo share the same default code, so their values match on any card built
        /// without WithRamo or WithSubRamo.
        /// </summary>
        private string Ramo = "091";
        private string SubRamo = "091";
        private string AffiliateDocumentType = "C";
        private string OwnerDocumentType = "C";

        public HealthMembershipCardBuilder WithConsultantId(string consultantId)
        {
            ConsultantId = consultantId;
            return this;
        }

        public HealthMembershipCardBuilder WithPlanCode(string planCode)
        {
            PlanCode = planCode;
            return this;
        }

        public HealthMembershipCardBuilder WithSequence(string sequence)
        {
            Sequence = sequence;
            return this;
        }

        public HealthMembershipCardBuilder WithFamilySequence(string familySequence)
        {
            FamilySequence = familySequence;
            return this;
        }

        /// <summary>
        /// Accepts any DateTime, including one with a time part, and the card receives it
        /// unchanged.
        /// </summary>
        public HealthMembershipCardBuilder WithAntiquityDate(DateTime antiquityDate)
        {
            AntiquityDate = antiquityDate;
            return this;
        }
        public HealthMembershipCardBuilder WithBirthDate(DateTime birthDate)
        {
            BirthDate = birthDate;
            return this;
        }

        /// <summary>
        /// Sets only the affiliate side; OwnerName keeps its own value, so keeping the two names
        /// equal takes two calls.
        /// </summary>
        public HealthMembershipCardBuilder WithAffiliateName(string affiliateName)
        {
            AffiliateName = affiliateName;
            return this;
        }
        public HealthMembershipCardBuilder WithOwnerName(string ownerName)
        {
            OwnerName = ownerName;
            return this;
        }
        public HealthMembershipCardBuilder WithPolicyNumber(string policyNumber)
        {
            PolicyNumber = policyNumber;
            return this;
        }
        /// <summary>
        /// The owner and affiliate document numbers are separate fields with equal defaults, and
        /// setting one does not update the other.
        /// </summary>
        public HealthMembershipCardBuilder WithOwnerDocumentNumber(string ownerDocumentNumber)
        {
            OwnerDocumentNumber = ownerDocumentNumber;
            return this;
        }
        public HealthMembershipCardBuilder WithAffiliateDocumentNumber(string affiliateDocumentNumber)
        {
            AffiliateDocumentNumber = affiliateDocumentNumber;
            return this;
        }
        public HealthMembershipCardBuilder WithPlanOffice(string planOffice)
        {
            PlanOffice = planOffice;
            return this;
        }
        public HealthMembershipCardBuilder WithRamo(string ramo)
        {
            Ramo = ramo;
            return this;
        }
        public HealthMembershipCardBuilder WithSubRamo(string subRamo)
        {
            SubRamo = subRamo;
            return this;
        }
        public HealthMembershipCardBuilder WithAffiliateDocumentType(string affiliateDocumentType)
        {
            AffiliateDocumentType = affiliateDocumentType;
            return this;
        }
        public HealthMembershipCardBuilder WithOwnerDocumentType(string ownerDocumentType)
        {
            OwnerDocumentType = ownerDocumentType;
            return this;
        }

        /// <summary>
        /// Each call creates a new card. Strings are immutable and DateTime is a value type, so
        /// later With calls on this builder cannot alter a card that was already built.
        /// </summary>
        public HealthMembershipCard Build()
        {
            return new HealthMembershipCard
            {
                ConsultantId = ConsultantId,
                PlanCode = PlanCode,
                Sequence = Sequence,
                FamilySequence = FamilySequence,
                AntiquityDate = AntiquityDate,
                BirthDate = BirthDate,
                AffiliateName = AffiliateName,
                OwnerName = OwnerName,
                PolicyNumber = PolicyNumber,
                OwnerDocumentNumber = OwnerDocumentNumber,
                AffiliateDocumentNumber = AffiliateDocumentNumber,
                PlanOffice = PlanOffice,
                Ramo = Ramo,
                SubRamo = SubRamo,
                AffiliateDocumentType = AffiliateDocumentType,
                OwnerDocumentType = OwnerDocumentType

            };
        }



    }
}
