/*
 * Binds the Java interface com/pager/sdk/SocketClient to C#. Connection state is observed through
 * ISocketClientConnectionListener objects added with AddConnectionListener. Data goes out through
 * Emit and comes in through Subscribe, which takes an EngineIO.Emitter.IListener bound from
 * io/socket/emitter/Emitter$Listener.
 */
using System;
using Android.Runtime;
using EngineIO.Emitter;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='SocketClient']"
	[Register ("com/pager/sdk/SocketClient", "", "Com.Pager.Sdk.ISocketClientInvoker")]
	public partial interface ISocketClient : IJavaObject, IDisposable {
		[Register ("addConnectionListener", "(Lcom/pager/sdk/SocketClient$ConnectionListener;)V", "GetAddConnectionListener_Lcom_pager_sdk_SocketClient_ConnectionListener_Handler:Com.Pager.Sdk.ISocketClientInvoker, PagerBinding")]
		void AddConnectionListener (global::Com.Pager.Sdk.ISocketClientConnectionListener p0);

		[Register ("connect", "()V", "GetConnectHandler:Com.Pager.Sdk.ISocketClientInvoker, PagerBinding")]
		void Connect ();

		[Register ("disconnect", "()V", "GetDisconnectHandler:Com.Pager.Sdk.ISocketClientInvoker, PagerBinding")]
		void Disconnect ();

		/// <summary>
		/// Takes a java.lang.String and a Java.Lang.Object, descriptor
		/// (Ljava/lang/String;Ljava/lang/Object;)V.
		/// </summary>
		[Register ("emit", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetEmit_Ljava_lang_String_Ljava_lang_Object_Handler:Com.Pager.Sdk.ISocketClientInvoker, PagerBinding")]
		void Emit (string p0, global::Java.Lang.Object p1);

		/// <summary>
		/// The Java getter isConnected()Z is bound as a read-only property, so the Register
		/// attribute sits on the get accessor.
		/// </summary>
		bool IsConnected {
			[Register ("isConnected", "()Z", "GetIsConnectedHandler:Com.Pager.Sdk.ISocketClientInvoker, PagerBinding")] get;
		}

		[Register ("removeAllListeners", "()V", "GetRemoveAllListenersHandler:Com.Pager.Sdk.ISocketClientInvoker, PagerBinding")]
		void RemoveAllListeners ();

		/// <summary>
		/// Takes one string, unlike RemoveAllListeners, which takes none.
		/// </summary>
		[Register ("removeListener", "(Ljava/lang/String;)V", "GetRemoveListener_Ljava_lang_String_Handler:Com.Pager.Sdk.ISocketClientInvoker, PagerBinding")]
		void RemoveListener (string p0);

		/// <summary>
		/// The listener type crosses from io/socket/emitter/Emitter$Listener to
		/// EngineIO.Emitter.IListener.
		/// </summary>
		[Register ("subscribe", "(Ljava/lang/String;Lio/socket/emitter/Emitter$Listener;)V", "GetSubscribe_Ljava_lang_String_Lio_socket_emitter_Emitter_Listener_Handler:Com.Pager.Sdk.ISocketClientInvoker, PagerBinding")]
		void Subscribe (string p0, global::EngineIO.Emitter.IListener p1);
	}
}
