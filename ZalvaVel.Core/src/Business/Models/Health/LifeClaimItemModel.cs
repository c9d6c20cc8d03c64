/*
 * Life claim extended with an image name and a status color for display.
 */
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.Business.Models.Health
{
    public class LifeClaimItemModel : LifeClaimModel
    {
        public string ImageName { get; set; }
        public string StatusColor { get; set; }
    }
}
