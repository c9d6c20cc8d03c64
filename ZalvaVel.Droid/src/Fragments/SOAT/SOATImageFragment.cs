/*
 * Shows the digital policy image of one SOAT record in a zoomable view. NewInstance keeps the
 * record in a property, and OnViewCreated removes the base64 wrapper tags from PolicyDigital,
 * decodes the bytes into a bitmap and hands it to the subsampling view. If there is no image data,
 * the hosting SOATActivity is asked to LoadFragment instead. A decoding failure shows a toast.
 */
using System;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Util;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Com.Davemorrissey.Labs.Subscaleview;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.SOAT;

namespace ZalvaVel.Droid.Fragments.SOAT
{
    public class SOATImageFragment : BaseFragment
    {
        private string PolicyDigital;
        protected override string Title => SOATStrings.SOATDetails;

        [InjectView(Resource.Id.image, false)]
        SubsamplingScaleImageView fullImage;

        public SOATResponse SOAT { get; set; }

        public static Android.Support.V4.App.Fragment NewInstance(SOATResponse soat)
        {
            var fragment = new SOATImageFragment();
            // The record lives only in this property, not in the arguments, so a fragment rebuilt
            // by the system has SOAT null and takes the LoadFragment branch.
            fragment.SOAT = soat;
            return fragment;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.fragment_full_image, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            Cheeseknife.Inject(this, view);
            GoogleAnalytics.TrackAppPage(GoogleAnalyticsStrings.SoatDetail);
            PolicyDigital = SOAT?.PolicyDigital;
            // Strips the wrapper tags, so "<base64>XYZ</base64>" becomes "XYZ"; a null
            // PolicyDigital stays null and goes to the else branch.
            var policyDigitalBase64 = PolicyDigital?.Replace("<base64>", string.Empty).Replace("</base64>", string.Empty);
            if (!string.IsNullOrEmpty(policyDigitalBase64))
            {
                try
                {
                    // Any exception from decoding or displaying is caught below and reported only
                    // as a long toast.
                    var decodedString = Base64.Decode(policyDigitalBase64, Base64Flags.Default);
                    Bitmap decodeByte = BitmapFactory.DecodeByteArray(decodedString, 0, decodedString.Length);
                    fullImage.SetImage(ImageSource.CachedBitmap(decodeByte));
                    fullImage.ZoomEnabled = true;
                    GC.Collect();
                }
                catch (Exception)
                {
                    Toast.MakeText(Activity, "No fue posible cargar la imagen", ToastLength.Long).Show();
                }
            }
            else
            {
                // The cast requires the host to be SOATActivity and throws InvalidCastException
                // otherwise.
                var activity = (SOATActivity)Activity;
                activity.LoadFragment();
            }
        }
    }
}
