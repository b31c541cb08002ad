/*
 * Exposes the Java exception class and the Java debug class named in the Register attributes to C#
 * through JNI: each managed type holds a handle to a Java object and forwards property reads,
 * writes and calls to the matching Java field or method. Each type resolves its Java class through
 * its own class_ref and caches every field, method and constructor ID in a static IntPtr on first
 * use, so later calls skip the lookup. SQLiteDebug's static members call static Java methods and
 * fields. Its nested DbStats and PagerStats read and write instance fields live on each access
 * instead of holding copies, so a PagerStats filled by GetPagerStats or returned by DatabaseInfo
 * shows Java's current values.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Net.Sqlcipher {
	namespace Database {
		/// <summary>
		/// Binds this type to the Java exception class named here; DoNotGenerateAcw tells the
		/// Android build not to emit a Java wrapper class for it, because the Java class already
		/// exists in the bound library.
		/// </summary>
		[global::Android.Runtime.Register ("net/sqlcipher/database/SQLiteDatabaseCorruptException", DoNotGenerateAcw=true)]
		public class SQLiteDatabaseCorruptException : global::Net.Sqlcipher.Database.SQLiteException {
			/// <summary>
			/// Holds the Java class reference; it is zero until class_ref first runs, then
			/// FindClass fills it through the ref parameter and later calls reuse it.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// `new` hides the base exception's class_ref, so this type resolves its own Java class
			/// rather than SQLiteException's. The string must match the JVM class path exactly, or
			/// the lookup fails.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("net/sqlcipher/database/SQLiteDatabaseCorruptException", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports the Java class and the managed type this binding stands for to
			/// Java.Lang.Object. Both name this exact class, so the base can tell an instance of
			/// this type from one of a managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SQLiteDatabaseCorruptException); }
			}

			/// <summary>
			/// Wraps a Java exception object that already exists, such as one raised on the Java
			/// side; transfer says whether the peer takes over the passed reference or leaves it
			/// with the caller.
			/// </summary>
			protected SQLiteDatabaseCorruptException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// JNI ID of the no-argument Java constructor, looked up on the first construction of
			/// this exact type and reused afterwards.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDatabaseCorruptException']/constructor"
			[Register (".ctor", "()V", "")]
			public SQLiteDatabaseCorruptException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means the base constructor already attached a Java object to
				// this peer, so no second one is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass is backed by its own Java class, so its instance is
					// created from the runtime type and the "()V" signature instead of this
					// class's cached constructor ID.
					if (GetType () != typeof (SQLiteDatabaseCorruptException)) {
						// StartCreateInstance allocates the Java object, and SetHandle takes
						// ownership of the returned local reference. FinishCreateInstance then
						// runs the constructor, so Java code reached during construction already
						// finds the peer bound.
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// Exact type: the constructor ID is resolved once and the object is built from
					// this Java class.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// JNI ID of the Java constructor that takes one String, cached after first use.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDatabaseCorruptException']/constructor[@name='SQLiteDatabaseCorruptException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe SQLiteDatabaseCorruptException (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The message becomes a Java string local reference before the try block, so the
				// finally can release it whichever branch creates the object.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// A one-slot argument array on the stack holds the string handle; it only
					// needs to live for this call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The subclass check works as in the no-argument constructor, passing the same
					// one argument along with the signature.
					if (GetType () != typeof (SQLiteDatabaseCorruptException)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
						return;
					}

					if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
				} finally {
					// The local string reference is released after the constructor has run or
					// failed, so repeated constructions do not fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}
	}
}
#pragma warning restore 1591

#pragma warning disable 1591

namespace Net.Sqlcipher {
	namespace Database {
		/// <summary>
		/// Exposes the Java debug switches and queries as static members and nests two statistics
		/// holders; the class is sealed, so no managed subclass can exist.
		/// </summary>
		[global::Android.Runtime.Register ("net/sqlcipher/database/SQLiteDebug", DoNotGenerateAcw=true)]
		public sealed class SQLiteDebug : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug']/field[@name='DEBUG_ACTIVE_CURSOR_FINALIZATION']"
			[global::Android.Runtime.Register ("DEBUG_ACTIVE_CURSOR_FINALIZATION")]
			public static bool DebugActiveCursorFinalization {
				// Each read fetches the Java static boolean ("Z") through JNI. Only the field ID
				// is cached, not the value, so a change made on the Java side shows on the next
				// read.
				get {
					if (DEBUG_ACTIVE_CURSOR_FINALIZATION_jfieldId == IntPtr.Zero)
						DEBUG_ACTIVE_CURSOR_FINALIZATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG_ACTIVE_CURSOR_FINALIZATION", "Z");
					return JNIEnv.GetStaticBooleanField (class_ref, DEBUG_ACTIVE_CURSOR_FINALIZATION_jfieldId);
				}
			}
			/// <summary>
			/// Static field ID for the property above; it stays zero until the first read, wherever
			/// it is declared.
			/// </summary>
			static IntPtr DEBUG_ACTIVE_CURSOR_FINALIZATION_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug']/field[@name='DEBUG_LOCK_TIME_TRACKING']"
			[global::Android.Runtime.Register ("DEBUG_LOCK_TIME_TRACKING")]
			public static bool DebugLockTimeTracking {
				// Same lookup-once, read-every-time pattern as DebugActiveCursorFinalization,
				// against a different static field name.
				get {
					if (DEBUG_LOCK_TIME_TRACKING_jfieldId == IntPtr.Zero)
						DEBUG_LOCK_TIME_TRACKING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG_LOCK_TIME_TRACKING", "Z");
					return JNIEnv.GetStaticBooleanField (class_ref, DEBUG_LOCK_TIME_TRACKING_jfieldId);
				}
			}
			static IntPtr DEBUG_LOCK_TIME_TRACKING_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug']/field[@name='DEBUG_LOCK_TIME_TRACKING_STACK_TRACE']"
			[global::Android.Runtime.Register ("DEBUG_LOCK_TIME_TRACKING_STACK_TRACE")]
			public static bool DebugLockTimeTrackingStackTrace {
				get {
					if (DEBUG_LOCK_TIME_TRACKING_STACK_TRACE_jfieldId == IntPtr.Zero)
						DEBUG_LOCK_TIME_TRACKING_STACK_TRACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG_LOCK_TIME_TRACKING_STACK_TRACE", "Z");
					return JNIEnv.GetStaticBooleanField (class_ref, DEBUG_LOCK_TIME_TRACKING_STACK_TRACE_jfieldId);
				}
			}
			static IntPtr DEBUG_LOCK_TIME_TRACKING_STACK_TRACE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug']/field[@name='DEBUG_SQL_CACHE']"
			[global::Android.Runtime.Register ("DEBUG_SQL_CACHE")]
			public static bool DebugSqlCache {
				// The field name passed to GetStaticFieldID must match the Java field exactly,
				// including case; a mismatch fails at the first read, not at startup.
				get {
					if (DEBUG_SQL_CACHE_jfieldId == IntPtr.Zero)
						DEBUG_SQL_CACHE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG_SQL_CACHE", "Z");
					return JNIEnv.GetStaticBooleanField (class_ref, DEBUG_SQL_CACHE_jfieldId);
				}
			}
			static IntPtr DEBUG_SQL_CACHE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug']/field[@name='DEBUG_SQL_STATEMENTS']"
			[global::Android.Runtime.Register ("DEBUG_SQL_STATEMENTS")]
			public static bool DebugSqlStatements {
				get {
					if (DEBUG_SQL_STATEMENTS_jfieldId == IntPtr.Zero)
						DEBUG_SQL_STATEMENTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG_SQL_STATEMENTS", "Z");
					return JNIEnv.GetStaticBooleanField (class_ref, DEBUG_SQL_STATEMENTS_jfieldId);
				}
			}
			static IntPtr DEBUG_SQL_STATEMENTS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug']/field[@name='DEBUG_SQL_TIME']"
			[global::Android.Runtime.Register ("DEBUG_SQL_TIME")]
			public static bool DebugSqlTime {
				get {
					if (DEBUG_SQL_TIME_jfieldId == IntPtr.Zero)
						DEBUG_SQL_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG_SQL_TIME", "Z");
					return JNIEnv.GetStaticBooleanField (class_ref, DEBUG_SQL_TIME_jfieldId);
				}
			}
			static IntPtr DEBUG_SQL_TIME_jfieldId;

			/// <summary>
			/// Peer for a Java object holding a set of per-database figures; every property goes
			/// straight to the Java instance field, so nothing is stored on the C# side.
			/// </summary>
			[global::Android.Runtime.Register ("net/sqlcipher/database/SQLiteDebug$DbStats", DoNotGenerateAcw=true)]
			public class DbStats : global::Java.Lang.Object {

				/// <summary>
				/// One field ID serves every DbStats peer, because a JNI field ID belongs to the
				/// class, not to an object.
				/// </summary>
				static IntPtr dbName_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug.DbStats']/field[@name='dbName']"
				[Register ("dbName")]
				public string DbName {
					get {
						if (dbName_jfieldId == IntPtr.Zero)
							dbName_jfieldId = JNIEnv.GetFieldID (class_ref, "dbName", "Ljava/lang/String;");
						// GetObjectField returns a local reference to the Java string; GetString
						// converts it to a C# string and, with TransferLocalRef, also releases
						// that reference.
						return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, dbName_jfieldId), JniHandleOwnership.TransferLocalRef);
					} 
					set {
						if (dbName_jfieldId == IntPtr.Zero)
							dbName_jfieldId = JNIEnv.GetFieldID (class_ref, "dbName", "Ljava/lang/String;");
						// The new Java string is stored in the field, which keeps its own
						// reference, so the local one is deleted in finally even if SetField
						// throws.
						IntPtr native_value = JNIEnv.NewString (value);
						try {
							JNIEnv.SetField (Handle, dbName_jfieldId, native_value);
						} finally {
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

				static IntPtr dbSize_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug.DbStats']/field[@name='dbSize']"
				[Register ("dbSize")]
				public long DbSize {
					get {
						if (dbSize_jfieldId == IntPtr.Zero)
							dbSize_jfieldId = JNIEnv.GetFieldID (class_ref, "dbSize", "J");
						// "J" is the JNI signature for a 64-bit long, which matches the C# long;
						// the int properties below use "I".
						return JNIEnv.GetLongField (Handle, dbSize_jfieldId);
					} 
					set {
						if (dbSize_jfieldId == IntPtr.Zero)
							dbSize_jfieldId = JNIEnv.GetFieldID (class_ref, "dbSize", "J");
						JNIEnv.SetField (Handle, dbSize_jfieldId, value);
					}
				}

				static IntPtr lookaside_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug.DbStats']/field[@name='lookaside']"
				[Register ("lookaside")]
				public int Lookaside {
					get {
						if (lookaside_jfieldId == IntPtr.Zero)
							lookaside_jfieldId = JNIEnv.GetFieldID (class_ref, "lookaside", "I");
						return JNIEnv.GetIntField (Handle, lookaside_jfieldId);
					} 
					set {
						if (lookaside_jfieldId == IntPtr.Zero)
							lookaside_jfieldId = JNIEnv.GetFieldID (class_ref, "lookaside", "I");
						// Writes straight into the Java object, so any other peer wrapping the
						// same Java instance sees the new value on its next read.
						JNIEnv.SetField (Handle, lookaside_jfieldId, value);
					}
				}

				static IntPtr pageSize_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug.DbStats']/field[@name='pageSize']"
				[Register ("pageSize")]
				public long PageSize {
					get {
						if (pageSize_jfieldId == IntPtr.Zero)
							pageSize_jfieldId = JNIEnv.GetFieldID (class_ref, "pageSize", "J");
						return JNIEnv.GetLongField (Handle, pageSize_jfieldId);
					} 
					set {
						if (pageSize_jfieldId == IntPtr.Zero)
							pageSize_jfieldId = JNIEnv.GetFieldID (class_ref, "pageSize", "J");
						JNIEnv.SetField (Handle, pageSize_jfieldId, value);
					}
				}

				internal new static IntPtr java_class_handle;
				/// <summary>
				/// Each nested class hides class_ref with its own, resolving the "$"-joined name
				/// the JVM uses for a nested class.
				/// </summary>
				internal new static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("net/sqlcipher/database/SQLiteDebug$DbStats", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (DbStats); }
				}

				/// <summary>
				/// Wraps a Java DbStats that already exists, without calling a Java constructor.
				/// </summary>
				protected DbStats (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Constructor ID for (String, long, long, int); the descriptor
				/// "(Ljava/lang/String;JJI)V" must list the parameters in the same order that
				/// __args is filled.
				/// </summary>
				static IntPtr id_ctor_Ljava_lang_String_JJI;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug.DbStats']/constructor[@name='SQLiteDebug.DbStats' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='int']]"
				[Register (".ctor", "(Ljava/lang/String;JJI)V", "")]
				public unsafe DbStats (string p0, long p1, long p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					if (Handle != IntPtr.Zero)
						return;

					IntPtr native_p0 = JNIEnv.NewString (p0);
					try {
						// Four JValue slots in parameter order: the string handle at 0, the two
						// longs at 1 and 2, the int at 3. For example, new DbStats("main", 4096,
						// 1024, 0) passes "main", 4096, 1024 and 0 as slots 0 to 3 unchanged.
						JValue* __args = stackalloc JValue [4];
						__args [0] = new JValue (native_p0);
						__args [1] = new JValue (p1);
						__args [2] = new JValue (p2);
						__args [3] = new JValue (p3);
						// As in the exception constructors, a managed subclass gets its Java
						// instance from its runtime type; only an exact DbStats uses the cached
						// constructor ID.
						if (GetType () != typeof (DbStats)) {
							SetHandle (
									global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;JJI)V", __args),
									JniHandleOwnership.TransferLocalRef);
							global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;JJI)V", __args);
							return;
						}

						if (id_ctor_Ljava_lang_String_JJI == IntPtr.Zero)
							id_ctor_Ljava_lang_String_JJI = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;JJI)V");
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_JJI, __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_JJI, __args);
					} finally {
						// Only the string needs releasing; the numeric slots are plain values with
						// no JNI reference behind them.
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}

			}

			/// <summary>
			/// Peer for a Java object with several long and int fields and an ArrayList field; like
			/// DbStats, each property reads or writes the Java field on every access.
			/// </summary>
			[global::Android.Runtime.Register ("net/sqlcipher/database/SQLiteDebug$PagerStats", DoNotGenerateAcw=true)]
			public class PagerStats : global::Java.Lang.Object {

				static IntPtr databaseBytes_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug.PagerStats']/field[@name='databaseBytes']"
				[Register ("databaseBytes")]
				public long DatabaseBytes {
					get {
						if (databaseBytes_jfieldId == IntPtr.Zero)
							databaseBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "databaseBytes", "J");
						return JNIEnv.GetLongField (Handle, databaseBytes_jfieldId);
					} 
					set {
						if (databaseBytes_jfieldId == IntPtr.Zero)
							databaseBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "databaseBytes", "J");
						JNIEnv.SetField (Handle, databaseBytes_jfieldId, value);
					}
				}

				static IntPtr dbStats_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug.PagerStats']/field[@name='dbStats']"
				[Register ("dbStats")]
				public global::System.Collections.IList DbStats {
					get {
						if (dbStats_jfieldId == IntPtr.Zero)
							dbStats_jfieldId = JNIEnv.GetFieldID (class_ref, "dbStats", "Ljava/util/ArrayList;");
						// Wraps the Java ArrayList held in the field as a managed IList;
						// TransferLocalRef hands the local reference from GetObjectField over to
						// the wrapper.
						return JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, dbStats_jfieldId), JniHandleOwnership.TransferLocalRef);
					} 
					set {
						if (dbStats_jfieldId == IntPtr.Zero)
							dbStats_jfieldId = JNIEnv.GetFieldID (class_ref, "dbStats", "Ljava/util/ArrayList;");
						// ToLocalJniHandle turns the managed list into a local Java reference for
						// SetField. That reference is deleted once the field holds the value, even
						// if SetField throws.
						IntPtr native_value = JavaList.ToLocalJniHandle (value);
						try {
							JNIEnv.SetField (Handle, dbStats_jfieldId, native_value);
						} finally {
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

				static IntPtr largestMemAlloc_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug.PagerStats']/field[@name='largestMemAlloc']"
				[Register ("largestMemAlloc")]
				public int LargestMemAlloc {
					get {
						if (largestMemAlloc_jfieldId == IntPtr.Zero)
							largestMemAlloc_jfieldId = JNIEnv.GetFieldID (class_ref, "largestMemAlloc", "I");
						return JNIEnv.GetIntField (Handle, largestMemAlloc_jfieldId);
					} 
					set {
						if (largestMemAlloc_jfieldId == IntPtr.Zero)
							largestMemAlloc_jfieldId = JNIEnv.GetFieldID (class_ref, "largestMemAlloc", "I");
						JNIEnv.SetField (Handle, largestMemAlloc_jfieldId, value);
					}
				}

				static IntPtr memoryUsed_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug.PagerStats']/field[@name='memoryUsed']"
				[Register ("memoryUsed")]
				public int MemoryUsed {
					get {
						if (memoryUsed_jfieldId == IntPtr.Zero)
							memoryUsed_jfieldId = JNIEnv.GetFieldID (class_ref, "memoryUsed", "I");
						return JNIEnv.GetIntField (Handle, memoryUsed_jfieldId);
					} 
					set {
						if (memoryUsed_jfieldId == IntPtr.Zero)
							memoryUsed_jfieldId = JNIEnv.GetFieldID (class_ref, "memoryUsed", "I");
						JNIEnv.SetField (Handle, memoryUsed_jfieldId, value);
					}
				}

				static IntPtr numPagers_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug.PagerStats']/field[@name='numPagers']"
				[Register ("numPagers")]
				public int NumPagers {
					get {
						if (numPagers_jfieldId == IntPtr.Zero)
							numPagers_jfieldId = JNIEnv.GetFieldID (class_ref, "numPagers", "I");
						return JNIEnv.GetIntField (Handle, numPagers_jfieldId);
					} 
					set {
						if (numPagers_jfieldId == IntPtr.Zero)
							numPagers_jfieldId = JNIEnv.GetFieldID (class_ref, "numPagers", "I");
						JNIEnv.SetField (Handle, numPagers_jfieldId, value);
					}
				}

				/// <summary>
				/// The property keeps the Java field's name exactly as written, because the lookup
				/// string must match it.
				/// </summary>
				static IntPtr pageCacheOverflo_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug.PagerStats']/field[@name='pageCacheOverflo']"
				[Register ("pageCacheOverflo")]
				public int PageCacheOverflo {
					get {
						if (pageCacheOverflo_jfieldId == IntPtr.Zero)
							pageCacheOverflo_jfieldId = JNIEnv.GetFieldID (class_ref, "pageCacheOverflo", "I");
						return JNIEnv.GetIntField (Handle, pageCacheOverflo_jfieldId);
					} 
					set {
						if (pageCacheOverflo_jfieldId == IntPtr.Zero)
							pageCacheOverflo_jfieldId = JNIEnv.GetFieldID (class_ref, "pageCacheOverflo", "I");
						JNIEnv.SetField (Handle, pageCacheOverflo_jfieldId, value);
					}
				}

				static IntPtr referencedBytes_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug.PagerStats']/field[@name='referencedBytes']"
				[Register ("referencedBytes")]
				public long ReferencedBytes {
					get {
						if (referencedBytes_jfieldId == IntPtr.Zero)
							referencedBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "referencedBytes", "J");
						return JNIEnv.GetLongField (Handle, referencedBytes_jfieldId);
					} 
					set {
						if (referencedBytes_jfieldId == IntPtr.Zero)
							referencedBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "referencedBytes", "J");
						JNIEnv.SetField (Handle, referencedBytes_jfieldId, value);
					}
				}

				static IntPtr totalBytes_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug.PagerStats']/field[@name='totalBytes']"
				[Register ("totalBytes")]
				public long TotalBytes {
					get {
						if (totalBytes_jfieldId == IntPtr.Zero)
							totalBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "totalBytes", "J");
						// Like every getter here, this makes a JNI call on each access; a caller
						// that needs a value many times can read it once into a local.
						return JNIEnv.GetLongField (Handle, totalBytes_jfieldId);
					} 
					set {
						if (totalBytes_jfieldId == IntPtr.Zero)
							totalBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "totalBytes", "J");
						JNIEnv.SetField (Handle, totalBytes_jfieldId, value);
					}
				}

				internal new static IntPtr java_class_handle;
				internal new static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("net/sqlcipher/database/SQLiteDebug$PagerStats", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (PagerStats); }
				}

				protected PagerStats (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				static IntPtr id_ctor;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug.PagerStats']/constructor"
				[Register (".ctor", "()V", "")]
				public PagerStats () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					if (Handle != IntPtr.Zero)
						return;

					try {
						// Same two branches as the other no-argument constructors: a managed
						// subclass is created by runtime type, the exact type by the cached ID.
						if (GetType () != typeof (PagerStats)) {
							SetHandle (
									JNIEnv.StartCreateInstance (GetType (), "()V"),
									JniHandleOwnership.TransferLocalRef);
							JNIEnv.FinishCreateInstance (Handle, "()V");
							return;
						}

						if (id_ctor == IntPtr.Zero)
							id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
						SetHandle (
								JNIEnv.StartCreateInstance (class_ref, id_ctor),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
					} finally {
					}
				}

			}

			/// <summary>
			/// SQLiteDebug's own class reference, shared by every static member below; the first
			/// static access resolves the class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("net/sqlcipher/database/SQLiteDebug", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SQLiteDebug); }
			}

			/// <summary>
			/// Internal, so only code in this assembly can wrap an existing Java SQLiteDebug
			/// handle.
			/// </summary>
			internal SQLiteDebug (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug']/constructor"
			[Register (".ctor", "()V", "")]
			public SQLiteDebug () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the other constructors: an attached handle means there is nothing
				// to create.
				if (Handle != IntPtr.Zero)
					return;

				try {
					if (GetType () != typeof (SQLiteDebug)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// Method ID of the static Java getDatabaseInfo, resolved on the first read of
			/// DatabaseInfo.
			/// </summary>
			static IntPtr id_getDatabaseInfo;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug']/method[@name='getDatabaseInfo' and count(parameter)=0]"
			public static unsafe global::Net.Sqlcipher.Database.SQLiteDebug.PagerStats DatabaseInfo {
				[Register ("getDatabaseInfo", "()Lnet/sqlcipher/database/SQLiteDebug$PagerStats;", "GetGetDatabaseInfoHandler")]
				get {
					if (id_getDatabaseInfo == IntPtr.Zero)
						id_getDatabaseInfo = JNIEnv.GetStaticMethodID (class_ref, "getDatabaseInfo", "()Lnet/sqlcipher/database/SQLiteDebug$PagerStats;");
					try {
						// Each read calls Java again and wraps the returned local reference in a
						// PagerStats peer through GetObject, which takes ownership of it through
						// TransferLocalRef. Two reads may therefore return different objects.
						return global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteDebug.PagerStats> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDatabaseInfo), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static IntPtr id_getHeapAllocatedSize;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug']/method[@name='getHeapAllocatedSize' and count(parameter)=0]"
			public static unsafe long HeapAllocatedSize {
				[Register ("getHeapAllocatedSize", "()J", "GetGetHeapAllocatedSizeHandler")]
				get {
					if (id_getHeapAllocatedSize == IntPtr.Zero)
						id_getHeapAllocatedSize = JNIEnv.GetStaticMethodID (class_ref, "getHeapAllocatedSize", "()J");
					try {
						// "()J" returns a Java long, handed back unchanged; each read makes a
						// fresh JNI call rather than using a cached value.
						return JNIEnv.CallStaticLongMethod  (class_ref, id_getHeapAllocatedSize);
					} finally {
					}
				}
			}

			static IntPtr id_getHeapFreeSize;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug']/method[@name='getHeapFreeSize' and count(parameter)=0]"
			public static unsafe long HeapFreeSize {
				[Register ("getHeapFreeSize", "()J", "GetGetHeapFreeSizeHandler")]
				get {
					if (id_getHeapFreeSize == IntPtr.Zero)
						id_getHeapFreeSize = JNIEnv.GetStaticMethodID (class_ref, "getHeapFreeSize", "()J");
					try {
						// Same static call pattern as HeapAllocatedSize, against a different Java
						// method name.
						return JNIEnv.CallStaticLongMethod  (class_ref, id_getHeapFreeSize);
					} finally {
					}
				}
			}

			static IntPtr id_getHeapSize;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug']/method[@name='getHeapSize' and count(parameter)=0]"
			public static unsafe long HeapSize {
				[Register ("getHeapSize", "()J", "GetGetHeapSizeHandler")]
				get {
					if (id_getHeapSize == IntPtr.Zero)
						id_getHeapSize = JNIEnv.GetStaticMethodID (class_ref, "getHeapSize", "()J");
					try {
						return JNIEnv.CallStaticLongMethod  (class_ref, id_getHeapSize);
					} finally {
					}
				}
			}

			static IntPtr id_getNumActiveCursorsFinalized;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug']/method[@name='getNumActiveCursorsFinalized' and count(parameter)=0]"
			public static unsafe int NumActiveCursorsFinalized {
				[Register ("getNumActiveCursorsFinalized", "()I", "GetGetNumActiveCursorsFinalizedHandler")]
				get {
					if (id_getNumActiveCursorsFinalized == IntPtr.Zero)
						id_getNumActiveCursorsFinalized = JNIEnv.GetStaticMethodID (class_ref, "getNumActiveCursorsFinalized", "()I");
					try {
						// "()I" returns a Java int, read fresh on every access like the heap
						// values above.
						return JNIEnv.CallStaticIntMethod  (class_ref, id_getNumActiveCursorsFinalized);
					} finally {
					}
				}
			}

			static IntPtr id_getHeapDirtyPages_arrayI;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug']/method[@name='getHeapDirtyPages' and count(parameter)=1 and parameter[1][@type='int[]']]"
			[Register ("getHeapDirtyPages", "([I)V", "")]
			public static unsafe void GetHeapDirtyPages (int[] p0)
			{
				if (id_getHeapDirtyPages_arrayI == IntPtr.Zero)
					id_getHeapDirtyPages_arrayI = JNIEnv.GetStaticMethodID (class_ref, "getHeapDirtyPages", "([I)V");
				// NewArray copies p0's contents into a new Java int[] local reference; the Java
				// method works on that copy, not on p0 itself.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					JNIEnv.CallStaticVoidMethod (class_ref, id_getHeapDirtyPages_arrayI, __args);
				} finally {
					// CopyArray writes the Java array back into p0, so the caller reads results in
					// its own array. This runs in finally, even if the call throws, and is skipped
					// along with the delete when p0 is null. For example, passing new int[3]
					// returns with its three slots set to what Java left in the copy.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

			static IntPtr id_getPagerStats_Lnet_sqlcipher_database_SQLiteDebug_PagerStats_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug']/method[@name='getPagerStats' and count(parameter)=1 and parameter[1][@type='net.sqlcipher.database.SQLiteDebug.PagerStats']]"
			[Register ("getPagerStats", "(Lnet/sqlcipher/database/SQLiteDebug$PagerStats;)V", "")]
			public static unsafe void GetPagerStats (global::Net.Sqlcipher.Database.SQLiteDebug.PagerStats p0)
			{
				if (id_getPagerStats_Lnet_sqlcipher_database_SQLiteDebug_PagerStats_ == IntPtr.Zero)
					id_getPagerStats_Lnet_sqlcipher_database_SQLiteDebug_PagerStats_ = JNIEnv.GetStaticMethodID (class_ref, "getPagerStats", "(Lnet/sqlcipher/database/SQLiteDebug$PagerStats;)V");
				JValue* __args = stackalloc JValue [1];
				// p0's existing handle is passed directly, or a null reference when p0 is null. No
				// local reference is created, so nothing needs releasing.
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// PagerStats properties read the Java fields live, so any values the Java method
				// stores into p0 show through p0's properties after this call.
				JNIEnv.CallStaticVoidMethod (class_ref, id_getPagerStats_Lnet_sqlcipher_database_SQLiteDebug_PagerStats_, __args);
			}

		}
	}
}
#pragma warning restore 1591
