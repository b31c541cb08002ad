/*
 * Exposes a Java status object to C# as four read-only properties. Each getter is registered to a
 * Java method by name and JNI signature, and calls are routed through the named invoker type.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Bean {

	/// <java-name>
	/// com/jalrania/android/sdk/bean/Status
	/// </java-name>
	[Register("com/jalrania/android/sdk/bean/Status", "", "Com.Jalrania.Android.Sdk.Bean.IStatusInvoker")]
	public interface IStatus : global::Android.Runtime.IJavaObject
	{

		int Code {
			/// <java-name>
			/// getCode
			/// </java-name>
			[global::Android.Runtime.Register ("getCode", "()I", "GetGetCodeHandler:Com.Jalrania.Android.Sdk.Bean.IStatusInvoker, VallaBex")]
			get;
		}

		/// <summary>
		/// Read from its own Java getter, not derived from Code in C#.
		/// </summary>
		string CodeInStringFormat {
			/// <java-name>
			/// getCodeInStringFormat
			/// </java-name>
			[global::Android.Runtime.Register ("getCodeInStringFormat", "()Ljava/lang/String;", "GetGetCodeInStringFormatHandler:Com.Jalrania.Android.Sdk.Bean.IStatusInvoker, VallaBex")]
			get;
		}

		/// <summary>
		/// Read through Java getMessage as a Java String.
		/// </summary>
		string Message {
			/// <java-name>
			/// getMessage
			/// </java-name>
			[global::Android.Runtime.Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler:Com.Jalrania.Android.Sdk.Bean.IStatusInvoker, VallaBex")]
			get;
		}

		/// <summary>
		/// Read through Java getName as a Java String.
		/// </summary>
		string Name {
			/// <java-name>
			/// getName
			/// </java-name>
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Jalrania.Android.Sdk.Bean.IStatusInvoker, VallaBex")]
			get;
		}

	}
}
