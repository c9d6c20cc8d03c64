/*
 * Base display item for timeline headers, indicators and multimedia items. It holds texts, hex
 * colors, an image given by int resource or by name, and the image's view size.
 */
namespace ZalvaVel.Core.Business.Models.Common
{
    public class BaseItem
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string TitleHexColor { get; set; }
        public string Description { get; set; }
        public int DefaultImageResource { get; set; }
        public string DefaultImageName { get; set; }
        public string DefaultImageHexColor { get; set; }
        public float ImageViewSize { get; set; }
    }
}
