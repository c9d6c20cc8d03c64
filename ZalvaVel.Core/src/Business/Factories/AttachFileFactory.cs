using System.Collections.Generic;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Factories
{
    /// <summary>
    /// The ways to attach a file to a refund requirement. The order is the one the upload form
    /// acts on: camera, gallery, then a document.
    /// </summary>
    public class AttachFileFactory
    {
        public IEnumerable<BaseItem> CreateFactory()
        {
            return new List<BaseItem>
            {
                new BaseItem { Title = CommonStrings.ImageViaCamera, DefaultImageName = "ic_android_camara_normal", DefaultImageHexColor = CommonColors.Blue },
                new BaseItem { Title = CommonStrings.ImageViaGallery, DefaultImageName = "ic_android_galeria_normal", DefaultImageHexColor = CommonColors.Blue },
                new BaseItem { Title = CommonStrings.DocumentViaFiles, DefaultImageName = "ic_android_archivo_normal", DefaultImageHexColor = CommonColors.Blue }
            };
        }
    }
}
