/*
 * Pairs recent and historical life claim lists, each held in its own BaseResponse wrapper.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Models.Health
{
    public class LifeClaimsResponse
    {
        public BaseResponse<IEnumerable<LifeClaimItemModel>> Recents { get; set; }
        public BaseResponse<IEnumerable<LifeClaimItemModel>> History { get; set; }
    }
}
