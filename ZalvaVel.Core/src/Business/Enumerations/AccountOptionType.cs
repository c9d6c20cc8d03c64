namespace ZalvaVel.Core.Business.Enumerations
{
	/// <summary>
	/// Account menu options; values run from 0 in declaration order, aliases aside.
	/// </summary>
	public enum AccountOptionType
	{
		UpdateData,
		Notification,
		NowSync,
		PasswordChange,
		SettingsAndPrivacyPolitics,
		Suggestions,
		Logout,
		/// <summary>
		/// Inserting a member before Default changes its value.
		/// </summary>
		Default,
		TermsAndConditions,
		/// <summary>
		/// The names the account screens read for the options the factory sets above under other
		/// names.
		/// </summary>
		OnNowSync = NowSync,
		ChangePassword = PasswordChange,
		Configuration = SettingsAndPrivacyPolitics,
		HelpCenter = Suggestions,
		CloseSession = Logout
	}
}
