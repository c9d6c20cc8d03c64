using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerChatPresenter']"
	[global::Android.Runtime.Register ("com/pager/sdk/PagerChatPresenter", DoNotGenerateAcw=true)]
	public sealed class PagerChatPresenter : global::Java.Lang.Object {
		// MonoDroid generated public APIs.
		[global::Android.Runtime.Register ("actions")]
		public global::IO.Reactivex.IObservableTransformer Actions {
			get { return global::Java.Lang.Object.GetObject<global::IO.Reactivex.IObservableTransformer> (_members.InstanceFields.GetObjectValue ("actions.Lio/reactivex/ObservableTransformer;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("actions.Lio/reactivex/ObservableTransformer;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("currentAppointmentTask")]
		public global::Com.Pager.Sdk.ICurrentAppointmentTask CurrentAppointmentTask {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ICurrentAppointmentTask> (_members.InstanceFields.GetObjectValue ("currentAppointmentTask.Lcom/pager/sdk/CurrentAppointmentTask;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("currentAppointmentTask.Lcom/pager/sdk/CurrentAppointmentTask;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("disposable")]
		public global::IO.Reactivex.Disposables.CompositeDisposable Disposable {
			get { return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Disposables.CompositeDisposable> (_members.InstanceFields.GetObjectValue ("disposable.Lio/reactivex/disposables/CompositeDisposable;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("disposable.Lio/reactivex/disposables/CompositeDisposable;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("downloadTask")]
		public global::Com.Pager.Sdk.IDownloadTask DownloadTask {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.IDownloadTask> (_members.InstanceFields.GetObjectValue ("downloadTask.Lcom/pager/sdk/DownloadTask;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("downloadTask.Lcom/pager/sdk/DownloadTask;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("getMessagesTask")]
		public global::Com.Pager.Sdk.IGetMessagesTask GetMessagesTask {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.IGetMessagesTask> (_members.InstanceFields.GetObjectValue ("getMessagesTask.Lcom/pager/sdk/GetMessagesTask;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("getMessagesTask.Lcom/pager/sdk/GetMessagesTask;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("isTypingTask")]
		public global::Com.Pager.Sdk.IIsTypingTask IsTypingTask {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.IIsTypingTask> (_members.InstanceFields.GetObjectValue ("isTypingTask.Lcom/pager/sdk/IsTypingTask;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("isTypingTask.Lcom/pager/sdk/IsTypingTask;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("loadMoreTask")]
		public global::Com.Pager.Sdk.ILoadMoreTask LoadMoreTask {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ILoadMoreTask> (_members.InstanceFields.GetObjectValue ("loadMoreTask.Lcom/pager/sdk/LoadMoreTask;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("loadMoreTask.Lcom/pager/sdk/LoadMoreTask;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("newMessagesTask")]
		public global::Com.Pager.Sdk.INewMessagesTask NewMessagesTask {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.INewMessagesTask> (_members.InstanceFields.GetObjectValue ("newMessagesTask.Lcom/pager/sdk/NewMessagesTask;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("newMessagesTask.Lcom/pager/sdk/NewMessagesTask;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("rejectCallTask")]
		public global::Com.Pager.Sdk.RejectCallTask RejectCallTask {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.RejectCallTask> (_members.InstanceFields.GetObjectValue ("rejectCallTask.Lcom/pager/sdk/RejectCallTask;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("rejectCallTask.Lcom/pager/sdk/RejectCallTask;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("requestCallTask")]
		public global::Com.Pager.Sdk.IRequestCallTask RequestCallTask {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.IRequestCallTask> (_members.InstanceFields.GetObjectValue ("requestCallTask.Lcom/pager/sdk/RequestCallTask;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("requestCallTask.Lcom/pager/sdk/RequestCallTask;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("sendAnswerTask")]
		public global::Com.Pager.Sdk.ISendAnswerTask SendAnswerTask {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ISendAnswerTask> (_members.InstanceFields.GetObjectValue ("sendAnswerTask.Lcom/pager/sdk/SendAnswerTask;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("sendAnswerTask.Lcom/pager/sdk/SendAnswerTask;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("sendImageTask")]
		public global::Com.Pager.Sdk.ISendImageTask SendImageTask {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ISendImageTask> (_members.InstanceFields.GetObjectValue ("sendImageTask.Lcom/pager/sdk/SendImageTask;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("sendImageTask.Lcom/pager/sdk/SendImageTask;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("sendIsTypingTask")]
		public global::Com.Pager.Sdk.ISendIsTypingTask SendIsTypingTask {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ISendIsTypingTask> (_members.InstanceFields.GetObjectValue ("sendIsTypingTask.Lcom/pager/sdk/SendIsTypingTask;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("sendIsTypingTask.Lcom/pager/sdk/SendIsTypingTask;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("sendMessageTask")]
		public global::Com.Pager.Sdk.ISendMessageTask SendMessageTask {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ISendMessageTask> (_members.InstanceFields.GetObjectValue ("sendMessageTask.Lcom/pager/sdk/SendMessageTask;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("sendMessageTask.Lcom/pager/sdk/SendMessageTask;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("sendReceiveTask")]
		public global::Com.Pager.Sdk.ISendReceiveTask SendReceiveTask {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ISendReceiveTask> (_members.InstanceFields.GetObjectValue ("sendReceiveTask.Lcom/pager/sdk/SendReceiveTask;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("sendReceiveTask.Lcom/pager/sdk/SendReceiveTask;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal PagerChatPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("unbind", "()V", "")]
		public unsafe void Unbind ()
		{
			const string __id = "unbind.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/pager/sdk/PagerChatPresenter", typeof (PagerChatPresenter));
	}
}
