/*
 * Shows a dialog-styled screen for one inspection accessory that arrives as JSON in the intent
 * extra under SharedKeys.ContentBundle. The user steps its amount up or down by millonCounter,
 * kept between zero and MaxValue, and confirms. The value field holds the working amount, and
 * SetPrice is its only writer, so the label always matches it. On confirm the amount is copied
 * into the accessory, which goes back to the caller as JSON under the same key with Result.Ok.
 */
using Android.App;
using Android.Support.V7.App;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Models.OnlineInspection;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Helpers;
using Double = System.Double;

namespace ZalvaVel.Droid.Activities.OnlineInspection
{
    [Activity(Theme = "@style/ActivityDialog", LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
    public class AccessoryValueDialogActivity : AppCompatActivity
    {
        private InspectionAccessory inspectionAccessory;
        /// <summary>
        /// Step size for each add or remove tap. It is in the same units as Value and MaxValue,
        /// since it is added to and subtracted from them directly.
        /// </summary>
        private const int millonCounter = 1000000;
        private PlatformResourceHelper resourceHelper;
        /// <summary>
        /// Working amount. The accessory itself is only updated in SubmitButton_Click, so leaving
        /// without confirming sets no result intent.
        /// </summary>
        private decimal value;

        [InjectView(Resource.Id.imvAccessoryImage)]
        private ImageView accessoryIcon;

        [InjectView(Resource.Id.txvTitle)]
        private TextView title;

        [InjectView(Resource.Id.txvDescription)]
        private TextView description;

        [InjectView(Resource.Id.txvValueText)]
        private TextView accessoryValue;

        [InjectView(Resource.Id.imvAccessoryRemove)]
        private ImageView removeIcon;

        [InjectView(Resource.Id.txvAccessoryValue)]
        private TextView price;

        [InjectView(Resource.Id.imvAccessoryAdd)]
        private ImageView addIcon;

        [InjectView(Resource.Id.btnSubmit)]
        private Button submitButton;

        [InjectView(Resource.Id.frsSubmit)]
        private FrameLayout submitContainer;

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.activity_accesory_dialog);

            // Runs after SetContentView because the InjectView fields are looked up in that
            // layout, and SetData uses them right after.
            Cheeseknife.Inject(this);

            resourceHelper = new PlatformResourceHelper(this);

            var jsonAccessory = Intent.GetStringExtra(SharedKeys.ContentBundle);

            inspectionAccessory = JsonConvert.DeserializeObject<InspectionAccessory>(jsonAccessory);

            SetData();

            // Seeds value and the label from the incoming accessory, and the add and remove
            // handlers step from this starting point.
            SetPrice(inspectionAccessory.Value);
        }

        private void SetData()
        {
            var imageResource = resourceHelper.GetResourceIdentifier(inspectionAccessory.Image);

            accessoryIcon.SetImageResource(imageResource);
            title.Text = inspectionAccessory.Name;
            description.Text = inspectionAccessory.Description;
            accessoryValue.Text = OnlineInspectionStrings.AccessoryCost;
            submitButton.Text = CommonStrings.Confirm;

            removeIcon.Click += ImvRemove_Click;
            addIcon.Click += ImvAdd_Click;
            submitContainer.Click += SubmitButton_Click;
        }

        private void SetPrice(decimal priceValue)
        {
            value = priceValue;
            // C0 formats as currency with no decimal places in the current culture, so in an en-US
            // culture 2500000 shows as $2,500,000.
            price.Text = $"{priceValue:C0}";
        }

        private void ImvRemove_Click(object sender, System.EventArgs e)
        {
            // The result is floored at zero, so a value that is not a whole number of
            // steps stops at zero. For example, 500,000 becomes 0. A value above
            // MaxValue cannot be lowered.
            if (value > decimal.Zero & value <= inspectionAccessory.MaxValue)
            {
                SetPrice(System.Math.Max(decimal.Zero, value - new decimal(millonCounter)));
            }
        }

        private void ImvAdd_Click(object sender, System.EventArgs e)
        {
            // The result is capped at MaxValue, so the value cannot pass it.
            // For example, with a max of 2,500,000, a value of 2,000,000 becomes 2,500,000.
            if (value < inspectionAccessory.MaxValue)
            {
                SetPrice(System.Math.Min(value + new decimal(millonCounter), inspectionAccessory.MaxValue));
            }
        }

        private void SubmitButton_Click(object sender, System.EventArgs e)
        {
            // The stepped amount is written back here, right before serializing, so the returned
            // JSON carries it.
            inspectionAccessory.Value = value;
            var intent = new Android.Content.Intent();
            intent.PutExtra(SharedKeys.ContentBundle, JsonConvert.SerializeObject(inspectionAccessory));
            // Result.Ok plus the same extra key the accessory came in under lets the caller read
            // the edited accessory back the same way it sent it.
            SetResult(Result.Ok, intent);
            Finish();
        }
    }
}
