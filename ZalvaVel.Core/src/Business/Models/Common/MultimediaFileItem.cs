/*
 * Adds a MultimediaType option to the base display item.
 */
using ZalvaVel.Core.Business.Enumerations;

namespace ZalvaVel.Core.Business.Models.Common
{
    public class MultimediaFileItem: BaseItem
    {
        public MultimediaType OptionType { get; set; }
    }
}
