/*
 * Wraps a Java printer protocol object so .NET code can create it over an input and output stream,
 * ask whether the protocol is enabled, reach the raw streams, open numbered channels and release
 * it. Every call follows one pattern: look up the JNI method ID on first use, cache it in a static
 * field, then invoke it on the Java object held in Handle. A Channel exposes its own pair of
 * streams, a pull call and a listener setter. Listener calls go both ways. IChannelListenerInvoker
 * lets .NET call a Java listener and routes Java callbacks to .NET implementations.
 * IChannelListenerImplementor is a Java-visible listener that raises .NET handlers, with its
 * stored sender as the event source.
 */
using System;
using System.IO;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Datecs.Api.Printer {
	[global::Android.Runtime.Register ("com/datecs/api/printer/ProtocolAdapter", DoNotGenerateAcw=true)]
	public sealed partial class ProtocolAdapter : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI class reference, filled by FindClass through the ref parameter on the first
		/// lookup and reused afterwards.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup in ProtocolAdapter resolves against this class reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/datecs/api/printer/ProtocolAdapter", ref java_class_handle);
			}
		}

		/// <summary>
		/// These two overrides tell the base object which Java class and which .NET type this
		/// wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ProtocolAdapter); }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer decides whether this wrapper takes over the
		/// given JNI reference or leaves it with the caller.
		/// </summary>
		internal ProtocolAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, resolved lazily and shared by all later constructions.
		/// </summary>
		static IntPtr id_ctor_Ljava_io_InputStream_Ljava_io_OutputStream_;
		[Register (".ctor", "(Ljava/io/InputStream;Ljava/io/OutputStream;)V", "")]
		public unsafe ProtocolAdapter (global::System.IO.Stream @in, global::System.IO.Stream @out) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this wrapper, no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Both .NET streams become Java stream objects held as local references; the finally
			// block deletes them after the constructor call, including when it throws.
			IntPtr native_in = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@in);
			IntPtr native_out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				// Argument order must match the JNI signature: input stream first, then output
				// stream.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_in);
				__args [1] = new JValue (native_out);
				// When the runtime type is not exactly ProtocolAdapter, the instance is created by
				// type and signature instead of the cached constructor ID.
				if (GetType () != typeof (ProtocolAdapter)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/InputStream;Ljava/io/OutputStream;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/InputStream;Ljava/io/OutputStream;)V", __args);
					return;
				}

				if (id_ctor_Ljava_io_InputStream_Ljava_io_OutputStream_ == IntPtr.Zero)
					id_ctor_Ljava_io_InputStream_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/InputStream;Ljava/io/OutputStream;)V");
				// Creation has two steps: the first call allocates the Java object and binds its
				// handle to this wrapper, and FinishCreateInstance then runs the Java constructor
				// with the two streams.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_InputStream_Ljava_io_OutputStream_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_InputStream_Ljava_io_OutputStream_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_in);
				JNIEnv.DeleteLocalRef (native_out);
			}
		}

		static IntPtr id_isProtocolEnabled;
		public bool IsProtocolEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.datecs.api.printer']/class[@name='ProtocolAdapter']/method[@name='isProtocolEnabled' and count(parameter)=0]"
			[Register ("isProtocolEnabled", "()Z", "GetIsProtocolEnabledHandler")]
			get {
				// A zero ID means it has not been looked up yet, so the lookup runs once and later
				// reads call the cached method directly.
				if (id_isProtocolEnabled == IntPtr.Zero)
					id_isProtocolEnabled = JNIEnv.GetMethodID (class_ref, "isProtocolEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isProtocolEnabled);
			}
		}

		static IntPtr id_getRawInputStream;
		public global::System.IO.Stream RawInputStream {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.datecs.api.printer']/class[@name='ProtocolAdapter']/method[@name='getRawInputStream' and count(parameter)=0]"
			[Register ("getRawInputStream", "()Ljava/io/InputStream;", "GetGetRawInputStreamHandler")]
			get {
				if (id_getRawInputStream == IntPtr.Zero)
					id_getRawInputStream = JNIEnv.GetMethodID (class_ref, "getRawInputStream", "()Ljava/io/InputStream;");
				// The returned Java InputStream reference is handed to a .NET Stream wrapper that
				// takes ownership of it, so reads on the result go through to the Java stream.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getRawInputStream), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getRawOutputStream;
		public global::System.IO.Stream RawOutputStream {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.datecs.api.printer']/class[@name='ProtocolAdapter']/method[@name='getRawOutputStream' and count(parameter)=0]"
			[Register ("getRawOutputStream", "()Ljava/io/OutputStream;", "GetGetRawOutputStreamHandler")]
			get {
				if (id_getRawOutputStream == IntPtr.Zero)
					id_getRawOutputStream = JNIEnv.GetMethodID (class_ref, "getRawOutputStream", "()Ljava/io/OutputStream;");
				// Mirrors RawInputStream, wrapping the Java OutputStream so writes go through to
				// it.
				return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getRawOutputStream), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getChannel_I;
		[Register ("getChannel", "(I)Lcom/datecs/api/printer/ProtocolAdapter$Channel;", "")]
		public unsafe global::Com.Datecs.Api.Printer.ProtocolAdapter.Channel GetChannel (int channel)
		{
			if (id_getChannel_I == IntPtr.Zero)
				id_getChannel_I = JNIEnv.GetMethodID (class_ref, "getChannel", "(I)Lcom/datecs/api/printer/ProtocolAdapter$Channel;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (channel);
			// The channel number is passed as a Java int, and the returned Java Channel is wrapped
			// with ownership of its local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Datecs.Api.Printer.ProtocolAdapter.Channel> (JNIEnv.CallObjectMethod  (Handle, id_getChannel_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_release;
		[Register ("release", "()V", "")]
		public void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			// Only the Java release method runs here; this wrapper is not disposed and its Handle
			// stays set.
			JNIEnv.CallVoidMethod (Handle, id_release);
		}

		[global::Android.Runtime.Register ("com/datecs/api/printer/ProtocolAdapter$Channel", DoNotGenerateAcw=true)]
		public sealed partial class Channel : global::Java.Lang.Object {

			/// <summary>
			/// Channel keeps its own class reference, separate from the outer class, because its
			/// methods belong to a different Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/datecs/api/printer/ProtocolAdapter$Channel", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Channel); }
			}

			/// <summary>
			/// Used when a Java Channel, such as one returned by GetChannel, is wrapped for .NET.
			/// </summary>
			internal Channel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_getInputStream;
			public global::System.IO.Stream InputStream {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.datecs.api.printer']/class[@name='ProtocolAdapter.Channel']/method[@name='getInputStream' and count(parameter)=0]"
				[Register ("getInputStream", "()Ljava/io/InputStream;", "GetGetInputStreamHandler")]
				get {
					if (id_getInputStream == IntPtr.Zero)
						id_getInputStream = JNIEnv.GetMethodID (class_ref, "getInputStream", "()Ljava/io/InputStream;");
					// Same ownership rule as RawInputStream, applied to this channel's stream.
					return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getInputStream), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_getOutputStream;
			public global::System.IO.Stream OutputStream {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.datecs.api.printer']/class[@name='ProtocolAdapter.Channel']/method[@name='getOutputStream' and count(parameter)=0]"
				[Register ("getOutputStream", "()Ljava/io/OutputStream;", "GetGetOutputStreamHandler")]
				get {
					if (id_getOutputStream == IntPtr.Zero)
						id_getOutputStream = JNIEnv.GetMethodID (class_ref, "getOutputStream", "()Ljava/io/OutputStream;");
					// Same ownership rule as RawOutputStream, applied to this channel's stream.
					return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getOutputStream), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_pullEvent;
			[Register ("pullEvent", "()V", "")]
			public void PullEvent ()
			{
				if (id_pullEvent == IntPtr.Zero)
					id_pullEvent = JNIEnv.GetMethodID (class_ref, "pullEvent", "()V");
				// Calls the Java pullEvent method with no arguments and returns nothing.
				JNIEnv.CallVoidMethod (Handle, id_pullEvent);
			}

			static IntPtr id_setListener_Lcom_datecs_api_printer_ProtocolAdapter_ChannelListener_;
			[Register ("setListener", "(Lcom/datecs/api/printer/ProtocolAdapter$ChannelListener;)V", "")]
			public unsafe void SetListener (global::Com.Datecs.Api.Printer.ProtocolAdapter.IChannelListener listener)
			{
				if (id_setListener_Lcom_datecs_api_printer_ProtocolAdapter_ChannelListener_ == IntPtr.Zero)
					id_setListener_Lcom_datecs_api_printer_ProtocolAdapter_ChannelListener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lcom/datecs/api/printer/ProtocolAdapter$ChannelListener;)V");
				JValue* __args = stackalloc JValue [1];
				// JValue takes the listener's Java handle, so a .NET listener reaches Java only
				// through the Java object it is bound to.
				__args [0] = new JValue (listener);
				JNIEnv.CallVoidMethod (Handle, id_setListener_Lcom_datecs_api_printer_ProtocolAdapter_ChannelListener_, __args);
			}

			/// <summary>
			/// Builds a Java-visible listener whose events report this channel as their sender.
			/// </summary>
			IChannelListenerImplementor __CreateIChannelListenerImplementor ()
			{
				return new IChannelListenerImplementor (this);
			}
		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface so .NET can call it, and
		/// provides the static entry points that carry Java calls into .NET implementations.
		/// </summary>
		[global::Android.Runtime.Register ("com/datecs/api/printer/ProtocolAdapter$ChannelListener", DoNotGenerateAcw=true)]
		internal class IChannelListenerInvoker : global::Java.Lang.Object, IChannelListener {

			/// <summary>
			/// Loaded once per type and used only by Validate to check the class of incoming
			/// handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/datecs/api/printer/ProtocolAdapter$ChannelListener");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IChannelListenerInvoker); }
			}

			/// <summary>
			/// Global reference to the wrapped object's own class; method IDs are looked up against
			/// it, and Dispose frees it.
			/// </summary>
			IntPtr class_ref;

			public static global::Com.Datecs.Api.Printer.ProtocolAdapter.IChannelListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Datecs.Api.Printer.ProtocolAdapter.IChannelListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base-constructor argument, so a handle of the wrong class throws
			/// InvalidCastException, naming the actual class, before any wrapper is bound to it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.datecs.api.printer.ProtocolAdapter.ChannelListener"));
				return handle;
			}

			/// <summary>
			/// The reference is zeroed after deletion, so a second Dispose does not delete it
			/// again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IChannelListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference; it is promoted to a global reference
				// so it lasts as long as this wrapper, and the local one is then dropped.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Static cache that keeps a single native-callable delegate alive; the handler name in
			/// the interface's Register attribute points at the getter below.
			/// </summary>
			static Delegate cb_onLowBattery_Z;
			static Delegate GetOnLowBattery_ZHandler ()
			{
				if (cb_onLowBattery_Z == null)
					cb_onLowBattery_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnLowBattery_Z);
				return cb_onLowBattery_Z;
			}

			/// <summary>
			/// Entry point from Java: finds the .NET object for native__this without taking over
			/// that reference, then forwards the boolean to its OnLowBattery.
			/// </summary>
			static void n_OnLowBattery_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Datecs.Api.Printer.ProtocolAdapter.IChannelListener __this = global::Java.Lang.Object.GetObject<global::Com.Datecs.Api.Printer.ProtocolAdapter.IChannelListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnLowBattery (p0);
			}

			/// <summary>
			/// These IDs are instance fields, not static, because they are looked up against this
			/// instance's class_ref.
			/// </summary>
			IntPtr id_onLowBattery_Z;
			public unsafe void OnLowBattery (bool p0)
			{
				if (id_onLowBattery_Z == IntPtr.Zero)
					id_onLowBattery_Z = JNIEnv.GetMethodID (class_ref, "onLowBattery", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Calls the Java listener's onLowBattery with the boolean as its only argument.
				JNIEnv.CallVoidMethod (Handle, id_onLowBattery_Z, __args);
			}

			static Delegate cb_onOverHeated_Z;
			/// <summary>
			/// Same delegate caching as the low-battery handler, for the overheated callback.
			/// </summary>
			static Delegate GetOnOverHeated_ZHandler ()
			{
				if (cb_onOverHeated_Z == null)
					cb_onOverHeated_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnOverHeated_Z);
				return cb_onOverHeated_Z;
			}

			/// <summary>
			/// Forwards Java's overheated callback and its boolean to the .NET listener.
			/// </summary>
			static void n_OnOverHeated_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Datecs.Api.Printer.ProtocolAdapter.IChannelListener __this = global::Java.Lang.Object.GetObject<global::Com.Datecs.Api.Printer.ProtocolAdapter.IChannelListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnOverHeated (p0);
			}

			IntPtr id_onOverHeated_Z;
			public unsafe void OnOverHeated (bool p0)
			{
				if (id_onOverHeated_Z == IntPtr.Zero)
					id_onOverHeated_Z = JNIEnv.GetMethodID (class_ref, "onOverHeated", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onOverHeated_Z, __args);
			}

			static Delegate cb_onPaperReady_Z;
			/// <summary>
			/// Same delegate caching, for the paper-ready callback.
			/// </summary>
			static Delegate GetOnPaperReady_ZHandler ()
			{
				if (cb_onPaperReady_Z == null)
					cb_onPaperReady_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnPaperReady_Z);
				return cb_onPaperReady_Z;
			}

			/// <summary>
			/// Forwards Java's paper-ready callback and its boolean to the .NET listener.
			/// </summary>
			static void n_OnPaperReady_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Datecs.Api.Printer.ProtocolAdapter.IChannelListener __this = global::Java.Lang.Object.GetObject<global::Com.Datecs.Api.Printer.ProtocolAdapter.IChannelListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnPaperReady (p0);
			}

			IntPtr id_onPaperReady_Z;
			public unsafe void OnPaperReady (bool p0)
			{
				if (id_onPaperReady_Z == IntPtr.Zero)
					id_onPaperReady_Z = JNIEnv.GetMethodID (class_ref, "onPaperReady", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onPaperReady_Z, __args);
			}

			static Delegate cb_onReadBarcode;
			/// <summary>
			/// The barcode, card and encrypted-card callbacks carry no arguments, so their
			/// delegates take only the environment and object pointers.
			/// </summary>
			static Delegate GetOnReadBarcodeHandler ()
			{
				if (cb_onReadBarcode == null)
					cb_onReadBarcode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReadBarcode);
				return cb_onReadBarcode;
			}

			/// <summary>
			/// Forwards Java's barcode callback to the .NET listener.
			/// </summary>
			static void n_OnReadBarcode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Datecs.Api.Printer.ProtocolAdapter.IChannelListener __this = global::Java.Lang.Object.GetObject<global::Com.Datecs.Api.Printer.ProtocolAdapter.IChannelListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnReadBarcode ();
			}

			IntPtr id_onReadBarcode;
			public void OnReadBarcode ()
			{
				if (id_onReadBarcode == IntPtr.Zero)
					id_onReadBarcode = JNIEnv.GetMethodID (class_ref, "onReadBarcode", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onReadBarcode);
			}

			static Delegate cb_onReadCard;
			static Delegate GetOnReadCardHandler ()
			{
				if (cb_onReadCard == null)
					cb_onReadCard = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReadCard);
				return cb_onReadCard;
			}

			/// <summary>
			/// Forwards Java's card callback to the .NET listener.
			/// </summary>
			static void n_OnReadCard (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Datecs.Api.Printer.ProtocolAdapter.IChannelListener __this = global::Java.Lang.Object.GetObject<global::Com.Datecs.Api.Printer.ProtocolAdapter.IChannelListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnReadCard ();
			}

			IntPtr id_onReadCard;
			public void OnReadCard ()
			{
				if (id_onReadCard == IntPtr.Zero)
					id_onReadCard = JNIEnv.GetMethodID (class_ref, "onReadCard", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onReadCard);
			}

			static Delegate cb_onReadEncryptedCard;
			static Delegate GetOnReadEncryptedCardHandler ()
			{
				if (cb_onReadEncryptedCard == null)
					cb_onReadEncryptedCard = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReadEncryptedCard);
				return cb_onReadEncryptedCard;
			}

			/// <summary>
			/// Forwards Java's encrypted-card callback to the .NET listener.
			/// </summary>
			static void n_OnReadEncryptedCard (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Datecs.Api.Printer.ProtocolAdapter.IChannelListener __this = global::Java.Lang.Object.GetObject<global::Com.Datecs.Api.Printer.ProtocolAdapter.IChannelListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnReadEncryptedCard ();
			}

			IntPtr id_onReadEncryptedCard;
			public void OnReadEncryptedCard ()
			{
				if (id_onReadEncryptedCard == IntPtr.Zero)
					id_onReadEncryptedCard = JNIEnv.GetMethodID (class_ref, "onReadEncryptedCard", "()V");
				// Calls the Java onReadEncryptedCard with no arguments through the lazily cached
				// ID.
				JNIEnv.CallVoidMethod (Handle, id_onReadEncryptedCard);
			}
		}

		[Register ("com/datecs/api/printer/ProtocolAdapter$ChannelListener", "", "Com.Datecs.Api.Printer.ProtocolAdapter/IChannelListenerInvoker")]
		public partial interface IChannelListener : IJavaObject {

			/// <summary>
			/// Each handler string names the static getter and the invoker type that the runtime
			/// uses to connect this Java callback to .NET.
			/// </summary>
			[Register ("onLowBattery", "(Z)V", "GetOnLowBattery_ZHandler:Com.Datecs.Api.Printer.ProtocolAdapter/IChannelListenerInvoker, VallaBex")]
			void OnLowBattery (bool p0);

			[Register ("onOverHeated", "(Z)V", "GetOnOverHeated_ZHandler:Com.Datecs.Api.Printer.ProtocolAdapter/IChannelListenerInvoker, VallaBex")]
			void OnOverHeated (bool p0);

			[Register ("onPaperReady", "(Z)V", "GetOnPaperReady_ZHandler:Com.Datecs.Api.Printer.ProtocolAdapter/IChannelListenerInvoker, VallaBex")]
			void OnPaperReady (bool p0);

			[Register ("onReadBarcode", "()V", "GetOnReadBarcodeHandler:Com.Datecs.Api.Printer.ProtocolAdapter/IChannelListenerInvoker, VallaBex")]
			void OnReadBarcode ();

			[Register ("onReadCard", "()V", "GetOnReadCardHandler:Com.Datecs.Api.Printer.ProtocolAdapter/IChannelListenerInvoker, VallaBex")]
			void OnReadCard ();

			[Register ("onReadEncryptedCard", "()V", "GetOnReadEncryptedCardHandler:Com.Datecs.Api.Printer.ProtocolAdapter/IChannelListenerInvoker, VallaBex")]
			void OnReadEncryptedCard ();

		}

		[global::Android.Runtime.Register ("mono/com/datecs/api/printer/ProtocolAdapter_ChannelListenerImplementor")]
		internal sealed partial class IChannelListenerImplementor : global::Java.Lang.Object, IChannelListener {
			/// <summary>
			/// Passed as the sender to every handler; for implementors built by a Channel, this is
			/// that channel.
			/// </summary>
			object sender;
			
			/// <summary>
			/// Creates the Java peer with its no-argument constructor in two steps, then stores the
			/// sender.
			/// </summary>
			public IChannelListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/datecs/api/printer/ProtocolAdapter_ChannelListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}
			
			public void OnLowBattery (bool p0)
			{
				// The handler is copied to a local first, so clearing the field between the null
				// check and the call cannot cause a null invocation.
				global::System.EventHandler<global::Com.Datecs.Api.Printer.ProtocolAdapter.LowBatteryEventArgs> handler = OnLowBatteryHandler;
				if (handler != null)
					handler (this.sender, new global::Com.Datecs.Api.Printer.ProtocolAdapter.LowBatteryEventArgs (p0));
			}
			
			public void OnOverHeated (bool p0)
			{
				global::System.EventHandler<global::Com.Datecs.Api.Printer.ProtocolAdapter.OverHeatedEventArgs> handler = OnOverHeatedHandler;
				if (handler != null)
					handler (this.sender, new global::Com.Datecs.Api.Printer.ProtocolAdapter.OverHeatedEventArgs (p0));
			}
			
			public void OnPaperReady (bool p0)
			{
				global::System.EventHandler<global::Com.Datecs.Api.Printer.ProtocolAdapter.PaperReadyEventArgs> handler = OnPaperReadyHandler;
				if (handler != null)
					handler (this.sender, new global::Com.Datecs.Api.Printer.ProtocolAdapter.PaperReadyEventArgs (p0));
			}
			
			/// <summary>
			/// Callbacks without arguments raise a plain EventArgs.
			/// </summary>
			public void OnReadBarcode ()
			{
				global::System.EventHandler handler = OnReadBarcodeHandler;
				if (handler != null)
					handler (this.sender, new global::System.EventArgs ());
			}
			
			public void OnReadCard ()
			{
				global::System.EventHandler handler = OnReadCardHandler;
				if (handler != null)
					handler (this.sender, new global::System.EventArgs ());
			}
			
			public void OnReadEncryptedCard ()
			{
				global::System.EventHandler handler = OnReadEncryptedCardHandler;
				if (handler != null)
					handler (this.sender, new global::System.EventArgs ());
			}
			
			/// <summary>
			/// True only when all six handler fields are null; a single assigned handler makes it
			/// false.
			/// </summary>
			internal static bool __IsEmpty (IChannelListenerImplementor value)
			{
				return value.OnLowBatteryHandler == null && value.OnOverHeatedHandler == null && value.OnPaperReadyHandler == null && value.OnReadBarcodeHandler == null && value.OnReadCardHandler == null && value.OnReadEncryptedCardHandler == null;
			}
		}
	}
}
