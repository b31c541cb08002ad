/*
 * Binds the Java class com/albenix/sdk/AlbenixInterface to managed code through JNI, so managed
 * callers can invoke its Java methods and managed subclasses can override them. Each bound Java
 * method keeps a static method-ID field that is looked up on first use and then reused, and most
 * also keep a delegate field that backs a connector method named in a Register attribute. A
 * managed call goes through a property getter, which makes an ordinary virtual JNI call for an
 * exact AlbenixInterface and a nonvirtual call pinned to ThresholdClass for a managed subclass. A
 * Java call into an overriding subclass arrives at an n_ method, which finds the managed wrapper
 * for the Java this pointer, reads the managed property and hands the result back to Java as a JNI
 * reference.
 */
using System;
using Android.Runtime;

namespace Com.Albenix.Sdk
{
	[Register ("com/albenix/sdk/AlbenixInterface", DoNotGenerateAcw=true)]
	public partial class AlbenixInterface : global::Java.Lang.Object
	{
		/// <summary>
		/// Starts as IntPtr.Zero and is filled by JNIEnv.FindClass the first time class_ref is
		/// read, after which the same class reference is returned without another lookup; it is
		/// internal so other binding code in the assembly can share it.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Fields come in pairs: a cb_ field caches the delegate that a connector method builds for
		/// Java-to-managed calls, and an id_ field caches the JNI method ID used for
		/// managed-to-Java calls; both stay null or IntPtr.Zero until the matching member is first
		/// used.
		/// </summary>
		static Delegate cb_getBankAccountList;
		static IntPtr id_getBankAccountList;
		static Delegate cb_getCardPresentVoid;
		static IntPtr id_getCardPresentVoid;
		static Delegate cb_getFGS;
		static IntPtr id_getFGS;
		static Delegate cb_getFgsLogin;
		static IntPtr id_getFgsLogin;
		static Delegate cb_getFgsPassword;
		static IntPtr id_getFgsPassword;
		static Delegate cb_getGeoInfo;
		static IntPtr id_getGeoInfo;
		/// <summary>
		/// This method ID has no cb_ partner, so no connector delegate is cached for it here.
		/// </summary>
		static IntPtr id_getInstance;
		static Delegate cb_isDeviceRooted;
		static IntPtr id_isDeviceRooted;
		static Delegate cb_isInitialized;
		static IntPtr id_isInitialized;
		static Delegate cb_isMobileEnabled;
		static IntPtr id_isMobileEnabled;
		static Delegate cb_isSDKInitialized;
		static IntPtr id_isSDKInitialized;
		static Delegate cb_isSessionKeyExpired;
		static IntPtr id_isSessionKeyExpired;
		static Delegate cb_getLastLinkStatus;
		static IntPtr id_getLastLinkStatus;
		static Delegate cb_getLastTransactionRef;
		/// <summary>
		/// The getter and setter of the same Java property each get their own delegate and method
		/// ID, because they are separate Java methods with different signatures.
		/// </summary>
		static Delegate cb_setLastTransactionRef_Ljava_lang_String_;
		static IntPtr id_getLastTransactionRef;
		static IntPtr id_setLastTransactionRef_Ljava_lang_String_;
		static Delegate cb_getMID;
		static IntPtr id_getMID;
		static Delegate cb_getMerchantList;
		static IntPtr id_getMerchantList;
		static Delegate cb_getProviderName;
		static IntPtr id_getProviderName;
		static Delegate cb_getReaderSupportList;
		static IntPtr id_getReaderSupportList;
		static Delegate cb_getRefundEnable;
		static IntPtr id_getRefundEnable;
		static Delegate cb_getUserAccountIndex;
		static IntPtr id_getUserAccountIndex;
		/// <summary>
		/// Suffixes follow the mangled JNI descriptor of the parameters, so overloads of one Java
		/// method get distinct fields; here the parameters are an Activity, a
		/// CheckAutoSettlementInterfaceListener, a HashMap and a VerifyServerInterfaceListener, in
		/// that order.
		/// </summary>
		static Delegate cb_CheckAutoSettlement_Landroid_app_Activity_Lcom_albenix_sdk_CheckAutoSettlementInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_;
		static IntPtr id_CheckAutoSettlement_Landroid_app_Activity_Lcom_albenix_sdk_CheckAutoSettlementInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_;
		/// <summary>
		/// Like id_getInstance, this method ID has no matching cb_ delegate field.
		/// </summary>
		static IntPtr id_UseRef4_Landroid_content_Context_;
		static Delegate cb_areThereMockPermissionApps_Landroid_content_Context_;
		static IntPtr id_areThereMockPermissionApps_Landroid_content_Context_;
		static Delegate cb_changeMerchantPin_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_;
		static IntPtr id_changeMerchantPin_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_;
		static Delegate cb_changeUserPin_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_;
		static IntPtr id_changeUserPin_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_;
		static Delegate cb_changeUserPinWithoutSession_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_;
		static IntPtr id_changeUserPinWithoutSession_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_;
		/// <summary>
		/// The two checkMerchantPin fields differ only by the extra VerifyServerInterfaceListener
		/// parameter in this first overload's descriptor, so each overload caches its own method
		/// ID.
		/// </summary>
		static Delegate cb_checkMerchantPin_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_;
		static IntPtr id_checkMerchantPin_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_;
		static Delegate cb_checkMerchantPin_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_;
		static IntPtr id_checkMerchantPin_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_;
		/// <summary>
		/// checkRTUVersion has one overload taking a ReaderMiura and one taking a ReaderST100; the
		/// reader type in the suffix is what tells the two field pairs apart.
		/// </summary>
		static Delegate cb_checkRTUVersion_Landroid_content_Context_Lcom_albenix_sdk_ReaderMiura_Lcom_albenix_sdk_RemoteTCListener_;
		static IntPtr id_checkRTUVersion_Landroid_content_Context_Lcom_albenix_sdk_ReaderMiura_Lcom_albenix_sdk_RemoteTCListener_;
		static Delegate cb_checkRTUVersion_Landroid_content_Context_Lcom_albenix_sdk_ReaderST100_Lcom_albenix_sdk_RemoteTCListener_;
		static IntPtr id_checkRTUVersion_Landroid_content_Context_Lcom_albenix_sdk_ReaderST100_Lcom_albenix_sdk_RemoteTCListener_;
		static Delegate cb_clearUIDAndUserName;
		static IntPtr id_clearUIDAndUserName;
		static Delegate cb_containsEmvReader;
		static IntPtr id_containsEmvReader;
		static Delegate cb_createDevice_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_;
		static IntPtr id_createDevice_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_;
		static Delegate cb_createMerchant_Landroid_content_Context_Lcom_albenix_sdk_CreateMerchantInterfaceListener_Ljava_util_HashMap_;
		static IntPtr id_createMerchant_Landroid_content_Context_Lcom_albenix_sdk_CreateMerchantInterfaceListener_Ljava_util_HashMap_;
		static Delegate cb_createUser_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_;
		static IntPtr id_createUser_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_;
		static Delegate cb_disconnectNetworkTask;
		static IntPtr id_disconnectNetworkTask;
		static Delegate cb_editDevice_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_;
		static IntPtr id_editDevice_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_;
		static Delegate cb_editLastLinkStatus_Ljava_lang_String_;
		static IntPtr id_editLastLinkStatus_Ljava_lang_String_;
		static Delegate cb_editUser_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_;
		static IntPtr id_editUser_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_;
		static Delegate cb_geoLocation_Landroid_app_Activity_;
		static IntPtr id_geoLocation_Landroid_app_Activity_;
		static Delegate cb_getDeviceDetail_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_;
		static IntPtr id_getDeviceDetail_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_;
		static Delegate cb_getDeviceId_Landroid_content_Context_;
		static IntPtr id_getDeviceId_Landroid_content_Context_;
		static Delegate cb_getDeviceList_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_;
		static IntPtr id_getDeviceList_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_;
		static Delegate cb_getLinkedUserList_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_lang_String_;
		static IntPtr id_getLinkedUserList_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_lang_String_;
		static Delegate cb_getLocationOption_Landroid_content_Context_;
		static IntPtr id_getLocationOption_Landroid_content_Context_;
		static Delegate cb_getMerchantList_Landroid_content_Context_Lcom_albenix_sdk_GetUserSettingListener_;
		static IntPtr id_getMerchantList_Landroid_content_Context_Lcom_albenix_sdk_GetUserSettingListener_;
		static Delegate cb_getMerchantName_Landroid_content_Context_;
		static IntPtr id_getMerchantName_Landroid_content_Context_;
		static Delegate cb_getMerchantPin_Landroid_content_Context_Lcom_albenix_sdk_GetMerchantPinInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_;
		static IntPtr id_getMerchantPin_Landroid_content_Context_Lcom_albenix_sdk_GetMerchantPinInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_;
		static Delegate cb_getMerchantSettings_Landroid_content_Context_Lcom_albenix_sdk_InitializeDeveloperInterfaceListener_Ljava_lang_String_;
		static IntPtr id_getMerchantSettings_Landroid_content_Context_Lcom_albenix_sdk_InitializeDeveloperInterfaceListener_Ljava_lang_String_;
		static Delegate cb_getRef1Name_Landroid_content_Context_;
		static IntPtr id_getRef1Name_Landroid_content_Context_;
		static Delegate cb_getRef1Value_Landroid_content_Context_;
		static IntPtr id_getRef1Value_Landroid_content_Context_;
		static Delegate cb_getRef2Name_Landroid_content_Context_;
		static IntPtr id_getRef2Name_Landroid_content_Context_;
		static Delegate cb_getRef2Value_Landroid_content_Context_;
		static IntPtr id_getRef2Value_Landroid_content_Context_;
		static Delegate cb_getRef3Name_Landroid_content_Context_;
		static IntPtr id_getRef3Name_Landroid_content_Context_;
		static Delegate cb_getRef3Value_Landroid_content_Context_;
		static IntPtr id_getRef3Value_Landroid_content_Context_;
		static Delegate cb_getRef4Name_Landroid_content_Context_;
		static IntPtr id_getRef4Name_Landroid_content_Context_;
		static Delegate cb_getRef4Value_Landroid_content_Context_;
		static IntPtr id_getRef4Value_Landroid_content_Context_;
		static Delegate cb_getSettledTransactionInfoByTransRef_Landroid_content_Context_Lcom_albenix_sdk_TransactionStatusListener_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getSettledTransactionInfoByTransRef_Landroid_content_Context_Lcom_albenix_sdk_TransactionStatusListener_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getTransactionHistoryByTransRef_Landroid_content_Context_Lcom_albenix_sdk_TransactionStatusListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getTransactionHistoryByTransRef_Landroid_content_Context_Lcom_albenix_sdk_TransactionStatusListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getTransactionStatus_Landroid_content_Context_Lcom_albenix_sdk_TransactionStatusListener_Ljava_lang_String_Ljava_util_ArrayList_;
		static IntPtr id_getTransactionStatus_Landroid_content_Context_Lcom_albenix_sdk_TransactionStatusListener_Ljava_lang_String_Ljava_util_ArrayList_;
		static Delegate cb_getUserDetail_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_;
		static IntPtr id_getUserDetail_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_;
		static Delegate cb_getUserList_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_lang_String_;
		static IntPtr id_getUserList_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_lang_String_;
		static Delegate cb_getUsersLinkedWithDevice_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_lang_String_;
		static IntPtr id_getUsersLinkedWithDevice_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_lang_String_;
		static Delegate cb_initializeWithDeveloperID_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_InitializeDeveloperInterfaceListener_Ljava_lang_String_Ljava_lang_String_ZLcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_lang_String_I;
		static IntPtr id_initializeWithDeveloperID_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_InitializeDeveloperInterfaceListener_Ljava_lang_String_Ljava_lang_String_ZLcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_lang_String_I;
		static Delegate cb_initializeWithDeveloperIDWithLogin_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_InitializeDeveloperInterfaceListener_Ljava_lang_String_;
		static IntPtr id_initializeWithDeveloperIDWithLogin_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_InitializeDeveloperInterfaceListener_Ljava_lang_String_;
		static Delegate cb_isActivated_Landroid_content_Context_;
		static IntPtr id_isActivated_Landroid_content_Context_;
		static Delegate cb_isActivatedWithFGS_Landroid_content_Context_;
		static IntPtr id_isActivatedWithFGS_Landroid_content_Context_;
		static Delegate cb_isMerchantCode_Landroid_content_Context_;
		static IntPtr id_isMerchantCode_Landroid_content_Context_;
		static Delegate cb_isMerchantCreated_Landroid_content_Context_;
		static IntPtr id_isMerchantCreated_Landroid_content_Context_;
		static Delegate cb_isMockSettingsON_Landroid_content_Context_;
		static IntPtr id_isMockSettingsON_Landroid_content_Context_;
		static Delegate cb_isNetworkAvailable_Landroid_content_Context_;
		static IntPtr id_isNetworkAvailable_Landroid_content_Context_;
		static Delegate cb_isNetworkWifi_Landroid_content_Context_;
		static IntPtr id_isNetworkWifi_Landroid_content_Context_;
		static Delegate cb_makeCashChequeTransactionTask_Landroid_app_Activity_Lcom_albenix_sdk_CashChequeTransactionInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_util_HashMap_;
		static IntPtr id_makeCashChequeTransactionTask_Landroid_app_Activity_Lcom_albenix_sdk_CashChequeTransactionInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_util_HashMap_;
		static Delegate cb_makeEmvTransaction_Landroid_content_Context_Lcom_albenix_sdk_NetworkTaskInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_makeEmvTransaction_Landroid_content_Context_Lcom_albenix_sdk_NetworkTaskInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// This overload of makeEmvTransaction adds a trailing VerifyServerInterfaceListener to the
		/// parameters of the one above, hence the longer suffix.
		/// </summary>
		static Delegate cb_makeEmvTransaction_Landroid_content_Context_Lcom_albenix_sdk_NetworkTaskInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_VerifyServerInterfaceListener_;
		static IntPtr id_makeEmvTransaction_Landroid_content_Context_Lcom_albenix_sdk_NetworkTaskInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_VerifyServerInterfaceListener_;
		static Delegate cb_makeRateInquiry_Landroid_content_Context_Lcom_albenix_sdk_TransactionInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_;
		static IntPtr id_makeRateInquiry_Landroid_content_Context_Lcom_albenix_sdk_TransactionInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_;
		static Delegate cb_makeSettlement_Landroid_content_Context_Lcom_albenix_sdk_SettlementInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_;
		static IntPtr id_makeSettlement_Landroid_content_Context_Lcom_albenix_sdk_SettlementInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_;
		static Delegate cb_makeTransaction_Landroid_app_Activity_Lcom_albenix_sdk_TransactionInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_;
		static IntPtr id_makeTransaction_Landroid_app_Activity_Lcom_albenix_sdk_TransactionInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_;
		static Delegate cb_print_Lcom_albenix_sdk_print_TransactionReceipt_;
		static IntPtr id_print_Lcom_albenix_sdk_print_TransactionReceipt_;
		static Delegate cb_requestChargeSlip_Landroid_content_Context_Lcom_albenix_sdk_ChargeSlipInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_;
		static IntPtr id_requestChargeSlip_Landroid_content_Context_Lcom_albenix_sdk_ChargeSlipInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_;
		static Delegate cb_resendUserPin_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_;
		static IntPtr id_resendUserPin_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_;
		static Delegate cb_resendUserPinWithoutSession_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_;
		static IntPtr id_resendUserPinWithoutSession_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_;
		static Delegate cb_saveUIDAndUserName_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_saveUIDAndUserName_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_sendAcknowledge_Landroid_content_Context_Lcom_albenix_sdk_SendAcknowledgementListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_;
		static IntPtr id_sendAcknowledge_Landroid_content_Context_Lcom_albenix_sdk_SendAcknowledgementListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_;
		static Delegate cb_sendDataToNetwork_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_sendDataToNetwork_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// arrayB marks a single Java byte[] parameter in the descriptor.
		/// </summary>
		static Delegate cb_sendPlainDataToNetwork_arrayB;
		static IntPtr id_sendPlainDataToNetwork_arrayB;
		static Delegate cb_sendSignature_Landroid_content_Context_Lcom_albenix_sdk_sendSignatureInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_;
		static IntPtr id_sendSignature_Landroid_content_Context_Lcom_albenix_sdk_sendSignatureInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_;
		static Delegate cb_setFgsMessage_Ljava_lang_String_;
		static IntPtr id_setFgsMessage_Ljava_lang_String_;
		static Delegate cb_setProviderNameAndDeveloperId;
		static IntPtr id_setProviderNameAndDeveloperId;
		static Delegate cb_setAlbenixReader_Lcom_albenix_sdk_AlbenixReader_;
		static IntPtr id_setAlbenixReader_Lcom_albenix_sdk_AlbenixReader_;
		static Delegate cb_setUsbReceiver_Lcom_albenix_sdk_mUsbReceiver_;
		static IntPtr id_setUsbReceiver_Lcom_albenix_sdk_mUsbReceiver_;
		static Delegate cb_setUserAccountWithIndex_I;
		static IntPtr id_setUserAccountWithIndex_I;
		/// <summary>
		/// The trailing Z means setVerifyPin takes one Java boolean.
		/// </summary>
		static Delegate cb_setVerifyPin_Z;
		static IntPtr id_setVerifyPin_Z;
		/// <summary>
		/// startRKI and startRTU below each have a ReaderMiura overload and a ReaderST100 overload,
		/// so each gets two field pairs.
		/// </summary>
		static Delegate cb_startRKI_Landroid_content_Context_Lcom_albenix_sdk_ReaderMiura_Lcom_albenix_sdk_RemoteKeyInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_;
		static IntPtr id_startRKI_Landroid_content_Context_Lcom_albenix_sdk_ReaderMiura_Lcom_albenix_sdk_RemoteKeyInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_;
		static Delegate cb_startRKI_Landroid_content_Context_Lcom_albenix_sdk_ReaderST100_Lcom_albenix_sdk_RemoteKeyInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_;
		static IntPtr id_startRKI_Landroid_content_Context_Lcom_albenix_sdk_ReaderST100_Lcom_albenix_sdk_RemoteKeyInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_;
		static Delegate cb_startRTU_Landroid_content_Context_Lcom_albenix_sdk_ReaderMiura_Lcom_albenix_sdk_RemoteTUInterfaceListener_;
		static IntPtr id_startRTU_Landroid_content_Context_Lcom_albenix_sdk_ReaderMiura_Lcom_albenix_sdk_RemoteTUInterfaceListener_;
		static Delegate cb_startRTU_Landroid_content_Context_Lcom_albenix_sdk_ReaderST100_Lcom_albenix_sdk_RemoteTUInterfaceListener_;
		static IntPtr id_startRTU_Landroid_content_Context_Lcom_albenix_sdk_ReaderST100_Lcom_albenix_sdk_RemoteTUInterfaceListener_;
		static Delegate cb_unregisterPrinter;
		static IntPtr id_unregisterPrinter;
		static Delegate cb_verifyActivationCode_Landroid_app_Activity_Lcom_albenix_sdk_ActivationInterfaceListener_Ljava_lang_String_Lcom_albenix_sdk_VerifyServerInterfaceListener_;
		static IntPtr id_verifyActivationCode_Landroid_app_Activity_Lcom_albenix_sdk_ActivationInterfaceListener_Ljava_lang_String_Lcom_albenix_sdk_VerifyServerInterfaceListener_;
		static Delegate cb_verifyFgsPin_Landroid_content_Context_Lcom_albenix_sdk_TransactionInterfaceListener_Ljava_lang_String_;
		static IntPtr id_verifyFgsPin_Landroid_content_Context_Lcom_albenix_sdk_TransactionInterfaceListener_Ljava_lang_String_;
		static Delegate cb_verifySettingPinCode_Landroid_content_Context_Ljava_lang_String_;
		static IntPtr id_verifySettingPinCode_Landroid_content_Context_Ljava_lang_String_;
		static Delegate cb_verifyStaffPin_Landroid_content_Context_Lcom_albenix_sdk_TransactionInterfaceListener_Ljava_lang_String_;
		static IntPtr id_verifyStaffPin_Landroid_content_Context_Lcom_albenix_sdk_TransactionInterfaceListener_Ljava_lang_String_;

		/// <summary>
		/// Reading this property resolves the Java class only once, because FindClass stores the
		/// found reference in java_class_handle and returns that cached value on later reads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/albenix/sdk/AlbenixInterface", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java class whose own implementations the nonvirtual calls target, so a managed
		/// subclass still reaches AlbenixInterface's Java code rather than its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The property getters compare GetType() with this value: only an exact AlbenixInterface
		/// matches, and every managed subclass takes the nonvirtual branch.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (AlbenixInterface); }
		}

		/// <summary>
		/// Used to wrap an existing Java object; transfer tells the base class whether the wrapper
		/// takes ownership of javaReference or leaves that reference to its caller.
		/// </summary>
		protected AlbenixInterface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Named as the connector in the Register attribute on BankAccountList, so it supplies the
		/// delegate Java invokes when a managed subclass overrides getBankAccountList.
		/// </summary>
		static Delegate GetGetBankAccountListHandler ()
		{
			// The delegate is built once and then reused, and the static field keeps it reachable
			// for as long as native code may call it.
			if (cb_getBankAccountList == null)
				cb_getBankAccountList = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetBankAccountList));
			return cb_getBankAccountList;
		}

		/// <summary>
		/// Receives the JNI environment pointer and the Java this reference, and returns a JNI
		/// object reference, matching the Func&lt;IntPtr, IntPtr, IntPtr&gt; the connector wraps.
		/// </summary>
		static IntPtr n_GetBankAccountList (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this owned by the calling Java code, so the wrapper
			// lookup does not delete the reference Java passed in.
			AlbenixInterface __this = global::Java.Lang.Object.GetObject<AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed property is read here, which dispatches to the subclass override, and
			// its LinkedHashMap is returned to Java as a new local JNI reference.
			return JNIEnv.ToLocalJniHandle (__this.BankAccountList);
		}

		/// <summary>
		/// Returns the LinkedHashMap produced by the Java getBankAccountList method, wrapped as a
		/// managed object.
		/// </summary>
		public virtual global::Java.Util.LinkedHashMap BankAccountList {
			[Register ("getBankAccountList", "()Ljava/util/LinkedHashMap;", "GetGetBankAccountListHandler")]
			get {
				// A zero method ID means getBankAccountList has not been looked up yet; after the
				// first lookup against class_ref the stored ID is reused on every later call.
				if (id_getBankAccountList == IntPtr.Zero)
					id_getBankAccountList = JNIEnv.GetMethodID (class_ref, "getBankAccountList", "()Ljava/util/LinkedHashMap;");

				// An exact AlbenixInterface instance can use a normal virtual call. A managed
				// subclass is also registered as a Java subclass, so a virtual call from here
				// would reach its Java override, which calls back into the managed override. If
				// that override calls base, it would loop forever. The nonvirtual path below pins
				// the call to the Java implementation on ThresholdClass.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (JNIEnv.CallObjectMethod (Handle, id_getBankAccountList), JniHandleOwnership.TransferLocalRef);

				// This ID is looked up on ThresholdClass on every call from a managed subclass,
				// because only id_getBankAccountList is cached in a static field.
				IntPtr nonvirtualId = JNIEnv.GetMethodID (ThresholdClass, "getBankAccountList", "()Ljava/util/LinkedHashMap;");
				// TransferLocalRef hands the returned local reference to the new wrapper, which
				// takes ownership of it.
				return global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, nonvirtualId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector for CardPresentVoid; it follows the same build-once pattern as
		/// GetGetBankAccountListHandler and caches its delegate in cb_getCardPresentVoid.
		/// </summary>
		static Delegate GetGetCardPresentVoidHandler ()
		{
			if (cb_getCardPresentVoid == null)
				cb_getCardPresentVoid = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetCardPresentVoid));
			return cb_getCardPresentVoid;
		}

		/// <summary>
		/// Java reaches this method only for a managed subclass whose override of
		/// getCardPresentVoid is registered through the connector above.
		/// </summary>
		static IntPtr n_GetCardPresentVoid (IntPtr jnienv, IntPtr native__this)
		{
			AlbenixInterface __this = global::Java.Lang.Object.GetObject<AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string from the override is copied into a new Java string, and that
			// local reference is what Java receives as the method's result.
			return JNIEnv.NewString (__this.CardPresentVoid);
		}

		/// <summary>
		/// Returns the string produced by the Java getCardPresentVoid method, converted to a
		/// managed string.
		/// </summary>
		public virtual string CardPresentVoid {
			[Register ("getCardPresentVoid", "()Ljava/lang/String;", "GetGetCardPresentVoidHandler")]
			get {
				// Looks up the method ID against class_ref only on the first call and caches it in
				// id_getCardPresentVoid.
				if (id_getCardPresentVoid == IntPtr.Zero)
					id_getCardPresentVoid = JNIEnv.GetMethodID (class_ref, "getCardPresentVoid", "()Ljava/lang/String;");

				// The same exact-type test as in BankAccountList chooses between a virtual call
				// and a call pinned to ThresholdClass.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCardPresentVoid), JniHandleOwnership.TransferLocalRef);

				// Uncached for the same reason as the BankAccountList subclass path: this ID is
				// fetched from ThresholdClass again on each call from a subclass.
				IntPtr nonvirtualId = JNIEnv.GetMethodID (ThresholdClass, "getCardPresentVoid", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, nonvirtualId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector for the Java getFGS method; it wraps n_GetFGS in a delegate with the same JNI
		/// environment and this pointer parameters and the same object-reference result as the
		/// getters above.
		/// </summary>
		static Delegate GetGetFGSHandler ()
		{
			// Built on first request and then reused from cb_getFGS, as the other connectors do.
			if (cb_getFGS == null)
				cb_getFGS = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetFGS));
			return cb_getFGS;
		}
	}
}
