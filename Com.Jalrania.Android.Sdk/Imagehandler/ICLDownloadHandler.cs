/*
 * Binds three Java interfaces for image download. ICLDownloadHandler starts a download from a
 * string, ICLDownloadService receives a CLErrorResponse or a CLDownloadImageResponse, and
 * ICLGetPhoto reports progress, completion and failure. Failure is typed differently in the two
 * callback interfaces: ICLDownloadService reports it with CLErrorResponse, while ICLGetPhoto uses
 * the same CLDownloadImageResponse type as its success call.
 */
using System;

using Android.Runtime;
using Com.Jalrania.Android.Sdk.Help;
using Com.Jalrania.Android.Sdk.Imagehandler;

namespace Com.Jalrania.Android.Sdk.Imagehandler {
	[global::Android.Runtime.RegisterAttribute("com/jalrania/android/sdk/imagehandler/ICLDownloadHandler", "", "Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadHandlerInvoker")]
	public interface ICLDownloadHandler : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// The single string is the only input the Java method takes, and the void return means
		/// completion is not reported by this call.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("doDownload", "(Ljava/lang/String;)V", "GetDoDownload_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadHandlerInvoker, VallaBex")]
		void DoDownload (string p0);
	}

	[global::Android.Runtime.RegisterAttribute("com/jalrania/android/sdk/imagehandler/ICLDownloadService", "", "Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadServiceInvoker")]
	public interface ICLDownloadService : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.RegisterAttribute ("onDownloadImageError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadServiceInvoker, VallaBex")]
		void OnDownloadImageError (Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		[global::Android.Runtime.RegisterAttribute ("onDownloadImageSuccess", "(Lcom/jalrania/android/sdk/imagehandler/CLDownloadImageResponse;)V", "GetOnDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_Handler:Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadServiceInvoker, VallaBex")]
		void OnDownloadImageSuccess (Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse p0);
	}

	/// <summary>
	/// Both completion methods take a CLDownloadImageResponse, so an implementer tells success from
	/// failure by which method is called, not by the argument's type.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/jalrania/android/sdk/imagehandler/ICLGetPhoto", "", "Com.Jalrania.Android.Sdk.Imagehandler.ICLGetPhotoInvoker")]
	public interface ICLGetPhoto : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.RegisterAttribute ("onDownloadFailed", "(Lcom/jalrania/android/sdk/imagehandler/CLDownloadImageResponse;)V", "GetOnDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_Handler:Com.Jalrania.Android.Sdk.Imagehandler.ICLGetPhotoInvoker, VallaBex")]
		void OnDownloadFailed (Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse p0);

		[global::Android.Runtime.RegisterAttribute ("onDownloaded", "(Lcom/jalrania/android/sdk/imagehandler/CLDownloadImageResponse;)V", "GetOnDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_Handler:Com.Jalrania.Android.Sdk.Imagehandler.ICLGetPhotoInvoker, VallaBex")]
		void OnDownloaded (Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse p0);

		/// <summary>
		/// The parameter is an array of java.lang.Void ([Ljava/lang/Void;); Void cannot be
		/// instantiated in Java, so every element is null and only the array itself and its length
		/// carry anything.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onDownloading", "([Ljava/lang/Void;)V", "GetOnDownloading_arrayLjava_lang_Void_Handler:Com.Jalrania.Android.Sdk.Imagehandler.ICLGetPhotoInvoker, VallaBex")]
		void OnDownloading (global::Java.Lang.Void[] p0);
	}
}
