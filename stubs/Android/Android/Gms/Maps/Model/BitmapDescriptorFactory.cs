// Stand-in for com.google.android.gms.maps.model.BitmapDescriptorFactory: marker images from resources,
// bitmaps or the default marker.
using Android.Graphics;
using Android.Runtime;

namespace Android.Gms.Maps.Model
{
    [Register("com/google/android/gms/maps/model/BitmapDescriptorFactory", DoNotGenerateAcw = true)]
    public sealed class BitmapDescriptorFactory : Java.Lang.Object
    {
        public static BitmapDescriptor FromResource(int resourceId) => new BitmapDescriptor(Android.Content.Res.ResourceTable.NameOf(resourceId) ?? resourceId.ToString());

        public static BitmapDescriptor FromBitmap(Bitmap image) => new BitmapDescriptor("bitmap " + image?.Width + "x" + image?.Height);
    }
}
