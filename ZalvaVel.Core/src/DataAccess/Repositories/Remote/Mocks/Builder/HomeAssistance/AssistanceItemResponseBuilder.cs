/*
 * Builds a mock AssistanceItemResponse whose records default to the list from
 * NewExpedientBuilder.BuildList, unless WithRecords replaces that list.
 */
using ZalvaVel.Core.Business.Dtos;
using System.Collections.Generic;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.HomeAssistance
{
    public class AssistanceItemResponseBuilder
    {
        private List<NewExpedient> records = new NewExpedientBuilder().BuildList();

        public AssistanceItemResponseBuilder WithRecords(List<NewExpedient> records)
        {
            this.records = records;
            return this;
        }

        public AssistanceItemResponse Build()
        {
            // Records receives the builder's own list reference, so every response built from one
            // builder shares the same list.
            return new AssistanceItemResponse()
            {
                Records = records
            };
        }
    }
}
