/*
 * Assembles a LifeClaimListResponse for mock remote data, holding a recents and a history
 * collection that a caller may replace through the fluent With methods before calling Build.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.LifeClaim
{
    public class LifeClaimListResponseBuilder
    {
        /// <summary>
        /// Each default comes from its own new LifeClaimModelBuilder list, created once per builder
        /// instance.
        /// </summary>
        private IEnumerable<LifeClaimModel> recents = new LifeClaimModelBuilder().BuildList();

        private IEnumerable<LifeClaimModel> history = new LifeClaimModelBuilder().BuildList();


        public LifeClaimListResponseBuilder WithRecents(List<LifeClaimModel> recents)
        {
            this.recents = recents;
            return this;
        }

        public LifeClaimListResponseBuilder WithHistory(List<LifeClaimModel> history)
        {
            this.history = history;
            return this;
        }

        public LifeClaimListResponse Build()
        {
            return new LifeClaimListResponse
            {
                Recents = recents,
                History = history
            };
        }
    }
}
