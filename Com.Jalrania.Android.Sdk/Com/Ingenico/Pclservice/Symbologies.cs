/*
 * Exposes the constants and methods of a Java enum class to C# through JNI. Each static property
 * resolves a static field ID once and caches it in its own IntPtr field. It then reads the field's
 * current object from the JVM and wraps it as a Symbologies peer. The methods use the same
 * cache-then-call pattern with method IDs, asking Java for a count, a constant by name, the full
 * constant list, or a constant's integer form. Every path starts from class_ref, which has to
 * resolve before any field or method ID can be looked up.
 */
using System;
using Android.Runtime;

namespace Com.Ingenico.Pclservice
{
  /// <summary>
  /// <para>Bar code formats</para>
  /// </summary>
  /// <remarks>
  /// <para>Bar code formats</para>
  /// </remarks>
  [global::Android.Runtime.RegisterAttribute("com/ingenico/pclservice/Symbologies", DoNotGenerateAcw=true)]
  public sealed class Symbologies : global::Java.Lang.Enum
  {
    /// <summary>
    /// JNI class reference for the Java enum. It starts as IntPtr.Zero and is filled through the
    /// ref parameter in class_ref, so every accessor in the type shares it. The new modifier hides
    /// the member of the same name on the Java.Lang.Enum base.
    /// </summary>
    internal static new global::System.IntPtr java_class_handle;

    /// <summary>
    /// Every field and method lookup below passes this value as the class, so it is the first JNI
    /// step on every path. If the Java class cannot be found, the failure happens here, before any
    /// ID lookup runs.
    /// </summary>
    internal static new global::System.IntPtr class_ref
    {
      get {
        // Passing java_class_handle by ref lets FindClass store the class reference there on first
        // use. Later reads reuse it instead of searching by name again.
        return global::Android.Runtime.JNIEnv.FindClass ("com/ingenico/pclservice/Symbologies", ref java_class_handle);
      }
    }

    /// <summary>
    /// <para>GS1-128 bar code format </para>
    /// </summary>
    /// <remarks>
    /// <para>GS1-128 bar code format </para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_GS1_128")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeGS1128 {
      get {
        // The field ID is resolved lazily. IntPtr.Zero means it has not been looked up yet, and
        // the first read of ICBarCodeGS1128 stores the ID so later reads skip GetStaticFieldID. A
        // JNI field ID stays valid while its class is loaded, which is what lets a static field
        // keep it.
        if (ICBarCode_GS1_128_jfieldId == System.IntPtr.Zero)
          ICBarCode_GS1_128_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_GS1_128", "Lcom/ingenico/pclservice/Symbologies;");
        // Only the ID is cached; the constant itself is fetched from the JVM on every get. Each
        // fetch comes back as a new JNI local reference.
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_GS1_128_jfieldId);
        // TransferLocalRef hands that local reference to GetObject, which takes ownership of it,
        // so this getter does not delete it itself.
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    /// <summary>
    /// Because the field is static, one cached ID serves every caller. It stays zero until
    /// ICBarCodeGS1128 is first read.
    /// </summary>
    static IntPtr ICBarCode_GS1_128_jfieldId;

    /// <summary>
    /// <para>2 of 5 Matrix bar code format.</para>
    /// </summary>
    /// <remarks>
    /// <para>2 of 5 Matrix bar code format.</para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_Matrix2of5")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeMatrix2of5 {
      get {
        // The descriptor Lcom/ingenico/pclservice/Symbologies; declares the field's type as this
        // enum class. A Java field with the right name but a different type would not be found by
        // this lookup.
        if (ICBarCode_Matrix2of5_jfieldId == System.IntPtr.Zero)
          ICBarCode_Matrix2of5_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_Matrix2of5", "Lcom/ingenico/pclservice/Symbologies;");
        // The read targets class_ref rather than an instance handle, because enum constants are
        // static fields of their class.
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_Matrix2of5_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_Matrix2of5_jfieldId;

    /// <summary>
    /// <para>EAN13+Supplement 5 extension bar code format.</para>
    /// </summary>
    /// <remarks>
    /// <para>EAN13+Supplement 5 extension bar code format.</para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_EAN13_5")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeEAN135 {
      get {
        // The lookup string ICBarCode_EAN13_5 must match the Java field exactly, underscores
        // included. The C# name ICBarCodeEAN135 drops them, so the two forms are not
        // interchangeable, for example when passing a name to ValueOf.
        if (ICBarCode_EAN13_5_jfieldId == System.IntPtr.Zero)
          ICBarCode_EAN13_5_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_EAN13_5", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_EAN13_5_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    /// <summary>
    /// Holds the ID only for ICBarCode_EAN13_5. The _2 variant and the plain EAN13 constant keep
    /// their own fields, so resolving one never resolves the others.
    /// </summary>
    static IntPtr ICBarCode_EAN13_5_jfieldId;

    /// <summary>
    /// <para>UPC-A+Supplement 2 extension bar code format.</para>
    /// </summary>
    /// <remarks>
    /// <para>UPC-A+Supplement 2 extension bar code format.</para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_UPCA_2")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeUPCA2 {
      get {
        // If the Java class has no field ICBarCode_UPCA_2 of this type, GetStaticFieldID fails on
        // the first read of this property, not when the type loads. The exception skips the
        // assignment, so the cache stays zero and the next read tries the lookup again.
        if (ICBarCode_UPCA_2_jfieldId == System.IntPtr.Zero)
          ICBarCode_UPCA_2_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_UPCA_2", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_UPCA_2_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_UPCA_2_jfieldId;

    /// <summary>
    /// <para>AztecCode</para>
    /// </summary>
    /// <remarks>
    /// <para>AztecCode</para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_Aztec")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeAztec {
      get {
        // The RegisterAttribute above and this lookup string both name ICBarCode_Aztec. The
        // attribute records which Java member the property binds, while the string here is what
        // JNI actually searches for.
        if (ICBarCode_Aztec_jfieldId == System.IntPtr.Zero)
          ICBarCode_Aztec_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_Aztec", "Lcom/ingenico/pclservice/Symbologies;");
        // Reading the same property twice makes two JNI calls. A caller that needs the constant
        // inside a loop can keep the returned object instead.
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_Aztec_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_Aztec_jfieldId;

    /// <summary>
    /// <para>UPC-E+Supplement 2 extension bar code format.</para>
    /// </summary>
    /// <remarks>
    /// <para>UPC-E+Supplement 2 extension bar code format.</para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_UPCE_2")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeUPCE2 {
      get {
        // The check and the store are not guarded by a lock. Concurrent first reads may each call
        // GetStaticFieldID, and each stores an ID for the same field.
        if (ICBarCode_UPCE_2_jfieldId == System.IntPtr.Zero)
          ICBarCode_UPCE_2_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_UPCE_2", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_UPCE_2_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_UPCE_2_jfieldId;

    /// <summary>
    /// <para>EAN13+Supplement 2 extension bar code format.</para>
    /// </summary>
    /// <remarks>
    /// <para>EAN13+Supplement 2 extension bar code format.</para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_EAN13_2")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeEAN132 {
      get {
        // Same lazy pattern as the other constants, keyed on ICBarCode_EAN13_2_jfieldId alone, so
        // its first read resolves nothing beyond this one field.
        if (ICBarCode_EAN13_2_jfieldId == System.IntPtr.Zero)
          ICBarCode_EAN13_2_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_EAN13_2", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_EAN13_2_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_EAN13_2_jfieldId;

    /// <summary>
    /// <para>EAN 13 bar code format </para>
    /// </summary>
    /// <remarks>
    /// <para>EAN 13 bar code format </para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_EAN13")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeEAN13 {
      get {
        // This is the plain EAN13 constant. ICBarCodeEAN132 and ICBarCodeEAN135 read separate Java
        // fields with separate IDs, and nothing in this class links the three.
        if (ICBarCode_EAN13_jfieldId == System.IntPtr.Zero)
          ICBarCode_EAN13_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_EAN13", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_EAN13_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_EAN13_jfieldId;

    /// <summary>
    /// <para>GS1 DataBar Expanded bar code format </para>
    /// </summary>
    /// <remarks>
    /// <para>GS1 DataBar Expanded bar code format </para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_GS1_DataBarExpanded")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeGS1DataBarExpanded {
      get {
        // The lookup resolves against class_ref, so the very first read of any constant may also
        // trigger the class lookup before the field lookup runs.
        if (ICBarCode_GS1_DataBarExpanded_jfieldId == System.IntPtr.Zero)
          ICBarCode_GS1_DataBarExpanded_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_GS1_DataBarExpanded", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_GS1_DataBarExpanded_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_GS1_DataBarExpanded_jfieldId;

    /// <summary>
    /// <para>EAN 8 bar code format </para>
    /// </summary>
    /// <remarks>
    /// <para>EAN 8 bar code format </para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_EAN8")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeEAN8 {
      get {
        // Worked cost: the first read of ICBarCodeEAN8 does a field ID lookup plus a field read.
        // Every later read skips this branch and does only the read.
        if (ICBarCode_EAN8_jfieldId == System.IntPtr.Zero)
          ICBarCode_EAN8_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_EAN8", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_EAN8_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_EAN8_jfieldId;

    /// <summary>
    /// <para>Interleaved 2 of 5 bar code format.</para>
    /// </summary>
    /// <remarks>
    /// <para>Interleaved 2 of 5 bar code format.</para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_Interleaved2of5")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeInterleaved2of5 {
      get {
        // The Java name ICBarCode_Interleaved2of5 becomes the C# name ICBarCodeInterleaved2of5 by
        // dropping its one underscore. ValueOf expects the Java form.
        if (ICBarCode_Interleaved2of5_jfieldId == System.IntPtr.Zero)
          ICBarCode_Interleaved2of5_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_Interleaved2of5", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_Interleaved2of5_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_Interleaved2of5_jfieldId;

    /// <summary>
    /// <para>MSI Plessey bar code format.</para>
    /// </summary>
    /// <remarks>
    /// <para>MSI Plessey bar code format.</para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_MSI")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeMSI {
      get {
        // The returned object wraps the Java constant. Calling ToInt on it asks Java for the
        // integer; nothing is computed in C#.
        if (ICBarCode_MSI_jfieldId == System.IntPtr.Zero)
          ICBarCode_MSI_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_MSI", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_MSI_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_MSI_jfieldId;

    /// <summary>
    /// <para>Maxicode bar code format.</para>
    /// </summary>
    /// <remarks>
    /// <para>Maxicode bar code format.</para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_Maxicode")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeMaxicode {
      get {
        // Like every constant getter here, this returns whatever object the Java static field
        // currently refers to. No value is built or cached on the C# side.
        if (ICBarCode_Maxicode_jfieldId == System.IntPtr.Zero)
          ICBarCode_Maxicode_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_Maxicode", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_Maxicode_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_Maxicode_jfieldId;

    /// <summary>
    /// <para>CodaBlockA bar code format.</para>
    /// </summary>
    /// <remarks>
    /// <para>CodaBlockA bar code format.</para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_CodaBlockA")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeCodaBlockA {
      get {
        // CodaBlockA and CodaBlockF, further down, are distinct Java fields. Each has its own
        // cached ID, so reading one leaves the other unresolved.
        if (ICBarCode_CodaBlockA_jfieldId == System.IntPtr.Zero)
          ICBarCode_CodaBlockA_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_CodaBlockA", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_CodaBlockA_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_CodaBlockA_jfieldId;

    /// <summary>
    /// <para>UPC-E bar code format </para>
    /// </summary>
    /// <remarks>
    /// <para>UPC-E bar code format </para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_UPCE")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeUPCE {
      get {
        // The property has only a getter. The Java enum constants are final static fields, and
        // this binding offers no way to assign them from C#.
        if (ICBarCode_UPCE_jfieldId == System.IntPtr.Zero)
          ICBarCode_UPCE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_UPCE", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_UPCE_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_UPCE_jfieldId;

    /// <summary>
    /// <para>GS1 (EAN.UCC) DataBar Limited bar code format </para>
    /// </summary>
    /// <remarks>
    /// <para>GS1 (EAN.UCC) DataBar Limited bar code format </para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_GS1_DataBarLimited")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeGS1DataBarLimited {
      get {
        // The GS1 DataBar properties (Expanded, Limited, Omni) each bind a separate Java field.
        // The shared prefix in their names means nothing to this code.
        if (ICBarCode_GS1_DataBarLimited_jfieldId == System.IntPtr.Zero)
          ICBarCode_GS1_DataBarLimited_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_GS1_DataBarLimited", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_GS1_DataBarLimited_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_GS1_DataBarLimited_jfieldId;

    /// <summary>
    /// <para>Standard 2 of 5 bar code format.</para>
    /// </summary>
    /// <remarks>
    /// <para>Standard 2 of 5 bar code format.</para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_Standard2of5")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeStandard2of5 {
      get {
        if (ICBarCode_Standard2of5_jfieldId == System.IntPtr.Zero)
          ICBarCode_Standard2of5_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_Standard2of5", "Lcom/ingenico/pclservice/Symbologies;");
        // The local reference from this read is valid only in the current native frame. Converting
        // it at once through GetObject keeps it from being used after that frame ends.
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_Standard2of5_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_Standard2of5_jfieldId;

    /// <summary>
    /// <para>Invalid bar code format</para>
    /// </summary>
    /// <remarks>
    /// <para>Invalid bar code format</para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_Unknown")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeUnknown {
      get {
        // ICBarCodeUnknown is read like any other constant. Nothing in this class treats it
        // specially, so any meaning it carries comes from the Java side or from callers.
        if (ICBarCode_Unknown_jfieldId == System.IntPtr.Zero)
          ICBarCode_Unknown_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_Unknown", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_Unknown_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_Unknown_jfieldId;

    /// <summary>
    /// <para>MaxIndex bar code format.</para>
    /// </summary>
    /// <remarks>
    /// <para>MaxIndex bar code format.</para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_MaxIndex")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeMaxIndex {
      get {
        // ICBarCodeMaxIndex is also an ordinary constant here. SupportedSymbologiesCount asks Java
        // separately and does not read this field.
        if (ICBarCode_MaxIndex_jfieldId == System.IntPtr.Zero)
          ICBarCode_MaxIndex_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_MaxIndex", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_MaxIndex_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_MaxIndex_jfieldId;

    /// <summary>
    /// <para>DataMatrix bar code format.</para>
    /// </summary>
    /// <remarks>
    /// <para>DataMatrix bar code format.</para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_DataMatrix")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeDataMatrix {
      get {
        // JNI matches field names case-sensitively. A lookup for ICBarCode_Datamatrix instead of
        // ICBarCode_DataMatrix would fail on the first read.
        if (ICBarCode_DataMatrix_jfieldId == System.IntPtr.Zero)
          ICBarCode_DataMatrix_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_DataMatrix", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_DataMatrix_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_DataMatrix_jfieldId;

    /// <summary>
    /// <para>Code39 bar code format </para>
    /// </summary>
    /// <remarks>
    /// <para>Code39 bar code format </para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_Code39")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeCode39 {
      get {
        // ICBarCodeCode39 and ICBarCodeCode39ItalianCPI are separate Java fields, so reading this
        // property never returns the Italian CPI constant.
        if (ICBarCode_Code39_jfieldId == System.IntPtr.Zero)
          ICBarCode_Code39_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_Code39", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_Code39_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_Code39_jfieldId;

    /// <summary>
    /// <para>PDF417 bar code format.</para>
    /// </summary>
    /// <remarks>
    /// <para>PDF417 bar code format.</para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_PDF417")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodePDF417 {
      get {
        // PDF417 and MicroPDF bind separate fields with separate cached IDs. Resolving one does
        // not make the other's first read any cheaper.
        if (ICBarCode_PDF417_jfieldId == System.IntPtr.Zero)
          ICBarCode_PDF417_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_PDF417", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_PDF417_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_PDF417_jfieldId;

    /// <summary>
    /// <para> GS1 (EAN.UCC) DataBar Omni Directional bar code format </para>
    /// </summary>
    /// <remarks>
    /// <para> GS1 (EAN.UCC) DataBar Omni Directional bar code format </para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_GS1_DataBarOmni")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeGS1DataBarOmni {
      get {
        // After the first call this branch is skipped. From then on, each read costs only the
        // single GetStaticObjectField call below.
        if (ICBarCode_GS1_DataBarOmni_jfieldId == System.IntPtr.Zero)
          ICBarCode_GS1_DataBarOmni_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_GS1_DataBarOmni", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_GS1_DataBarOmni_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_GS1_DataBarOmni_jfieldId;

    /// <summary>
    /// <para>UPC-A bar code format </para>
    /// </summary>
    /// <remarks>
    /// <para>UPC-A bar code format </para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_UPCA")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeUPCA {
      get {
        // This is the base UPC-A constant. ICBarCodeUPCA2 and ICBarCodeUPCA5 read different fields
        // even though their Java names share the ICBarCode_UPCA prefix.
        if (ICBarCode_UPCA_jfieldId == System.IntPtr.Zero)
          ICBarCode_UPCA_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_UPCA", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_UPCA_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_UPCA_jfieldId;

    /// <summary>
    /// <para>CodaBlockF bar code format.</para>
    /// </summary>
    /// <remarks>
    /// <para>CodaBlockF bar code format.</para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_CodaBlockF")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeCodaBlockF {
      get {
        // The first read of ICBarCodeCodaBlockF fills ICBarCode_CodaBlockF_jfieldId. It has no
        // effect on the CodaBlockA cache declared above.
        if (ICBarCode_CodaBlockF_jfieldId == System.IntPtr.Zero)
          ICBarCode_CodaBlockF_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_CodaBlockF", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_CodaBlockF_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_CodaBlockF_jfieldId;

    /// <summary>
    /// <para>ISBT 128 bar code format </para>
    /// </summary>
    /// <remarks>
    /// <para>ISBT 128 bar code format </para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_ISBT128")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeISBT128 {
      get {
        // ICBarCode_ISBT128 and ICBarCode_Code128 both end in 128 but are different lookup
        // strings, so each getter returns its own constant.
        if (ICBarCode_ISBT128_jfieldId == System.IntPtr.Zero)
          ICBarCode_ISBT128_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_ISBT128", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_ISBT128_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_ISBT128_jfieldId;

    /// <summary>
    /// <para>QRCode bar code format.</para>
    /// </summary>
    /// <remarks>
    /// <para>QRCode bar code format.</para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_QRCode")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeQRCode {
      get {
        // QRCode follows the same three steps as the rest: resolve the ID if it is zero, read the
        // static field, then wrap the result.
        if (ICBarCode_QRCode_jfieldId == System.IntPtr.Zero)
          ICBarCode_QRCode_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_QRCode", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_QRCode_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_QRCode_jfieldId;

    /// <summary>
    /// <para>MicroPDF bar code format.</para>
    /// </summary>
    /// <remarks>
    /// <para>MicroPDF bar code format.</para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_MicroPDF")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeMicroPDF {
      get {
        // A failure to resolve ICBarCode_MicroPDF throws out of this getter before the assignment,
        // leaving the cached ID at zero.
        if (ICBarCode_MicroPDF_jfieldId == System.IntPtr.Zero)
          ICBarCode_MicroPDF_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_MicroPDF", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_MicroPDF_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_MicroPDF_jfieldId;

    /// <summary>
    /// <para>Code39 Italian CPI Code39 bar code format </para>
    /// </summary>
    /// <remarks>
    /// <para>Code39 Italian CPI Code39 bar code format </para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_Code39_ItalianCPI")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeCode39ItalianCPI {
      get {
        // The Java name ICBarCode_Code39_ItalianCPI loses both of its underscores in the C# name
        // ICBarCodeCode39ItalianCPI. ValueOf needs the Java form, underscores included.
        if (ICBarCode_Code39_ItalianCPI_jfieldId == System.IntPtr.Zero)
          ICBarCode_Code39_ItalianCPI_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_Code39_ItalianCPI", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_Code39_ItalianCPI_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_Code39_ItalianCPI_jfieldId;

    /// <summary>
    /// <para>Plessey bar code format.</para>
    /// </summary>
    /// <remarks>
    /// <para>Plessey bar code format.</para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_Plessey")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodePlessey {
      get {
        // Plessey and MSI are separate constants here, each resolved by its own name string and
        // stored in its own ID field.
        if (ICBarCode_Plessey_jfieldId == System.IntPtr.Zero)
          ICBarCode_Plessey_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_Plessey", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_Plessey_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_Plessey_jfieldId;

    /// <summary>
    /// <para>CodaBar bar code format.</para>
    /// </summary>
    /// <remarks>
    /// <para>CodaBar bar code format.</para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_CodaBar")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeCodaBar {
      get {
        // ICBarCode_CodaBar, ICBarCode_CodaBlockA and ICBarCode_CodaBlockF differ only after the
        // shared prefix, so the whole string decides the match.
        if (ICBarCode_CodaBar_jfieldId == System.IntPtr.Zero)
          ICBarCode_CodaBar_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_CodaBar", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_CodaBar_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_CodaBar_jfieldId;

    /// <summary>
    /// <para>UPC-A+Supplement 5 extension bar code format.</para>
    /// </summary>
    /// <remarks>
    /// <para>UPC-A+Supplement 5 extension bar code format.</para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_UPCA_5")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeUPCA5 {
      get {
        // UPC-A with supplement 5 maps to the Java field ICBarCode_UPCA_5. Its C# name
        // ICBarCodeUPCA5 drops both underscores.
        if (ICBarCode_UPCA_5_jfieldId == System.IntPtr.Zero)
          ICBarCode_UPCA_5_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_UPCA_5", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_UPCA_5_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_UPCA_5_jfieldId;

    /// <summary>
    /// <para>93 bar code format </para>
    /// </summary>
    /// <remarks>
    /// <para>93 bar code format </para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_93")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCode93 {
      get {
        // The Java field ICBarCode_93 and the Code 11 field ICBarCode_11 below differ only in
        // their digits. The lookup string alone decides which one this getter returns.
        if (ICBarCode_93_jfieldId == System.IntPtr.Zero)
          ICBarCode_93_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_93", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_93_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_93_jfieldId;

    /// <summary>
    /// <para>Telepen bar code format.</para>
    /// </summary>
    /// <remarks>
    /// <para>Telepen bar code format.</para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_Telepen")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeTelepen {
      get {
        // Each read of ICBarCodeTelepen goes back to the JVM, because only the field ID is kept on
        // the C# side.
        if (ICBarCode_Telepen_jfieldId == System.IntPtr.Zero)
          ICBarCode_Telepen_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_Telepen", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_Telepen_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_Telepen_jfieldId;

    /// <summary>
    /// <para>EAN8+Supplement 2 extension bar code format.</para>
    /// </summary>
    /// <remarks>
    /// <para>EAN8+Supplement 2 extension bar code format.</para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_EAN8_2")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeEAN82 {
      get {
        // The EAN8 variants (plain, _2 and _5) are three separate fields with three separate
        // cached IDs.
        if (ICBarCode_EAN8_2_jfieldId == System.IntPtr.Zero)
          ICBarCode_EAN8_2_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_EAN8_2", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_EAN8_2_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_EAN8_2_jfieldId;

    /// <summary>
    /// <para>UPC-E+Supplement 5 extension bar code format.</para>
    /// </summary>
    /// <remarks>
    /// <para>UPC-E+Supplement 5 extension bar code format.</para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_UPCE_5")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeUPCE5 {
      get {
        // Supplement 5 for UPC-E uses ICBarCode_UPCE_5. It is distinct from ICBarCode_UPCE_2 and
        // from the plain ICBarCode_UPCE.
        if (ICBarCode_UPCE_5_jfieldId == System.IntPtr.Zero)
          ICBarCode_UPCE_5_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_UPCE_5", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_UPCE_5_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_UPCE_5_jfieldId;

    /// <summary>
    /// <para>EAN8+Supplement 5 extension bar code format.</para>
    /// </summary>
    /// <remarks>
    /// <para>EAN8+Supplement 5 extension bar code format.</para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_EAN8_5")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeEAN85 {
      get {
        // For example, passing "ICBarCode_EAN8_5" to ValueOf and reading this property both reach
        // the same Java constant, by two different JNI routes.
        if (ICBarCode_EAN8_5_jfieldId == System.IntPtr.Zero)
          ICBarCode_EAN8_5_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_EAN8_5", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_EAN8_5_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_EAN8_5_jfieldId;

    /// <summary>
    /// <para>Code 11 bar code format.</para>
    /// </summary>
    /// <remarks>
    /// <para>Code 11 bar code format.</para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_11")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCode11 {
      get {
        // The C# name ICBarCode11 comes from the Java name ICBarCode_11 with its underscore
        // dropped. The name string is what JNI searches for.
        if (ICBarCode_11_jfieldId == System.IntPtr.Zero)
          ICBarCode_11_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_11", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_11_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_11_jfieldId;

    /// <summary>
    /// <para>All bar code formats.</para>
    /// </summary>
    /// <remarks>
    /// <para>All bar code formats.</para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_AllSymbologies")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeAllSymbologies {
      get {
        // Read like every other constant. Nothing here combines other constants into it, so
        // whatever it stands for is decided outside this class.
        if (ICBarCode_AllSymbologies_jfieldId == System.IntPtr.Zero)
          ICBarCode_AllSymbologies_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_AllSymbologies", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_AllSymbologies_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    static IntPtr ICBarCode_AllSymbologies_jfieldId;

    /// <summary>
    /// <para>Code128 bar code format </para>
    /// </summary>
    /// <remarks>
    /// <para>Code128 bar code format </para>
    /// </remarks>
    [global::Android.Runtime.RegisterAttribute("ICBarCode_Code128")]
    public static global::Com.Ingenico.Pclservice.Symbologies ICBarCodeCode128 {
      get {
        // Code128 follows the identical lazy lookup. Its cached ID lives in
        // ICBarCode_Code128_jfieldId, just below.
        if (ICBarCode_Code128_jfieldId == System.IntPtr.Zero)
          ICBarCode_Code128_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "ICBarCode_Code128", "Lcom/ingenico/pclservice/Symbologies;");
        var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, ICBarCode_Code128_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    /// <summary>
    /// This is the last of the per-constant ID caches. Each property above owns one of these
    /// fields, named after its Java field.
    /// </summary>
    static IntPtr ICBarCode_Code128_jfieldId;

    /// <java-name>
    /// supportedSymbologiesCount
    /// </java-name>
    [global::Android.Runtime.RegisterAttribute("supportedSymbologiesCount", "()I", "")]
    public static int SupportedSymbologiesCount()
    {
      if (id_supportedSymbologiesCount == IntPtr.Zero)
        id_supportedSymbologiesCount = JNIEnv.GetStaticMethodID (class_ref, "supportedSymbologiesCount", "()I");

      // The call runs on class_ref with no instance because the Java method is static. The result
      // comes straight from Java and is not compared against the properties in this type.
      return global::Android.Runtime.JNIEnv.CallStaticIntMethod  (class_ref, id_supportedSymbologiesCount);
    }
    static IntPtr id_supportedSymbologiesCount;

    /// <java-name>
    /// toInt
    /// </java-name>
    [global::Android.Runtime.RegisterAttribute("toInt", "()I", "")]
    public int ToInt()
    {
      // Looked up with GetMethodID, the instance form, because toInt belongs to each constant.
      // Method IDs belong to the class, so one cached ID serves every constant.
      if (id_toInt == IntPtr.Zero)
        id_toInt = JNIEnv.GetMethodID (class_ref, "toInt", "()I");

      // Handle is this wrapper's Java reference, so the call runs on the specific constant this
      // object wraps. What the integer means is defined on the Java side.
      return global::Android.Runtime.JNIEnv.CallIntMethod  (Handle, id_toInt);
    }
    static IntPtr id_toInt;

    /// <java-name>
    /// valueOf
    /// </java-name>
    [global::Android.Runtime.RegisterAttribute("valueOf", "(Ljava/lang/String;)Lcom/ingenico/pclservice/Symbologies;", "")]
    public static unsafe global::Com.Ingenico.Pclservice.Symbologies ValueOf(string p0)
    {
      // The method ID for the static valueOf(String) is cached in the same way as the field IDs.
      if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
        id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ingenico/pclservice/Symbologies;");
      // Converts the C# string into a Java string. This creates a local reference that the finally
      // block must release.
      IntPtr native_p0 = JNIEnv.NewString (p0);
      try {
        // Reserves one argument slot on the stack. Using stackalloc is why the method is marked
        // unsafe, and the buffer is gone when the method returns.
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (native_p0);
        // The name must be the Java constant name, for example "ICBarCode_Code128" rather than
        // "ICBarCodeCode128". For a Java enum, a name that matches no constant makes valueOf throw
        // IllegalArgumentException.
        var __rm = global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.Symbologies> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
        return __rm;
      } finally {
        // This runs on success and on exception alike, so the Java string's local reference is
        // released either way. The returned constant's reference has already been handed to
        // GetObject.
        JNIEnv.DeleteLocalRef (native_p0);
      }
    }
    static IntPtr id_valueOf_Ljava_lang_String_;

    /// <java-name>
    /// values
    /// </java-name>
    [global::Android.Runtime.RegisterAttribute("values", "()[Lcom/ingenico/pclservice/Symbologies;", "")]
    public static global::Com.Ingenico.Pclservice.Symbologies[] Values()
    {
      // The ID for values() is looked up once and reused on later calls.
      if (id_values == IntPtr.Zero)
        id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/ingenico/pclservice/Symbologies;");
      // Java's values() returns a fresh array on each call. GetArray builds a Symbologies[] from
      // it and, with TransferLocalRef, takes over the array's local reference. The cast is needed
      // because GetArray returns a general Array.
      return (Symbologies[]) JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Symbologies));
    }
    static IntPtr id_values;

    /// <summary>
    /// The binding runtime calls this, for example from GetObject above, to wrap an existing Java
    /// reference. The transfer argument tells the base whether to take over that reference. Being
    /// internal, it keeps code outside the assembly from constructing wrappers directly.
    /// </summary>
    internal Symbologies(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Reports the Java class that the Java.Lang.Object base treats as this binding's class. It
    /// reuses the cached class_ref instead of making a new lookup.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    /// <summary>
    /// The managed counterpart of ThresholdClass. Both name this binding: Symbologies here, and its
    /// Java class there.
    /// </summary>
    protected override global::System.Type ThresholdType {
      get { return typeof (Symbologies); }
    }

  }
}
