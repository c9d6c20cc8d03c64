namespace ZalvaVel.Core.Business.Enumerations
{
	/// <summary>
	/// Account menu options; values run from 0 in declaration order.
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
		/// Default comes last, so inserting a member before it changes its value.
		/// </summary>
		Default
	}
}
