/*
 * A clickable text span drawn in a given color, with underline and bold set by flags that are off
 * by default. On click it either opens a web URL or starts an activity for a result. The string
 * constructor stores a URL and the Type constructor stores an activity class, which picks the
 * branch. OnClickEvent fires before navigation in both cases.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Droid.CustomComponents.UI
{
    public class UrlSpanNoUnderline : ClickableSpan
    {
        readonly string url;
        readonly Type classType;
        readonly Context context;
        readonly string color;
        readonly bool useUnderline;
        readonly bool useBoldText;
        public event Action OnClickEvent;
        public UrlSpanNoUnderline(string url, string color, Context context, bool useUnderline = false, bool useBoldText = false)
        {
            this.url = url;
            this.color = color;
            this.context = context;
            this.useUnderline = useUnderline;
            this.useBoldText = useBoldText;
        }

        public UrlSpanNoUnderline(Type classType, string color, Context context, bool useUnderline = false, bool useBoldText = false)
        {
            this.classType = classType;
            this.color = color;
            this.context = context;
            this.useUnderline = useUnderline;
            this.useBoldText = useBoldText;
        }

        public override void UpdateDrawState(TextPaint ds)
        {
            base.UpdateDrawState(ds);
            ds.UnderlineText = useUnderline;
            ds.FakeBoldText = useBoldText;
            // Color.ParseColor throws on a string it cannot read, such as one missing the leading
            // "#".
            ds.Color = Color.ParseColor(color);
        }

        public override void OnClick(View widget)
        {
            OnClickEvent?.Invoke();
            IntentHelper intentHelper = new IntentHelper(context);
            // A null url, even from the string constructor, takes the activity branch with
            // classType unset.
            if (url != null)
            {
                Bundle bundle = new Bundle();
                // The URL reaches the web screen in a Bundle under SharedKeys.WebParamBundle.
                bundle.PutString(SharedKeys.WebParamBundle, url);
                intentHelper.Navigate(ActionType.Web, null, bundle, null, -1);
            }
            else
            {
                intentHelper.Navigate(ActionType.ActivityForResult, classType, null, null, 0);
            }
        }
    }
}
