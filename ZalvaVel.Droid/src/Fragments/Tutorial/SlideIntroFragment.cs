/*
 * Shows one tutorial slide. NewInstance packs a tutorial item's title, title color, description
 * and image name into the arguments. OnCreate reads them back and resolves the image name to a
 * resource id, and OnViewCreated binds them to the injected views. The title is split into words:
 * the first is shown in dark gray, the second bold in the item's color.
 */
using Android.Graphics;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Models;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Helpers;
using System;

namespace ZalvaVel.Droid.Fragments.Tutorial
{
    public class SlideIntroFragment : Fragment
    {
        private string titleSlide;
        private string titleColor;
        private string contentSlide;
        private int imageSlide;

        [InjectView(Resource.Id.slideImage)]
        private ImageView slideImage;

        [InjectView(Resource.Id.slideTitleTxt)]
        private TextView slideTitleTxt;

        [InjectView(Resource.Id.slideTitleGrayTxt)]
        private TextView slideTitleGrayTxt;

        [InjectView(Resource.Id.slideContentText)]
        private TextView slideContentText;

        #region lifecycle

        public static SlideIntroFragment NewInstance(TutorialItem tutorialItem)
        {
            // Values travel in the arguments bundle so they survive fragment recreation; the image
            // goes by name and is turned into an id only in OnCreate.
            var bundle = new Bundle();
            bundle.PutString(SharedKeys.TitleBundle, tutorialItem.Title);
            bundle.PutString(SharedKeys.TitleColor, tutorialItem.TitleHexColor);
            bundle.PutString(SharedKeys.ContentBundle, tutorialItem.Description);

            bundle.PutString(SharedKeys.ImageBundle, tutorialItem.DefaultImageName);

            var slideFragment = new SlideIntroFragment();
            slideFragment.Arguments = bundle;
            return slideFragment;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            titleSlide = Arguments.GetString(SharedKeys.TitleBundle);
            titleColor = Arguments.GetString(SharedKeys.TitleColor);
            contentSlide = Arguments.GetString(SharedKeys.ContentBundle);
            var nameImage = Arguments.GetString(SharedKeys.ImageBundle);

            var platformResource = new PlatformResourceHelper(Activity);
            // The resolved id is kept for OnViewCreated, which runs after OnCreate.
            imageSlide = platformResource.GetResourceIdentifier(nameImage);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.fragment_tutorial_slide, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            Cheeseknife.Inject(this, view);

            slideTitleTxt.SetTextColor(Color.DarkGray);
            // titleColor must be a string that Color.ParseColor accepts, such as #RRGGBB; anything
            // else throws before any title text is set.
            slideTitleGrayTxt.SetTextColor(Color.ParseColor(titleColor));
            slideTitleGrayTxt.SetTypeface(null, TypefaceStyle.Bold);

            slideContentText.Text = contentSlide;
            try
            {
                // Example: "Track your health" gives "Track" in gray and "your" in color, and
                // words after the second are not shown. The image is set before the indexing, so
                // it still appears when the catch runs.
                var strings = titleSlide.Split(" ", StringSplitOptions.RemoveEmptyEntries);
                slideImage.SetImageResource(imageSlide);
                slideTitleTxt.Text = strings[0];
                slideTitleGrayTxt.Text = strings[1];
            }
            catch (IndexOutOfRangeException )
            {
                // A one-word title makes strings[1] throw, and an empty or all-space title makes
                // strings[0] throw. Either way the gray label is cleared and the whole title goes
                // to the colored label.
                slideTitleTxt.Text = string.Empty;
                slideTitleGrayTxt.Text = titleSlide;
            }
        }

        #endregion
    }
}
