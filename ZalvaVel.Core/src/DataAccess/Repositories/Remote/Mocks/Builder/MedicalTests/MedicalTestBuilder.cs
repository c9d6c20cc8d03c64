/*
 * Fluent builder for a MedicalTest model with five string fields, all given canned defaults; each
 * With method replaces one value and returns the builder, and Build copies the current values into
 * a new MedicalTest.
 */
using ZalvaVel.Core.Business.Models.MedicalTest;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.MedicalTests
{
    public class MedicalTestBuilder
    {
        private string regional = "Medellin";        
        /// <summary>
        /// The service date, order number and consecutive are held as strings and passed through
        /// with no parsing or validation.
        /// </summary>
        private string serviceDate = "30/03/2020";
        private string orderNumber = "654321654";
        private string result = "POSITIVO";
        private string consecutive = "1";

        public MedicalTestBuilder WithRegional(string regional)
        {
            this.regional = regional;
            return this;
        }

        public MedicalTestBuilder WithServiceDate(string serviceDate)
        {
            this.serviceDate = serviceDate;
            return this;
        }

        public MedicalTestBuilder WithOrderNumber(string orderNumber)
        {
            this.orderNumber = orderNumber;
            return this;
        }

        public MedicalTestBuilder WithResult(string result)
        {
            this.result = result;
            return this;
        }

        public MedicalTestBuilder WithConsecutive(string consecutive)
        {
            this.consecutive = consecutive;
            return this;
        }

        /// <summary>
        /// Every call returns a new MedicalTest, so one builder can be tweaked between calls to
        /// produce several variants.
        /// </summary>
        public MedicalTest Build()
        {
            return new MedicalTest()
            {
                Regional = regional,
                ServiceDate = serviceDate,
                OrderNumber = orderNumber,
                Result = result,
                Consecutive = consecutive
            };
        }
    }
}
