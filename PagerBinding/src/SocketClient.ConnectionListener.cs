/*
 * Binds the Java nested interface SocketClient$ConnectionListener to C#, flattened to
 * ISocketClientConnectionListener. ISocketClient.AddConnectionListener accepts this type, and each
 * of its six callbacks takes no arguments and returns void, so a listener learns only which event
 * occurred.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='SocketClient.ConnectionListener']"
	[Register ("com/pager/sdk/SocketClient$ConnectionListener", "", "Com.Pager.Sdk.ISocketClientConnectionListenerInvoker")]
	public partial interface ISocketClientConnectionListener : IJavaObject, IDisposable {

		/// <summary>
		/// Each Register here uses descriptor ()V, and each connector resolves a handler on
		/// ISocketClientConnectionListenerInvoker for managed implementers.
		/// </summary>
		[Register ("onConnected", "()V", "GetOnConnectedHandler:Com.Pager.Sdk.ISocketClientConnectionListenerInvoker, PagerBinding")]
		void OnConnected ();

		[Register ("onConnecting", "()V", "GetOnConnectingHandler:Com.Pager.Sdk.ISocketClientConnectionListenerInvoker, PagerBinding")]
		void OnConnecting ();

		[Register ("onConnectionError", "()V", "GetOnConnectionErrorHandler:Com.Pager.Sdk.ISocketClientConnectionListenerInvoker, PagerBinding")]
		void OnConnectionError ();

		/// <summary>
		/// This callback is separate from OnConnectionError, so timeouts can be handled on their
		/// own.
		/// </summary>
		[Register ("onConnectionTimeOut", "()V", "GetOnConnectionTimeOutHandler:Com.Pager.Sdk.ISocketClientConnectionListenerInvoker, PagerBinding")]
		void OnConnectionTimeOut ();

		[Register ("onDisconnected", "()V", "GetOnDisconnectedHandler:Com.Pager.Sdk.ISocketClientConnectionListenerInvoker, PagerBinding")]
		void OnDisconnected ();

		[Register ("onReconnected", "()V", "GetOnReconnectedHandler:Com.Pager.Sdk.ISocketClientConnectionListenerInvoker, PagerBinding")]
		void OnReconnected ();
	}
}
