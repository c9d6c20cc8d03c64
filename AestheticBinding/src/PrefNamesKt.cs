/*
 * Mirrors a Java class of string constants as C# consts, so reading any of them makes no JNI call
 * at run time. Because they are consts, their values are copied into each calling assembly at
 * build time, and a change here reaches callers only after they are rebuilt. Ten of them carry
 * Obsolete, so using them raises a compiler warning but still compiles. KeyAttribute holds a %s
 * placeholder that a format call fills in, so formatting it with "colorAccent" gives
 * "ate_attribute.colorAccent". Names and values do not always match, as KeyNavBarColor is
 * "nav_bar_color_default", so callers should rely on the value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']"
	[global::Android.Runtime.Register ("com/pager/sdk/PrefNamesKt", DoNotGenerateAcw=true)]
	public sealed class PrefNamesKt : global::Java.Lang.Object {
		/// <summary>
		/// This is the member table for the Java class. None of the constants is read through it,
		/// because they are all consts; only the peer members below use it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/PrefNamesKt", typeof (PrefNamesKt));

		/// <summary>
		/// Gives the JNI handle of the Java class held by the member table; it reads the handle
		/// from _members on each access rather than storing a copy.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Interop runtime find this type's field and method table when it handles an
		/// instance of it.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// This is the Java class handle the runtime compares against when it decides how to
		/// dispatch calls on an instance; it is the same handle that class_ref returns.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass, which is the type passed to the
		/// XAPeerMembers constructor above, PrefNamesKt.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The constructor is internal and the class has no public one, so instances arise only
		/// when the binding runtime wraps a Java object handed back through JNI; transfer decides
		/// whether that reference is taken over.
		/// </summary>
		internal PrefNamesKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_ACCENT_COLOR']"
		[Obsolete ("deprecated")]
		[Register ("KEY_ACCENT_COLOR")]
		public const string KeyAccentColor = "accent_color";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_ACTIVITY_THEME']"
		[Register ("KEY_ACTIVITY_THEME")]
		public const string KeyActivityTheme = "activity_theme_default";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_ATTRIBUTE']"
		[Register ("KEY_ATTRIBUTE")]
		public const string KeyAttribute = "ate_attribute.%s";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_BOTTOM_NAV_BG_MODE']"
		[Register ("KEY_BOTTOM_NAV_BG_MODE")]
		public const string KeyBottomNavBgMode = "bottom_nav_bg_mode";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_BOTTOM_NAV_ICONTEXT_MODE']"
		[Register ("KEY_BOTTOM_NAV_ICONTEXT_MODE")]
		public const string KeyBottomNavIcontextMode = "bottom_nav_icontext_mode";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_BUTTON_CORNER_RAIDUS']"
		[Register ("KEY_BUTTON_CORNER_RAIDUS")]
		public const string KeyButtonCornerRaidus = "corner_radius";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_BUTTON_HEIGHT']"
		[Register ("KEY_BUTTON_HEIGHT")]
		public const string KeyButtonHeight = "button_height";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_CARD_VIEW_BG_COLOR']"
		[Register ("KEY_CARD_VIEW_BG_COLOR")]
		public const string KeyCardViewBgColor = "card_view_bg_color";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_CHAT_INCOMING_BG_COLOR']"
		[Register ("KEY_CHAT_INCOMING_BG_COLOR")]
		public const string KeyChatIncomingBgColor = "incoming_bg_color";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_CHAT_INCOMING_TEXT_COLOR']"
		[Register ("KEY_CHAT_INCOMING_TEXT_COLOR")]
		public const string KeyChatIncomingTextColor = "incoming_text_color";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_CHAT_OUTGOING_BG_COLOR']"
		[Register ("KEY_CHAT_OUTGOING_BG_COLOR")]
		public const string KeyChatOutgoingBgColor = "outgoing_bg_color";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_CHAT_OUTGOING_TEXT_COLOR']"
		[Register ("KEY_CHAT_OUTGOING_TEXT_COLOR")]
		public const string KeyChatOutgoingTextColor = "outgoing_text_color";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_FIRST_TIME']"
		[Register ("KEY_FIRST_TIME")]
		public const string KeyFirstTime = "first_time";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_ICON_TITLE_ACTIVE_COLOR']"
		[Obsolete ("deprecated")]
		[Register ("KEY_ICON_TITLE_ACTIVE_COLOR")]
		public const string KeyIconTitleActiveColor = "icon_title_active_color";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_ICON_TITLE_INACTIVE_COLOR']"
		[Obsolete ("deprecated")]
		[Register ("KEY_ICON_TITLE_INACTIVE_COLOR")]
		public const string KeyIconTitleInactiveColor = "icon_title_inactive_color";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_IS_DARK']"
		[Register ("KEY_IS_DARK")]
		public const string KeyIsDark = "is_dark";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_LIGHT_NAV_MODE']"
		[Register ("KEY_LIGHT_NAV_MODE")]
		public const string KeyLightNavMode = "light_navigation_bar_mode";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_LIGHT_STATUS_MODE']"
		[Register ("KEY_LIGHT_STATUS_MODE")]
		public const string KeyLightStatusMode = "light_status_mode";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_NAV_BAR_COLOR']"
		[Register ("KEY_NAV_BAR_COLOR")]
		public const string KeyNavBarColor = "nav_bar_color_default";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_NAV_VIEW_MODE']"
		[Register ("KEY_NAV_VIEW_MODE")]
		public const string KeyNavViewMode = "nav_view_mode";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_PRIMARY_COLOR']"
		[Obsolete ("deprecated")]
		[Register ("KEY_PRIMARY_COLOR")]
		public const string KeyPrimaryColor = "primary_color";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_PRIMARY_DARK_COLOR']"
		[Obsolete ("deprecated")]
		[Register ("KEY_PRIMARY_DARK_COLOR")]
		public const string KeyPrimaryDarkColor = "primary_dark_color";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_PRIMARY_TEXT_COLOR']"
		[Obsolete ("deprecated")]
		[Register ("KEY_PRIMARY_TEXT_COLOR")]
		public const string KeyPrimaryTextColor = "primary_text";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_PRIMARY_TEXT_INVERSE_COLOR']"
		[Obsolete ("deprecated")]
		[Register ("KEY_PRIMARY_TEXT_INVERSE_COLOR")]
		public const string KeyPrimaryTextInverseColor = "primary_text_inverse";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_SECONDARY_TEXT_COLOR']"
		[Obsolete ("deprecated")]
		[Register ("KEY_SECONDARY_TEXT_COLOR")]
		public const string KeySecondaryTextColor = "secondary_text";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_SECONDARY_TEXT_INVERSE_COLOR']"
		[Obsolete ("deprecated")]
		[Register ("KEY_SECONDARY_TEXT_INVERSE_COLOR")]
		public const string KeySecondaryTextInverseColor = "secondary_text_inverse";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_SNACKBAR_ACTION_TEXT']"
		[Register ("KEY_SNACKBAR_ACTION_TEXT")]
		public const string KeySnackbarActionText = "snackbar_action_text_color";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_SNACKBAR_BG_COLOR']"
		[Register ("KEY_SNACKBAR_BG_COLOR")]
		public const string KeySnackbarBgColor = "snackbar_bg_color";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_SNACKBAR_TEXT']"
		[Register ("KEY_SNACKBAR_TEXT")]
		public const string KeySnackbarText = "snackbar_text_color";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_STATUS_BAR_COLOR']"
		[Register ("KEY_STATUS_BAR_COLOR")]
		public const string KeyStatusBarColor = "status_bar_color_default";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_SWIPEREFRESH_COLORS']"
		[Register ("KEY_SWIPEREFRESH_COLORS")]
		public const string KeySwiperefreshColors = "swiperefreshlayout_colors";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_TAB_LAYOUT_BG_MODE']"
		[Register ("KEY_TAB_LAYOUT_BG_MODE")]
		public const string KeyTabLayoutBgMode = "tab_layout_bg_mode";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_TAB_LAYOUT_INDICATOR_MODE']"
		[Register ("KEY_TAB_LAYOUT_INDICATOR_MODE")]
		public const string KeyTabLayoutIndicatorMode = "tab_layout_indicator_mode";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_TOOLBAR_BACKGROUND_COLOR']"
		[Register ("KEY_TOOLBAR_BACKGROUND_COLOR")]
		public const string KeyToolbarBackgroundColor = "toolbar_background_color";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_TOOLBAR_ICON_COLOR']"
		[Register ("KEY_TOOLBAR_ICON_COLOR")]
		public const string KeyToolbarIconColor = "toolbar_icon_color";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_TOOLBAR_SUBTITLE_COLOR']"
		[Register ("KEY_TOOLBAR_SUBTITLE_COLOR")]
		public const string KeyToolbarSubtitleColor = "toolbar_subtitle_color";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_TOOLBAR_TITLE_COLOR']"
		[Register ("KEY_TOOLBAR_TITLE_COLOR")]
		public const string KeyToolbarTitleColor = "toolbar_title_color";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='KEY_WINDOW_BG_COLOR']"
		[Obsolete ("deprecated")]
		[Register ("KEY_WINDOW_BG_COLOR")]
		public const string KeyWindowBgColor = "window_bg_color";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefNamesKt']/field[@name='PREFS_NAME']"
		[Register ("PREFS_NAME")]
		public const string PrefsName = "[aesthetic-prefs]";
	}
}
