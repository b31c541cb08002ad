/*
 * Wraps a Java signature-pad view so .NET code can use it as a RelativeLayout subclass, and lets
 * Java call back into .NET overrides. Each member looks up its JNI method ID on first use, caches
 * it in a static field, and calls the Java method through this object's Handle. The call is
 * virtual when the runtime type is exactly SignaturePad and non-virtual against ThresholdClass for
 * managed subclasses. The n_ methods and their Get…Handler factories are the reverse path: Java
 * reaches the managed peer through them. ClearEvent, Signed and StartSigning share one listener
 * implementor, which is handed to Java through SetOnSignedListener.
 */
using System;
using Android.Runtime;
using Android.Widget;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Signaturepad.Views;

[Register("com/jalrania/android/sdk/signaturepad/views/SignaturePad", DoNotGenerateAcw = true)]
public class SignaturePad : RelativeLayout
{
	/// <summary>
	/// Filled by JNIEnv.FindClass through its ref parameter on first access of class_ref and reused
	/// afterwards; zero until then.
	/// </summary>
	internal static nint java_class_handle;

	/// <summary>
	/// Constructor method ID, resolved only the first time an instance of exactly SignaturePad is
	/// created from .NET.
	/// </summary>
	private static nint id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;

	/// <summary>
	/// Each cb_ field holds the delegate that Java invokes for one method. It is built on first
	/// request by its Get…Handler, and the static field keeps it reachable for as long as the
	/// native side may call it.
	/// </summary>
	private static Delegate cb_isEmpty;

	/// <summary>
	/// Each id_ field caches the JNI method ID for one Java method; zero means it has not been
	/// looked up yet.
	/// </summary>
	private static nint id_isEmpty;

	private static Delegate cb_getSignatureBitmap;

	private static Delegate cb_setSignatureBitmap_Landroid_graphics_Bitmap_;

	private static nint id_getSignatureBitmap;

	private static nint id_setSignatureBitmap_Landroid_graphics_Bitmap_;

	private static Delegate cb_getSignatureSvg;

	private static nint id_getSignatureSvg;

	private static Delegate cb_getTransparentSignatureBitmap;

	private static nint id_getTransparentSignatureBitmap;

	private static Delegate cb_getTrimmedSignatureSvg;

	private static nint id_getTrimmedSignatureSvg;

	private static Delegate cb_clear;

	private static nint id_clear;

	private static Delegate cb_getObjectPoints;

	private static nint id_getObjectPoints;

	private static Delegate cb_getTransparentSignatureBitmap_Z;

	private static nint id_getTransparentSignatureBitmap_Z;

	private static Delegate cb_setMaxWidth_F;

	private static nint id_setMaxWidth_F;

	private static Delegate cb_setMinWidth_F;

	private static nint id_setMinWidth_F;

	private static Delegate cb_setOnSignedListener_Lcom_jalrania_android_sdk_signaturepad_views_OnSignedListener_;

	private static nint id_setOnSignedListener_Lcom_jalrania_android_sdk_signaturepad_views_OnSignedListener_;

	private static Delegate cb_setPenColor_I;

	private static nint id_setPenColor_I;

	private static Delegate cb_setPenColorRes_I;

	private static nint id_setPenColorRes_I;

	private static Delegate cb_setVelocityFilterWeight_F;

	private static nint id_setVelocityFilterWeight_F;

	/// <summary>
	/// Holds the single implementor that the three events attach their handlers to. Because the
	/// reference is weak, the event helpers create and register a new implementor whenever this
	/// target is gone.
	/// </summary>
	private WeakReference weak_implementor_SetOnSignedListener;

	internal static nint class_ref
	{
		get
		{
			// Passing java_class_handle by ref lets FindClass store the class reference there, so
			// only the first access pays for the lookup.
			return JNIEnv.FindClass("com/jalrania/android/sdk/signaturepad/views/SignaturePad", ref java_class_handle);
		}
	}

	/// <summary>
	/// ThresholdClass and ThresholdType are compared against the runtime type by every member to
	/// choose between virtual and non-virtual Java calls.
	/// </summary>
	protected override nint ThresholdClass => class_ref;

	protected override Type ThresholdType => typeof(SignaturePad);

	public virtual bool IsEmpty
	{
		[Register("isEmpty", "()Z", "GetIsEmptyHandler")]
		get
		{
			// A method ID stays valid for as long as the class is loaded, so it is looked up once
			// and then reused by every instance.
			if (id_isEmpty == IntPtr.Zero)
			{
				id_isEmpty = JNIEnv.GetMethodID(class_ref, "isEmpty", "()Z");
			}
			// Example: a subclass MyPad overrides IsEmpty and calls base.IsEmpty. A virtual Java
			// call would dispatch through n_IsEmpty back into MyPad.IsEmpty and recurse without
			// end. The non-virtual call below instead runs the Java class's own isEmpty.
			if (((object)this).GetType() == ThresholdType)
			{
				return JNIEnv.CallBooleanMethod(((Java.Lang.Object)this).Handle, id_isEmpty);
			}
			// This branch looks up the method ID against ThresholdClass on each call instead of
			// reading id_isEmpty.
			return JNIEnv.CallNonvirtualBooleanMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isEmpty", "()Z"));
		}
	}

	public virtual unsafe global::Android.Graphics.Bitmap SignatureBitmap
	{
		[Register("getSignatureBitmap", "()Landroid/graphics/Bitmap;", "GetGetSignatureBitmapHandler")]
		get
		{
			if (id_getSignatureBitmap == IntPtr.Zero)
			{
				id_getSignatureBitmap = JNIEnv.GetMethodID(class_ref, "getSignatureBitmap", "()Landroid/graphics/Bitmap;");
			}
			if (((object)this).GetType() == ThresholdType)
			{
				// TransferLocalRef hands the local reference returned by Java to the wrapper,
				// which releases it. A null Java result produces a null Bitmap.
				return Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(JNIEnv.CallObjectMethod(((Java.Lang.Object)this).Handle, id_getSignatureBitmap), JniHandleOwnership.TransferLocalRef);
			}
			return Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(JNIEnv.CallNonvirtualObjectMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getSignatureBitmap", "()Landroid/graphics/Bitmap;")), JniHandleOwnership.TransferLocalRef);
		}
		[Register("setSignatureBitmap", "(Landroid/graphics/Bitmap;)V", "GetSetSignatureBitmap_Landroid_graphics_Bitmap_Handler")]
		set
		{
			if (id_setSignatureBitmap_Landroid_graphics_Bitmap_ == IntPtr.Zero)
			{
				id_setSignatureBitmap_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID(class_ref, "setSignatureBitmap", "(Landroid/graphics/Bitmap;)V");
			}
			// One argument slot on the stack, valid only for this call. A null value is passed to
			// Java as a null reference.
			JValue* intPtr = stackalloc JValue[1];
			intPtr[0] = new JValue((IJavaObject)value);
			if (((object)this).GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(((Java.Lang.Object)this).Handle, id_setSignatureBitmap_Landroid_graphics_Bitmap_, intPtr);
			}
			else
			{
				JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setSignatureBitmap", "(Landroid/graphics/Bitmap;)V"), intPtr);
			}
		}
	}

	public virtual string SignatureSvg
	{
		[Register("getSignatureSvg", "()Ljava/lang/String;", "GetGetSignatureSvgHandler")]
		get
		{
			if (id_getSignatureSvg == IntPtr.Zero)
			{
				id_getSignatureSvg = JNIEnv.GetMethodID(class_ref, "getSignatureSvg", "()Ljava/lang/String;");
			}
			if (((object)this).GetType() == ThresholdType)
			{
				// GetString copies the Java string into a .NET string and releases the local
				// reference; a null Java string yields null.
				return JNIEnv.GetString(JNIEnv.CallObjectMethod(((Java.Lang.Object)this).Handle, id_getSignatureSvg), JniHandleOwnership.TransferLocalRef);
			}
			return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getSignatureSvg", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	public virtual global::Android.Graphics.Bitmap TransparentSignatureBitmap
	{
		[Register("getTransparentSignatureBitmap", "()Landroid/graphics/Bitmap;", "GetGetTransparentSignatureBitmapHandler")]
		get
		{
			if (id_getTransparentSignatureBitmap == IntPtr.Zero)
			{
				id_getTransparentSignatureBitmap = JNIEnv.GetMethodID(class_ref, "getTransparentSignatureBitmap", "()Landroid/graphics/Bitmap;");
			}
			if (((object)this).GetType() == ThresholdType)
			{
				return Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(JNIEnv.CallObjectMethod(((Java.Lang.Object)this).Handle, id_getTransparentSignatureBitmap), JniHandleOwnership.TransferLocalRef);
			}
			return Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(JNIEnv.CallNonvirtualObjectMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getTransparentSignatureBitmap", "()Landroid/graphics/Bitmap;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	public virtual string TrimmedSignatureSvg
	{
		[Register("getTrimmedSignatureSvg", "()Ljava/lang/String;", "GetGetTrimmedSignatureSvgHandler")]
		get
		{
			if (id_getTrimmedSignatureSvg == IntPtr.Zero)
			{
				id_getTrimmedSignatureSvg = JNIEnv.GetMethodID(class_ref, "getTrimmedSignatureSvg", "()Ljava/lang/String;");
			}
			if (((object)this).GetType() == ThresholdType)
			{
				// Same conversion as SignatureSvg, but calling the getTrimmedSignatureSvg method.
				return JNIEnv.GetString(JNIEnv.CallObjectMethod(((Java.Lang.Object)this).Handle, id_getTrimmedSignatureSvg), JniHandleOwnership.TransferLocalRef);
			}
			return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getTrimmedSignatureSvg", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	public event EventHandler ClearEvent
	{
		add
		{
			// On the first handler the helper creates an implementor through
			// __CreateIOnSignedListenerImplementor, registers it with SetOnSignedListener and
			// stores it in the weak field. Later additions reuse the live implementor and only
			// append to OnClearHandler.
			EventHelper.AddEventHandler<IOnSignedListener, IOnSignedListenerImplementor>(ref weak_implementor_SetOnSignedListener, __CreateIOnSignedListenerImplementor, SetOnSignedListener, delegate(IOnSignedListenerImplementor __h)
			{
				__h.OnClearHandler += value;
			});
		}
		remove
		{
			// After removing the handler, __IsEmpty checks whether the shared implementor has any
			// handlers left. Only then is the Java listener detached with
			// SetOnSignedListener(null). Removing the last Clear handler while Signed or
			// StartSigning handlers remain keeps the listener in place.
			EventHelper.RemoveEventHandler<IOnSignedListener, IOnSignedListenerImplementor>(ref weak_implementor_SetOnSignedListener, IOnSignedListenerImplementor.__IsEmpty, delegate
			{
				SetOnSignedListener(null);
			}, delegate(IOnSignedListenerImplementor __h)
			{
				__h.OnClearHandler -= value;
			});
		}
	}

	public event EventHandler Signed
	{
		add
		{
			// Shares the implementor with ClearEvent and StartSigning. Adding here after a Clear
			// handler exists calls no SetOnSignedListener again while the implementor is alive.
			EventHelper.AddEventHandler<IOnSignedListener, IOnSignedListenerImplementor>(ref weak_implementor_SetOnSignedListener, __CreateIOnSignedListenerImplementor, SetOnSignedListener, delegate(IOnSignedListenerImplementor __h)
			{
				__h.OnSignedHandler += value;
			});
		}
		remove
		{
			// Detaching happens only once the implementor reports no handlers on any of its three
			// delegates.
			EventHelper.RemoveEventHandler<IOnSignedListener, IOnSignedListenerImplementor>(ref weak_implementor_SetOnSignedListener, IOnSignedListenerImplementor.__IsEmpty, delegate
			{
				SetOnSignedListener(null);
			}, delegate(IOnSignedListenerImplementor __h)
			{
				__h.OnSignedHandler -= value;
			});
		}
	}

	public event EventHandler StartSigning
	{
		add
		{
			// Same shared-implementor scheme as the other two events, attaching to
			// OnStartSigningHandler.
			EventHelper.AddEventHandler<IOnSignedListener, IOnSignedListenerImplementor>(ref weak_implementor_SetOnSignedListener, __CreateIOnSignedListenerImplementor, SetOnSignedListener, delegate(IOnSignedListenerImplementor __h)
			{
				__h.OnStartSigningHandler += value;
			});
		}
		remove
		{
			EventHelper.RemoveEventHandler<IOnSignedListener, IOnSignedListenerImplementor>(ref weak_implementor_SetOnSignedListener, IOnSignedListenerImplementor.__IsEmpty, delegate
			{
				SetOnSignedListener(null);
			}, delegate(IOnSignedListenerImplementor __h)
			{
				__h.OnStartSigningHandler -= value;
			});
		}
	}

	/// <summary>
	/// Used by the runtime to wrap an existing Java instance. The transfer value states whether
	/// this wrapper takes ownership of javaReference.
	/// </summary>
	protected SignaturePad(nint javaReference, JniHandleOwnership transfer)
		: base(javaReference, transfer)
	{
	}

	[Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
	public unsafe SignaturePad(global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
		: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Handle may already be set when the runtime is building this peer for a Java-created
		// object; the Java constructor must then not run again.
		if (Handle == IntPtr.Zero)
		{
			JValue* intPtr = stackalloc JValue[2];
			intPtr[0] = new JValue((IJavaObject)context);
			intPtr[1] = new JValue((IJavaObject)attrs);
			// Managed subclasses need an instance of their own Java peer type, so creation goes
			// through the runtime type rather than class_ref.
			if (((object)this).GetType() != typeof(SignaturePad))
			{
				// Creation is split in two so that SetHandle binds this object to the allocated
				// Java instance before the Java constructor runs. Overridden methods the
				// constructor calls can then find this managed peer.
				SetHandle(JNIEnv.StartCreateInstance(((object)this).GetType(), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", intPtr), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", intPtr);
				return;
			}
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
			{
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			}
			// Exact-type path: the Java class is allocated and its constructor invoked through the
			// cached constructor ID, in the same two steps.
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, intPtr), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, intPtr);
		}
	}

	/// <summary>
	/// The Register attribute on IsEmpty names this method. The runtime calls it when it binds
	/// native methods for a managed subclass; it returns the same delegate on every call.
	/// </summary>
	private static Delegate GetIsEmptyHandler()
	{
		if (cb_isEmpty == null)
		{
			cb_isEmpty = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsEmpty);
		}
		return cb_isEmpty;
	}

	/// <summary>
	/// Java-to-managed entry point. It finds the existing managed peer for native__this without
	/// taking ownership of the caller's reference, then reads the virtual property so a subclass
	/// override runs.
	/// </summary>
	private static bool n_IsEmpty(IntPtr jnienv, IntPtr native__this)
	{
		SignaturePad signaturePad = Java.Lang.Object.GetObject<SignaturePad>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return signaturePad.IsEmpty;
	}

	private static Delegate GetGetSignatureBitmapHandler()
	{
		if (cb_getSignatureBitmap == null)
		{
			cb_getSignatureBitmap = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetSignatureBitmap);
		}
		return cb_getSignatureBitmap;
	}

	private static IntPtr n_GetSignatureBitmap(IntPtr jnienv, IntPtr native__this)
	{
		SignaturePad signaturePad = Java.Lang.Object.GetObject<SignaturePad>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Returns a new local reference for Java to own; a null bitmap becomes a zero handle.
		return JNIEnv.ToLocalJniHandle(signaturePad.SignatureBitmap);
	}

	private static Delegate GetSetSignatureBitmap_Landroid_graphics_Bitmap_Handler()
	{
		if (cb_setSignatureBitmap_Landroid_graphics_Bitmap_ == null)
		{
			cb_setSignatureBitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetSignatureBitmap_Landroid_graphics_Bitmap_);
		}
		return cb_setSignatureBitmap_Landroid_graphics_Bitmap_;
	}

	private static void n_SetSignatureBitmap_Landroid_graphics_Bitmap_(IntPtr jnienv, IntPtr native__this, IntPtr native_signature)
	{
		SignaturePad signaturePad = Java.Lang.Object.GetObject<SignaturePad>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Wraps the incoming bitmap without taking ownership, since the reference belongs to the
		// Java caller.
		global::Android.Graphics.Bitmap bitmap = Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(native_signature, JniHandleOwnership.DoNotTransfer);
		signaturePad.SignatureBitmap = bitmap;
	}

	private static Delegate GetGetSignatureSvgHandler()
	{
		if (cb_getSignatureSvg == null)
		{
			cb_getSignatureSvg = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetSignatureSvg);
		}
		return cb_getSignatureSvg;
	}

	private static IntPtr n_GetSignatureSvg(IntPtr jnienv, IntPtr native__this)
	{
		SignaturePad signaturePad = Java.Lang.Object.GetObject<SignaturePad>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// NewString creates a Java string from the managed result, which Java receives as the
		// method's return value.
		return JNIEnv.NewString(signaturePad.SignatureSvg);
	}

	private static Delegate GetGetTransparentSignatureBitmapHandler()
	{
		if (cb_getTransparentSignatureBitmap == null)
		{
			cb_getTransparentSignatureBitmap = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetTransparentSignatureBitmap);
		}
		return cb_getTransparentSignatureBitmap;
	}

	private static IntPtr n_GetTransparentSignatureBitmap(IntPtr jnienv, IntPtr native__this)
	{
		SignaturePad signaturePad = Java.Lang.Object.GetObject<SignaturePad>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Same as n_GetSignatureBitmap, but for the transparent bitmap property.
		return JNIEnv.ToLocalJniHandle(signaturePad.TransparentSignatureBitmap);
	}

	private static Delegate GetGetTrimmedSignatureSvgHandler()
	{
		if (cb_getTrimmedSignatureSvg == null)
		{
			cb_getTrimmedSignatureSvg = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetTrimmedSignatureSvg);
		}
		return cb_getTrimmedSignatureSvg;
	}

	private static IntPtr n_GetTrimmedSignatureSvg(IntPtr jnienv, IntPtr native__this)
	{
		SignaturePad signaturePad = Java.Lang.Object.GetObject<SignaturePad>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewString(signaturePad.TrimmedSignatureSvg);
	}

	private static Delegate GetClearHandler()
	{
		if (cb_clear == null)
		{
			cb_clear = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Clear);
		}
		return cb_clear;
	}

	/// <summary>
	/// Reached when Java calls clear on an object whose managed class overrides Clear.
	/// </summary>
	private static void n_Clear(IntPtr jnienv, IntPtr native__this)
	{
		SignaturePad signaturePad = Java.Lang.Object.GetObject<SignaturePad>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		signaturePad.Clear();
	}

	[Register("clear", "()V", "GetClearHandler")]
	public virtual void Clear()
	{
		if (id_clear == IntPtr.Zero)
		{
			id_clear = JNIEnv.GetMethodID(class_ref, "clear", "()V");
		}
		// Same virtual or non-virtual dispatch as in IsEmpty, with no arguments and no result.
		if (((object)this).GetType() == ThresholdType)
		{
			JNIEnv.CallVoidMethod(((Java.Lang.Object)this).Handle, id_clear);
		}
		else
		{
			JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "clear", "()V"));
		}
	}

	private static Delegate GetGetObjectPointsHandler()
	{
		if (cb_getObjectPoints == null)
		{
			cb_getObjectPoints = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetObjectPoints);
		}
		return cb_getObjectPoints;
	}

	private static IntPtr n_GetObjectPoints(IntPtr jnienv, IntPtr native__this)
	{
		SignaturePad signaturePad = Java.Lang.Object.GetObject<SignaturePad>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// NewArray copies the managed int array into a new Java int array for the caller.
		return JNIEnv.NewArray(signaturePad.GetObjectPoints());
	}

	[Register("getObjectPoints", "()[I", "GetGetObjectPointsHandler")]
	public virtual int[] GetObjectPoints()
	{
		if (id_getObjectPoints == IntPtr.Zero)
		{
			id_getObjectPoints = JNIEnv.GetMethodID(class_ref, "getObjectPoints", "()[I");
		}
		if (((object)this).GetType() == ThresholdType)
		{
			// GetArray copies the elements of the returned Java int array into a new managed int[]
			// and releases the local reference; typeof(int) sets the element type.
			return (int[])JNIEnv.GetArray(JNIEnv.CallObjectMethod(((Java.Lang.Object)this).Handle, id_getObjectPoints), JniHandleOwnership.TransferLocalRef, typeof(int));
		}
		return (int[])JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getObjectPoints", "()[I")), JniHandleOwnership.TransferLocalRef, typeof(int));
	}

	private static Delegate GetGetTransparentSignatureBitmap_ZHandler()
	{
		if (cb_getTransparentSignatureBitmap_Z == null)
		{
			cb_getTransparentSignatureBitmap_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>)n_GetTransparentSignatureBitmap_Z);
		}
		return cb_getTransparentSignatureBitmap_Z;
	}

	/// <summary>
	/// Java passes the flag as a primitive boolean, so it arrives here directly as a bool.
	/// </summary>
	private static IntPtr n_GetTransparentSignatureBitmap_Z(IntPtr jnienv, IntPtr native__this, bool trimBlankSpace)
	{
		SignaturePad signaturePad = Java.Lang.Object.GetObject<SignaturePad>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle(signaturePad.GetTransparentSignatureBitmap(trimBlankSpace));
	}

	[Register("getTransparentSignatureBitmap", "(Z)Landroid/graphics/Bitmap;", "GetGetTransparentSignatureBitmap_ZHandler")]
	public virtual unsafe global::Android.Graphics.Bitmap GetTransparentSignatureBitmap(bool trimBlankSpace)
	{
		// This overload has its own method ID because the JNI signature differs from the
		// parameterless getTransparentSignatureBitmap.
		if (id_getTransparentSignatureBitmap_Z == IntPtr.Zero)
		{
			id_getTransparentSignatureBitmap_Z = JNIEnv.GetMethodID(class_ref, "getTransparentSignatureBitmap", "(Z)Landroid/graphics/Bitmap;");
		}
		JValue* intPtr = stackalloc JValue[1];
		// Packs trimBlankSpace as a JNI boolean argument.
		intPtr[0] = new JValue(trimBlankSpace);
		if (((object)this).GetType() == ThresholdType)
		{
			return Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(JNIEnv.CallObjectMethod(((Java.Lang.Object)this).Handle, id_getTransparentSignatureBitmap_Z, intPtr), JniHandleOwnership.TransferLocalRef);
		}
		return Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(JNIEnv.CallNonvirtualObjectMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getTransparentSignatureBitmap", "(Z)Landroid/graphics/Bitmap;"), intPtr), JniHandleOwnership.TransferLocalRef);
	}

	private static Delegate GetSetMaxWidth_FHandler()
	{
		if (cb_setMaxWidth_F == null)
		{
			cb_setMaxWidth_F = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float>)n_SetMaxWidth_F);
		}
		return cb_setMaxWidth_F;
	}

	private static void n_SetMaxWidth_F(IntPtr jnienv, IntPtr native__this, float maxWidth)
	{
		SignaturePad signaturePad = Java.Lang.Object.GetObject<SignaturePad>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Forwards through the virtual method so a managed override of SetMaxWidth receives the
		// Java call.
		signaturePad.SetMaxWidth(maxWidth);
	}

	[Register("setMaxWidth", "(F)V", "GetSetMaxWidth_FHandler")]
	public virtual unsafe void SetMaxWidth(float maxWidth)
	{
		if (id_setMaxWidth_F == IntPtr.Zero)
		{
			id_setMaxWidth_F = JNIEnv.GetMethodID(class_ref, "setMaxWidth", "(F)V");
		}
		JValue* intPtr = stackalloc JValue[1];
		// The float is passed through unchanged; no range check is made on this side.
		intPtr[0] = new JValue(maxWidth);
		if (((object)this).GetType() == ThresholdType)
		{
			JNIEnv.CallVoidMethod(((Java.Lang.Object)this).Handle, id_setMaxWidth_F, intPtr);
		}
		else
		{
			JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setMaxWidth", "(F)V"), intPtr);
		}
	}

	private static Delegate GetSetMinWidth_FHandler()
	{
		if (cb_setMinWidth_F == null)
		{
			cb_setMinWidth_F = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float>)n_SetMinWidth_F);
		}
		return cb_setMinWidth_F;
	}

	private static void n_SetMinWidth_F(IntPtr jnienv, IntPtr native__this, float minWidth)
	{
		SignaturePad signaturePad = Java.Lang.Object.GetObject<SignaturePad>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Mirror of n_SetMaxWidth_F for the minimum width.
		signaturePad.SetMinWidth(minWidth);
	}

	[Register("setMinWidth", "(F)V", "GetSetMinWidth_FHandler")]
	public virtual unsafe void SetMinWidth(float minWidth)
	{
		if (id_setMinWidth_F == IntPtr.Zero)
		{
			id_setMinWidth_F = JNIEnv.GetMethodID(class_ref, "setMinWidth", "(F)V");
		}
		JValue* intPtr = stackalloc JValue[1];
		// Passed through unchanged, with no check against the value given to SetMaxWidth.
		intPtr[0] = new JValue(minWidth);
		if (((object)this).GetType() == ThresholdType)
		{
			JNIEnv.CallVoidMethod(((Java.Lang.Object)this).Handle, id_setMinWidth_F, intPtr);
		}
		else
		{
			JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setMinWidth", "(F)V"), intPtr);
		}
	}

	private static Delegate GetSetOnSignedListener_Lcom_jalrania_android_sdk_signaturepad_views_OnSignedListener_Handler()
	{
		if (cb_setOnSignedListener_Lcom_jalrania_android_sdk_signaturepad_views_OnSignedListener_ == null)
		{
			cb_setOnSignedListener_Lcom_jalrania_android_sdk_signaturepad_views_OnSignedListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetOnSignedListener_Lcom_jalrania_android_sdk_signaturepad_views_OnSignedListener_);
		}
		return cb_setOnSignedListener_Lcom_jalrania_android_sdk_signaturepad_views_OnSignedListener_;
	}

	private static void n_SetOnSignedListener_Lcom_jalrania_android_sdk_signaturepad_views_OnSignedListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
	{
		SignaturePad signaturePad = Java.Lang.Object.GetObject<SignaturePad>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Resolves the Java listener to its managed form without taking ownership of the
		// reference.
		IOnSignedListener onSignedListener = Java.Lang.Object.GetObject<IOnSignedListener>(native_listener, JniHandleOwnership.DoNotTransfer);
		signaturePad.SetOnSignedListener(onSignedListener);
	}

	[Register("setOnSignedListener", "(Lcom/jalrania/android/sdk/signaturepad/views/OnSignedListener;)V", "GetSetOnSignedListener_Lcom_jalrania_android_sdk_signaturepad_views_OnSignedListener_Handler")]
	public virtual unsafe void SetOnSignedListener(IOnSignedListener listener)
	{
		if (id_setOnSignedListener_Lcom_jalrania_android_sdk_signaturepad_views_OnSignedListener_ == IntPtr.Zero)
		{
			id_setOnSignedListener_Lcom_jalrania_android_sdk_signaturepad_views_OnSignedListener_ = JNIEnv.GetMethodID(class_ref, "setOnSignedListener", "(Lcom/jalrania/android/sdk/signaturepad/views/OnSignedListener;)V");
		}
		JValue* intPtr = stackalloc JValue[1];
		// The event remove accessors pass null here once the shared implementor has no handlers
		// left.
		intPtr[0] = new JValue((IJavaObject)listener);
		if (((object)this).GetType() == ThresholdType)
		{
			JNIEnv.CallVoidMethod(((Java.Lang.Object)this).Handle, id_setOnSignedListener_Lcom_jalrania_android_sdk_signaturepad_views_OnSignedListener_, intPtr);
		}
		else
		{
			JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setOnSignedListener", "(Lcom/jalrania/android/sdk/signaturepad/views/OnSignedListener;)V"), intPtr);
		}
	}

	private static Delegate GetSetPenColor_IHandler()
	{
		if (cb_setPenColor_I == null)
		{
			cb_setPenColor_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetPenColor_I);
		}
		return cb_setPenColor_I;
	}

	private static void n_SetPenColor_I(IntPtr jnienv, IntPtr native__this, int color)
	{
		SignaturePad signaturePad = Java.Lang.Object.GetObject<SignaturePad>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Forwards the color int unchanged to the virtual SetPenColor.
		signaturePad.SetPenColor(color);
	}

	[Register("setPenColor", "(I)V", "GetSetPenColor_IHandler")]
	public virtual unsafe void SetPenColor(int color)
	{
		if (id_setPenColor_I == IntPtr.Zero)
		{
			id_setPenColor_I = JNIEnv.GetMethodID(class_ref, "setPenColor", "(I)V");
		}
		JValue* intPtr = stackalloc JValue[1];
		// The color int goes to Java as-is; no conversion or validation happens here.
		intPtr[0] = new JValue(color);
		if (((object)this).GetType() == ThresholdType)
		{
			JNIEnv.CallVoidMethod(((Java.Lang.Object)this).Handle, id_setPenColor_I, intPtr);
		}
		else
		{
			JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setPenColor", "(I)V"), intPtr);
		}
	}

	private static Delegate GetSetPenColorRes_IHandler()
	{
		if (cb_setPenColorRes_I == null)
		{
			cb_setPenColorRes_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetPenColorRes_I);
		}
		return cb_setPenColorRes_I;
	}

	private static void n_SetPenColorRes_I(IntPtr jnienv, IntPtr native__this, int colorRes)
	{
		SignaturePad signaturePad = Java.Lang.Object.GetObject<SignaturePad>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Forwards the resource int unchanged to the virtual SetPenColorRes.
		signaturePad.SetPenColorRes(colorRes);
	}

	[Register("setPenColorRes", "(I)V", "GetSetPenColorRes_IHandler")]
	public virtual unsafe void SetPenColorRes(int colorRes)
	{
		if (id_setPenColorRes_I == IntPtr.Zero)
		{
			id_setPenColorRes_I = JNIEnv.GetMethodID(class_ref, "setPenColorRes", "(I)V");
		}
		JValue* intPtr = stackalloc JValue[1];
		// Passed to Java unchanged; this side does not resolve the value.
		intPtr[0] = new JValue(colorRes);
		if (((object)this).GetType() == ThresholdType)
		{
			JNIEnv.CallVoidMethod(((Java.Lang.Object)this).Handle, id_setPenColorRes_I, intPtr);
		}
		else
		{
			JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setPenColorRes", "(I)V"), intPtr);
		}
	}

	private static Delegate GetSetVelocityFilterWeight_FHandler()
	{
		if (cb_setVelocityFilterWeight_F == null)
		{
			cb_setVelocityFilterWeight_F = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float>)n_SetVelocityFilterWeight_F);
		}
		return cb_setVelocityFilterWeight_F;
	}

	private static void n_SetVelocityFilterWeight_F(IntPtr jnienv, IntPtr native__this, float velocityFilterWeight)
	{
		SignaturePad signaturePad = Java.Lang.Object.GetObject<SignaturePad>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Forwards the weight to the virtual SetVelocityFilterWeight so overrides run.
		signaturePad.SetVelocityFilterWeight(velocityFilterWeight);
	}

	[Register("setVelocityFilterWeight", "(F)V", "GetSetVelocityFilterWeight_FHandler")]
	public virtual unsafe void SetVelocityFilterWeight(float velocityFilterWeight)
	{
		if (id_setVelocityFilterWeight_F == IntPtr.Zero)
		{
			id_setVelocityFilterWeight_F = JNIEnv.GetMethodID(class_ref, "setVelocityFilterWeight", "(F)V");
		}
		JValue* intPtr = stackalloc JValue[1];
		// The float is passed through unchanged; no range check is made on this side.
		intPtr[0] = new JValue(velocityFilterWeight);
		if (((object)this).GetType() == ThresholdType)
		{
			JNIEnv.CallVoidMethod(((Java.Lang.Object)this).Handle, id_setVelocityFilterWeight_F, intPtr);
		}
		else
		{
			JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setVelocityFilterWeight", "(F)V"), intPtr);
		}
	}

	/// <summary>
	/// Factory that the event add accessors pass to EventHelper. Giving the implementor this pad
	/// lets it refer back to the view that raised the listener callbacks.
	/// </summary>
	private IOnSignedListenerImplementor __CreateIOnSignedListenerImplementor()
	{
		return new IOnSignedListenerImplementor(this);
	}
}
