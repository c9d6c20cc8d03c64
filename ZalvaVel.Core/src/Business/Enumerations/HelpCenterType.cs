/*
 * Help center actions: ReportIssue (0, the default) or SendComment (1).
 */
namespace ZalvaVel.Core.Business.Enumerations
{
	public enum HelpCenterType
	{
		ReportIssue,
		SendComment
	}
}
