/*
 * Binds the upload side of the image interfaces. ICLUploadHandler starts an upload from a string,
 * ICLUploadService receives a CLErrorResponse or a CLUploadResponse, and ICLSetPhoto receives a
 * CLUploadResponse or, through OnUploadedExist, a CLErrorResponse.
 */
using System;

using Android.Runtime;
using Com.Jalrania.Android.Sdk.Imagehandler;

namespace Com.Jalrania.Android.Sdk.Imagehandler {
	[global::Android.Runtime.RegisterAttribute("com/jalrania/android/sdk/imagehandler/ICLSetPhoto", "", "Com.Jalrania.Android.Sdk.Imagehandler.ICLSetPhotoInvoker")]
	public interface ICLSetPhoto : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.RegisterAttribute ("onUploaded", "(Lcom/jalrania/android/sdk/imagehandler/CLUploadResponse;)V", "GetOnUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_Handler:Com.Jalrania.Android.Sdk.Imagehandler.ICLSetPhotoInvoker, VallaBex")]
		void OnUploaded (Com.Jalrania.Android.Sdk.Imagehandler.CLUploadResponse p0);

		/// <summary>
		/// OnUploadedExist carries a CLErrorResponse rather than an upload response, so this case
		/// reaches the implementer in the same type used for errors elsewhere.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onUploadedExist", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Imagehandler.ICLSetPhotoInvoker, VallaBex")]
		void OnUploadedExist (Com.Jalrania.Android.Sdk.CLErrorResponse p0);
	}
	
	[global::Android.Runtime.RegisterAttribute("com/jalrania/android/sdk/imagehandler/ICLUploadHandler", "", "Com.Jalrania.Android.Sdk.Imagehandler.ICLUploadHandlerInvoker")]
	public interface ICLUploadHandler : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// As with DoDownload, a single string is all the Java method takes, and its void return
		/// means completion is not signalled by the call.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("doUpload", "(Ljava/lang/String;)V", "GetDoUpload_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Imagehandler.ICLUploadHandlerInvoker, VallaBex")]
		void DoUpload (string p0);
	}

	[global::Android.Runtime.RegisterAttribute("com/jalrania/android/sdk/imagehandler/ICLUploadService", "", "Com.Jalrania.Android.Sdk.Imagehandler.ICLUploadServiceInvoker")]
	public interface ICLUploadService : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// The error and success callbacks take different types, CLErrorResponse and
		/// CLUploadResponse, so an implementer gets the outcome's data in a type that matches its
		/// kind.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onUploadError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnUploadError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Imagehandler.ICLUploadServiceInvoker, VallaBex")]
		void OnUploadError (Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		[global::Android.Runtime.RegisterAttribute ("onUploadSuccess", "(Lcom/jalrania/android/sdk/imagehandler/CLUploadResponse;)V", "GetOnUploadSuccess_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_Handler:Com.Jalrania.Android.Sdk.Imagehandler.ICLUploadServiceInvoker, VallaBex")]
		void OnUploadSuccess (Com.Jalrania.Android.Sdk.Imagehandler.CLUploadResponse p0);
	}

}
