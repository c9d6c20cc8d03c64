/*
 * Configures and starts the chat SDK session. The constructor only stores the callbacks and
 * credentials. InitSdk then builds a UI theme and an SDK config from them and passes both, with a
 * setup callback, to Pager.SetupWith. The authentication and pager-error callbacks go to the setup
 * callback together with the token. The general exception callback goes to the config's error
 * listener.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Com.Pager.Sdk;
using ZalvaVel.Core.Business.Dtos.HealthHelp;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Callbacks.HealthPager;
using static Com.Pager.Sdk.PagerUIConfigChat;

namespace ZalvaVel.Droid.Util.HealthHelp
{
    public class PagerSdk
    {
        private readonly string apiKey;
        private readonly Context context;
        private Action<PagerSession> OnAuthenticationCallback;
        private readonly Action<Exception> OnException;
        private Action<PagerException> OnPagerException;
        private PagerSessionCredentials pagerToken;

        public PagerSdk(
            Context context,
            Action<PagerSession> OnAuthenticationCallback,
            Action<PagerException> OnPagerException,
            Action<Exception> OnException,
            PagerSessionCredentials pagerToken)
        {
            this.context = context;
            this.OnAuthenticationCallback = OnAuthenticationCallback;
            this.OnPagerException = OnPagerException;
            this.OnException = OnException;
            this.pagerToken = pagerToken;
            // pagerToken must not be null, since its Android key is read here. The key is then
            // fixed for the life of the object.
            apiKey = pagerToken.ApiKeyAndroid;
        }

        public void InitSdk()
        {
            var pagerConfigErrorListener = new PagerConfigErrorListener(OnException);

            var pagerSetupCallback = new PagerSetupCallback(OnAuthenticationCallback, OnPagerException, pagerToken.Token);

            var accentColor = Color.ParseColor(CommonColors.Blue);

            var incomingColorChat = Color.ParseColor(CommonColors.GrayChat);

            var toolbarConfig = PagerUIConfigToolbar.CreateDefaultToolbarConfig();

            var buttonConfig = PagerUIConfigButton.Create(20f, 50);

            // The first bubble config passed to Create below uses the gray chat color with black
            // text, and the second uses the accent blue with white text.
            var outcomingMessageConfig = ChatBubbleConfig.Create(incomingColorChat, Color.Black);

            var incomingMessageConfig = ChatBubbleConfig.Create(accentColor, Color.White);

            // Create comes from the static import of PagerUIConfigChat, and its third argument is
            // left null.
            var chatConfig = Create(outcomingMessageConfig, incomingMessageConfig, null);

            PagerUITheme pagerUITheme =
                new PagerUITheme.Builder(context)
                    .AccentColor(accentColor)
                    .ConfigToolbar(toolbarConfig)
                    .ConfigButton(buttonConfig)
                    .ConfigFont(PagerUIConfigFont.UseSystemFont())
                    .ConfigChat(chatConfig)
                    .Build();

            PagerConfig config =
                new PagerConfig.Builder(context)
                    .AddApiKey(apiKey)
                    .AddUITheme(pagerUITheme)
                    .ErrorListener(pagerConfigErrorListener)
                    .SetLanguage(Language.EsCo)
                    .Build();

            Pager.SetupWith(config, pagerSetupCallback);
        }


    }
}
