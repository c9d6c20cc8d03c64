/*
 * Builds HealthContract objects for mock remote repositories, including the affiliate member and
 * coverage list nested in a contract. Scalar fields start with sample values, and each With method
 * replaces one and returns the builder for chaining. A default affiliate member and a default
 * coverage are built with their own builders when this builder is created. WithCoverages appends
 * that default coverage to the list it receives, and Build copies the current values into a new
 * HealthContract.
 */
using ZalvaVel.Core.Business.Dtos.HealthHelp;
using ZalvaVel.Core.Business.Models.Account;
using System;
using System.Collections.Generic;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.FamilyGroup
{
    public class HealthContractBuilder
    {
        string ProductCode = "15";
        string ProductName = "POLIZAS DE SALUD";
        string ContractNumber = "801649";
        string CodigoRamo = "091";
        string TipoRamo = "C";
        string ContractPlan = "083";
        string ContractPlanDescription = "PLAN SALUD EVOLUCIONA COLECTIVO";
        string PlanNumber = "251";
        string YnServiceEntitlement = "S";
        string ConsultantName = "EMPRESA EJEMPLO LTDA";
        /// <summary>
        /// The three dates have no initializer, so each is DateTime.MinValue unless set. No check
        /// keeps the effective date before the expiration date.
        /// </summary>
        DateTime AntiquityDate;
        DateTime InsuredEffectiveDate;
        DateTime InsuredExpirationDate;
        /// <summary>
        /// The three annex flags start true, so a default contract has every annex; each must be
        /// set separately to turn it off.
        /// </summary>
        bool UrgencyAnnex = true;
        bool ExternalConsultationAnnex = true;
        bool HomeCareAnnex = true;
        /// <summary>
        /// Built once when the builder is created. Every contract from this builder shares this
        /// member object unless WithHealthAffiliateMember replaces it.
        /// </summary>
        HealthAffiliateMember HealthAffiliateMember = new HealthAffiliateMemberBuilder().Build();
        /// <summary>
        /// Null until WithCoverages is called, so a default contract has null Coverages rather than
        /// an empty list.
        /// </summary>
        IList<HealthContractCoverage> Coverages;
        /// <summary>
        /// Built once per builder. It is never assigned to Coverages directly and only reaches a
        /// contract by being added inside WithCoverages.
        /// </summary>
        HealthContractCoverage healthContractCoverage = new HealthContractCoverageBuilder().Build();

        public HealthContractBuilder WithProductCode(string productCode)
        {
            ProductCode = productCode;
            return this;
        }

        public HealthContractBuilder WithProductName(string productName)
        {
            ProductName = productName;
            return this;
        }

        public HealthContractBuilder WithContractNumber(string contractNumber)
        {
            ContractNumber = contractNumber;
            return this;
        }

        public HealthContractBuilder WithCodigoRamo(string codigoRamo)
        {
            CodigoRamo = codigoRamo;
            return this;
        }

        public HealthContractBuilder WithTipoRamo(string tipoRamo)
        {
            TipoRamo = tipoRamo;
            return this;
        }

        public HealthContractBuilder WithContractPlan(string contractPlan)
        {
            ContractPlan = contractPlan;
            return this;
        }

        public HealthContractBuilder WithContractPlanDescription(string contractPlanDescription)
        {
            ContractPlanDescription = contractPlanDescription;
            return this;
        }

        public HealthContractBuilder WithPlanNumber(string planNumber)
        {
            PlanNumber = planNumber;
            return this;
        }

        public HealthContractBuilder WithYnServiceEntitlement(string ynServiceEntitlement)
        {
            YnServiceEntitlement = ynServiceEntitlement;
            return this;
        }

        public HealthContractBuilder WithConsultantName(string consultantName)
        {
            ConsultantName = consultantName;
            return this;
        }

        public HealthContractBuilder WithAntiquityDate(DateTime antiquityDate)
        {
            AntiquityDate = antiquityDate;
            return this;
        }

        public HealthContractBuilder WithInsuredEffectiveDate(DateTime insuredEffectiveDate)
        {
            InsuredEffectiveDate = insuredEffectiveDate;
            return this;
        }

        public HealthContractBuilder WithInsuredExpirationDate(DateTime insuredExpirationDate)
        {
            InsuredExpirationDate = insuredExpirationDate;
            return this;
        }

        public HealthContractBuilder WithUrgencyAnnex(bool urgencyAnnex)
        {
            UrgencyAnnex = urgencyAnnex;
            return this;
        }

        public HealthContractBuilder WithExternalConsultationAnnex(bool externalConsultationAnnex)
        {
            ExternalConsultationAnnex = externalConsultationAnnex;
            return this;
        }

        public HealthContractBuilder WithHomeCareAnnex(bool homeCareAnnex)
        {
            HomeCareAnnex = homeCareAnnex;
            return this;
        }

        public HealthContractBuilder WithHealthAffiliateMember(HealthAffiliateMember healthAffiliateMember)
        {
            HealthAffiliateMember = healthAffiliateMember;
            return this;
        }

        public HealthContractBuilder WithCoverages(List<HealthContractCoverage> coverages)
        {
            // Adds the default coverage to the caller's own list before storing it, so the list
            // passed in grows by one and the caller sees that change. For example, passing a list
            // of two coverages leaves it with three, the last being the default. Calling
            // WithCoverages again with the same list adds the same default object a second time,
            // giving four.
            coverages.Add(healthContractCoverage);
            Coverages = coverages;
            return this;
        }

        /// <summary>
        /// Copies each field into a new contract. The member and the coverage list are passed by
        /// reference, so contracts built from one builder share them.
        /// </summary>
        public HealthContract Build()
        {
            return new HealthContract
            {
                ProductCode = ProductCode,
                ProductName = ProductName,
                ContractNumber = ContractNumber,
                CodigoRamo = CodigoRamo,
                TipoRamo = TipoRamo,
                ContractPlan = ContractPlan,
                ContractPlanDescription = ContractPlanDescription,
                PlanNumber = PlanNumber,
                YnServiceEntitlement = YnServiceEntitlement,
                ConsultantName = ConsultantName,
                AntiquityDate = AntiquityDate,
                InsuredEffectiveDate = InsuredEffectiveDate,
                InsuredExpirationDate = InsuredExpirationDate,
                UrgencyAnnex = UrgencyAnnex,
                ExternalConsultationAnnex = ExternalConsultationAnnex,
                HomeCareAnnex = HomeCareAnnex,
                AffiliateMember = HealthAffiliateMember,
                Coverages = Coverages
            };
        }
    }
}
