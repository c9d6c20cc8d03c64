/*
 * Declares the managed interface for a Java EGL wrapper. It covers creating and releasing
 * surfaces, making the context current or detaching it, reading the surface size and swapping
 * buffers. Each member is sent through its Register attribute to a Java method and a connector in
 * an Invoker type.
 */
using Android.Graphics;
using Android.Runtime;
using System;


namespace Calmemex.Webrtc
{
    [global::Android.Runtime.Register ("calmemex/webrtc/EglBase", "", "Calmemex.Webrtc.IEglBaseInvoker")]
    public interface IEglBase : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
		/// <summary>
		/// The Java getter getEglBaseContext becomes a read-only property typed as IEglBaseContext.
		/// </summary>
		IEglBaseContext EglBaseContext {
			[Register ("getEglBaseContext", "()Ltvi/webrtc/EglBase$Context;", "GetGetEglBaseContextHandler:Calmemex.Webrtc.IEglBaseInvoker, TwilioBinding")]
			get ;
		}

        /// <summary>
        /// hasSurface returns a JNI boolean, "()Z", and is exposed as a get-only property rather
        /// than a method.
        /// </summary>
        bool HasSurface
        {
            [Register("hasSurface", "()Z", "GetHasSurfaceHandler:Calmemex.Webrtc.IEglBaseInvoker, TwilioBinding")]
            get;
        }



        [Register ("createDummyPbufferSurface", "()V", "GetCreateDummyPbufferSurfaceHandler:Calmemex.Webrtc.IEglBaseInvoker, TwilioBinding")]
		void CreateDummyPbufferSurface ();

		/// <summary>
		/// Takes two Java ints, "(II)V", passed through in the same order.
		/// </summary>
		[Register ("createPbufferSurface", "(II)V", "GetCreatePbufferSurface_IIHandler:Calmemex.Webrtc.IEglBaseInvoker, TwilioBinding")]
		void CreatePbufferSurface (int p0, int p1);

		/// <summary>
		/// This overload and the next share the Java name createSurface. Only their JNI signatures
		/// tell them apart: one takes a SurfaceTexture, the other a Surface.
		/// </summary>
		[Register ("createSurface", "(Landroid/graphics/SurfaceTexture;)V", "GetCreateSurface_Landroid_graphics_SurfaceTexture_Handler:Calmemex.Webrtc.IEglBaseInvoker, TwilioBinding")]
		void CreateSurface (SurfaceTexture p0);

		[Register ("createSurface", "(Landroid/view/Surface;)V", "GetCreateSurface_Landroid_view_Surface_Handler:Calmemex.Webrtc.IEglBaseInvoker, TwilioBinding")]
		void CreateSurface (global::Android.Views.Surface p0);

		[Register ("detachCurrent", "()V", "GetDetachCurrentHandler:Calmemex.Webrtc.IEglBaseInvoker, TwilioBinding")]
		void DetachCurrent ();

		[Register ("makeCurrent", "()V", "GetMakeCurrentHandler:Calmemex.Webrtc.IEglBaseInvoker, TwilioBinding")]
		void MakeCurrent ();

		[Register ("release", "()V", "GetReleaseHandler:Calmemex.Webrtc.IEglBaseInvoker, TwilioBinding")]
		void Release ();

		[Register ("releaseSurface", "()V", "GetReleaseSurfaceHandler:Calmemex.Webrtc.IEglBaseInvoker, TwilioBinding")]
		void ReleaseSurface ();

		/// <summary>
		/// The size queries are plain methods rather than properties, and each returns a Java int,
		/// "()I".
		/// </summary>
		[Register ("surfaceHeight", "()I", "GetSurfaceHeightHandler:Calmemex.Webrtc.IEglBaseInvoker, TwilioBinding")]
		int SurfaceHeight ();

        [Register("surfaceWidth", "()I", "GetSurfaceWidthHandler:Calmemex.Webrtc.IEglBaseInvoker, TwilioBinding")]
        int SurfaceWidth();

        [Register ("swapBuffers", "()V", "GetSwapBuffersHandler:Calmemex.Webrtc.IEglBaseInvoker, TwilioBinding")]
		void SwapBuffers ();

		/// <summary>
		/// This SwapBuffers overload passes one Java long, "(J)V"; the no-argument form above is a
		/// separate Java method.
		/// </summary>
		[Register ("swapBuffers", "(J)V", "GetSwapBuffers_JHandler:Calmemex.Webrtc.IEglBaseInvoker, TwilioBinding")]
		void SwapBuffers (long p0);
    }
}
