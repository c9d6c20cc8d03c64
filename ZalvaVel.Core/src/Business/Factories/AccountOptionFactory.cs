/*
 * Builds the fixed menu entries for an account: a six-entry profile menu and a shorter three-entry
 * account menu. Each method creates a fresh list of new AccountItem objects on every call, so a
 * caller can change or reorder what it gets without affecting later results. Titles come from
 * localized string resources and icons are named by resource strings. Each entry carries an
 * AccountOptionType, which tells one entry from another independently of its title text.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Factories
{
    public class AccountOptionFactory
    {
        /// <summary>
        /// Returns six entries in this order: password change, notifications, sync, settings and
        /// privacy, suggestions, logout. Every entry has a black title and a blue icon except
        /// logout, whose title and icon are both red. All use an image size of 60 except
        /// notifications, which uses 40.
        /// </summary>
        public IEnumerable<AccountItem> ProfileOptions()
        {

            var accountOptions = new List<AccountItem>
            {
                new AccountItem
                {
                    Title = AccountStrings.PasswordChange,
                    TitleHexColor = CommonColors.Black,
                    DefaultImageHexColor = CommonColors.Blue,
                    DefaultImageName = "ic_lock",
                    OptionType = AccountOptionType.PasswordChange,
                    ImageViewSize = 60f
                }
            };
            // Adding after the initializer gives the same result as listing every entry inside it;
            // only the position in the list matters to the caller.
            accountOptions.Add(new AccountItem
            {
                Title = CommonStrings.Notifications,
                TitleHexColor = CommonColors.Black,
                DefaultImageHexColor = CommonColors.Blue,
                DefaultImageName = "ic_notifications",
                OptionType = AccountOptionType.Notification,
                ImageViewSize = 40f
            });
            accountOptions.Add(new AccountItem
            {
                Title = SettingStrings.Sync,
                TitleHexColor = CommonColors.Black,
                DefaultImageHexColor = CommonColors.Blue,
                DefaultImageName = "ic_sync",
                OptionType = AccountOptionType.NowSync,
                ImageViewSize = 60f
            });
            accountOptions.Add(new AccountItem
            {
                Title = SettingStrings.SettingsAndPrivacy,
                TitleHexColor = CommonColors.Black,
                DefaultImageHexColor = CommonColors.Blue,
                DefaultImageName = "ic_politics_privacy",
                OptionType = AccountOptionType.SettingsAndPrivacyPolitics,
                ImageViewSize = 60f
            });
            accountOptions.Add(new AccountItem
            {
                Title = CommonStrings.Suggestions,
                TitleHexColor = CommonColors.Black,
                DefaultImageHexColor = CommonColors.Blue,
                DefaultImageName = "ic_help_suggestions",
                OptionType = AccountOptionType.Suggestions,
                ImageViewSize = 60f
            });
            accountOptions.Add(new AccountItem
            {
                Title = AccountStrings.Logout,
                DefaultImageHexColor = CommonColors.Red,
                TitleHexColor = CommonColors.Red,
                DefaultImageName = "ic_exit_app",
                OptionType = AccountOptionType.Logout,
                ImageViewSize = 60f
            });
            return accountOptions;
        }

        /// <summary>
        /// Returns notifications, then settings and privacy, then suggestions, each at size 60 with
        /// a blue icon. TitleHexColor is never set here, so these entries keep whatever default
        /// AccountItem gives it, unlike the black titles in ProfileOptions.
        /// </summary>
        public IEnumerable<AccountItem> AccountOptions()
        {
            var accountOptions = new List<AccountItem>();
            accountOptions.Add(new AccountItem
            {
                Title = CommonStrings.Notifications,
                DefaultImageName = "ic_notifications",
                DefaultImageHexColor = CommonColors.Blue,
                OptionType = AccountOptionType.Notification,
                ImageViewSize = 60f
            });
            accountOptions.Add(new AccountItem
            {
                Title = SettingStrings.SettingsAndPrivacy,
                DefaultImageName = "ic_politics_privacy",
                DefaultImageHexColor = CommonColors.Blue,
                OptionType = AccountOptionType.SettingsAndPrivacyPolitics,
                ImageViewSize = 60f
            });
            accountOptions.Add(new AccountItem
            {
                Title = CommonStrings.Suggestions,
                DefaultImageName = "ic_help_suggestions",
                DefaultImageHexColor = CommonColors.Blue,
                OptionType = AccountOptionType.Suggestions,
                ImageViewSize = 60f

            });
            return accountOptions;
        }
    }
}
