/*
 * Bundles the four assistance response types in one object, one property per kind of answer;
 * nothing here sets them, so any of them can be null.
 */
namespace ZalvaVel.Core.Business.Dtos
{
	public class AssistancesResponseWrapper
	{
		public CancelAssistanceServiceResponse CancelAssistanceService { get; set; }
		public AssistanceServiceStatusResponse AssistanceServiceStatus { get; set; }
		public AssistanceServiceResponse AssistanceService { get; set; }
		public AssistanceItemResponse AssistanceItem { get; set; }
	}
}
