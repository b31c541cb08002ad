/*
 * Marked obsolete; registered to the same Java class as WisepadInterfaceListener and derived from
 * it, with a private constructor that allows no instances or further subclasses.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Albenix.Sdk {
	[global::Android.Runtime.Register ("com/albenix/sdk/WisepadInterfaceListener", DoNotGenerateAcw=true)]
	[global::System.ObsoleteAttribute("Use the 'WisepadInterfaceListener' type. This type will be removed in a future release.")]
	public abstract partial class WisepadInterfaceListenerConsts : global::Com.Albenix.Sdk.WisepadInterfaceListener {
		private WisepadInterfaceListenerConsts ()
		{
		}

	}

}
