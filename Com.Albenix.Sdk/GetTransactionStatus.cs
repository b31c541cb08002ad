using System;
using System.Collections;
using Android.Runtime;
using Android.Content;
using Java.Lang;
using System.Collections.Generic;


namespace Com.Albenix.Sdk
{
    [Register("com/albenix/sdk/GetTransactionStatus", DoNotGenerateAcw = true)]
    public class GetTransactionStatus : Android.OS.AsyncTask
    {
        const string ConstructorSignature = "(Landroid/content/Context;Ljava/lang/String;Lcom/albenix/sdk/TransactionStatusListener;Ljava/util/ArrayList;)V";
        const string DoInBackgroundSignature = "([Ljava/lang/String;)Ljava/lang/String;";
        const string OnPostExecuteSignature = "(Ljava/lang/String;)V";

        internal static IntPtr java_class_handle;
        static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_albenix_sdk_TransactionStatusListener_Ljava_util_ArrayList_;
        static Delegate cb_doInBackground_arrayLjava_lang_String_;
        static IntPtr id_doInBackground_arrayLjava_lang_String_;
        static Delegate cb_onPostExecute_Ljava_lang_String_;
        static IntPtr id_onPostExecute_Ljava_lang_String_;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/albenix/sdk/GetTransactionStatus", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override System.Type ThresholdType
        {
            get { return typeof(GetTransactionStatus); }
        }

        protected GetTransactionStatus(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", ConstructorSignature, "")]
        public unsafe GetTransactionStatus(Context p0, string p1, ITransactionStatusListener p2, IList<string> p3)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr nativeReference = JNIEnv.NewString(p1);
            IntPtr nativeList = JavaList<string>.ToLocalJniHandle(p3);
            try
            {
                JValue* arguments = stackalloc JValue[4];
                arguments[0] = new JValue(p0);
                arguments[1] = new JValue(nativeReference);
                arguments[2] = new JValue(p2);
                arguments[3] = new JValue(nativeList);

                if (GetType() != typeof(GetTransactionStatus))
                {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), ConstructorSignature, arguments), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, ConstructorSignature, arguments);
                    return;
                }

                if (id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_albenix_sdk_TransactionStatusListener_Ljava_util_ArrayList_ == IntPtr.Zero)
                    id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_albenix_sdk_TransactionStatusListener_Ljava_util_ArrayList_ = JNIEnv.GetMethodID(class_ref, "<init>", ConstructorSignature);

                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_albenix_sdk_TransactionStatusListener_Ljava_util_ArrayList_, arguments), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_albenix_sdk_TransactionStatusListener_Ljava_util_ArrayList_, arguments);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeReference);
                JNIEnv.DeleteLocalRef(nativeList);
            }
        }

        protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] parameters)
        {
            string[] values = parameters == null
                ? null
                : System.Array.ConvertAll(parameters, parameter => parameter == null ? null : parameter.ToString());
            string result = DoInBackground(values);
            return result == null ? null : new Java.Lang.String(result);
        }

        static Delegate GetDoInBackground_arrayLjava_lang_String_Handler()
        {
            if (cb_doInBackground_arrayLjava_lang_String_ == null)
                cb_doInBackground_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_DoInBackground_arrayLjava_lang_String_));
            return cb_doInBackground_arrayLjava_lang_String_;
        }

        static IntPtr n_DoInBackground_arrayLjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var task = Java.Lang.Object.GetObject<GetTransactionStatus>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var values = (string[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(string));
            IntPtr result = JNIEnv.NewString(task.DoInBackground(values));
            if (values != null)
                JNIEnv.CopyArray(values, native_p0);
            return result;
        }

        [Register("doInBackground", DoInBackgroundSignature, "GetDoInBackground_arrayLjava_lang_String_Handler")]
        protected virtual unsafe string DoInBackground(params string[] p0)
        {
            if (id_doInBackground_arrayLjava_lang_String_ == IntPtr.Zero)
                id_doInBackground_arrayLjava_lang_String_ = JNIEnv.GetMethodID(class_ref, "doInBackground", DoInBackgroundSignature);

            IntPtr nativeArray = JNIEnv.NewArray(p0);
            try
            {
                JValue* arguments = stackalloc JValue[1];
                arguments[0] = new JValue(nativeArray);

                IntPtr result;
                if (GetType() == ThresholdType)
                    result = JNIEnv.CallObjectMethod(Handle, id_doInBackground_arrayLjava_lang_String_, arguments);
                else
                    result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "doInBackground", DoInBackgroundSignature), arguments);

                return JNIEnv.GetString(result, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (p0 != null)
                {
                    JNIEnv.CopyArray(nativeArray, p0);
                    JNIEnv.DeleteLocalRef(nativeArray);
                }
            }
        }

        static Delegate GetOnPostExecute_Ljava_lang_String_Handler()
        {
            if (cb_onPostExecute_Ljava_lang_String_ == null)
                cb_onPostExecute_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnPostExecute_Ljava_lang_String_));
            return cb_onPostExecute_Ljava_lang_String_;
        }

        static void n_OnPostExecute_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var task = Java.Lang.Object.GetObject<GetTransactionStatus>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string value = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            task.OnPostExecute(value);
        }

        [Register("onPostExecute", OnPostExecuteSignature, "GetOnPostExecute_Ljava_lang_String_Handler")]
        protected virtual unsafe void OnPostExecute(string p0)
        {
            if (id_onPostExecute_Ljava_lang_String_ == IntPtr.Zero)
                id_onPostExecute_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onPostExecute", OnPostExecuteSignature);

            IntPtr nativeValue = JNIEnv.NewString(p0);
            try
            {
                JValue* arguments = stackalloc JValue[1];
                arguments[0] = new JValue(nativeValue);

                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_onPostExecute_Ljava_lang_String_, arguments);
                    return;
                }

                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onPostExecute", OnPostExecuteSignature), arguments);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }
    }
}
