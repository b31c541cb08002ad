/*
 * Keeps the obsolete name MiuraInterfaceListenerConsts as a subclass of MiuraInterfaceListener,
 * registered to the same Java class, so the inherited constants stay reachable.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Albenix.Sdk
{
	[global::Android.Runtime.Register ("com/albenix/sdk/MiuraInterfaceListener", DoNotGenerateAcw = true)]
	[Obsolete ("Use the 'MiuraInterfaceListener' type. This type will be removed in a future release.")]
	public abstract partial class MiuraInterfaceListenerConsts : global::Com.Albenix.Sdk.MiuraInterfaceListener
	{
		/// <summary>
		/// The private constructor stops code outside this class from deriving from it.
		/// </summary>
		private MiuraInterfaceListenerConsts () : base ()
		{
		}
	}
}
