/*
 * Binds com/pager/sdk/HistoryMessagesRepository with two argumentless methods, LastHistory and
 * NextPage. Each returns a java.util.List marshalled as IList<ChatMessage>. Because NextPage takes
 * no argument, whatever position it advances from lives in the implementing object.
 */
using Android.Runtime;

namespace Com.Pager.Sdk
{
	[Register ("com/pager/sdk/HistoryMessagesRepository", "", "Com.Pager.Sdk.IHistoryMessagesRepositoryInvoker")]
	public interface IHistoryMessagesRepository : Android.Runtime.IJavaObject, System.IDisposable
	{
		[Register ("lastHistory", "()Ljava/util/List;", "GetLastHistoryHandler:Com.Pager.Sdk.IHistoryMessagesRepositoryInvoker, PagerBinding")]
		global::System.Collections.Generic.IList<global::Com.Pager.Sdk.ChatMessage> LastHistory ();

		[Register ("nextPage", "()Ljava/util/List;", "GetNextPageHandler:Com.Pager.Sdk.IHistoryMessagesRepositoryInvoker, PagerBinding")]
		global::System.Collections.Generic.IList<global::Com.Pager.Sdk.ChatMessage> NextPage ();

	}
}
