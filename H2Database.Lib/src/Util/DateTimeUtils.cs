/*
 * Exposes the static date and time helpers of the Java class org/h2/util/DateTimeUtils to .NET
 * through JNI, so no method here does date arithmetic itself; each one only marshals its arguments
 * and its result. Each call with arguments takes the same path: the arguments are packed into a
 * stack-allocated JniArgumentValue array, the shared _members table invokes the Java static method
 * named by a "name.signature" key, and the returned JNI value or reference is turned back into a
 * .NET value or wrapper. Java object arguments pass as raw handles through HandleOf and are kept
 * alive with GC.KeepAlive until the call returns. String arguments become JNI local references,
 * which are deleted in finally blocks.
 */
namespace Org.H2.Util {


	/// <java-name>
	/// org/h2/util/DateTimeUtils
	/// </java-name>
	[global::Android.Runtime.Register("org/h2/util/DateTimeUtils", DoNotGenerateAcw = true)]
	public class DateTimeUtils : global::Java.Lang.Object
	{
		/// <java-name>
		/// MILLIS_PER_DAY
		/// </java-name>
		[global::Android.Runtime.Register("MILLIS_PER_DAY")]
		public const long MillisPerDay = 86400000L;

		/// <summary>
		/// Single per-class lookup table bound to the JNI class name "org/h2/util/DateTimeUtils";
		/// every static invocation below goes through its StaticMethods, so this class name must
		/// match the Java class exactly or each call fails at runtime.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("org/h2/util/DateTimeUtils", typeof(DateTimeUtils));

		/// <summary>
		/// Raw JNI class handle for org/h2/util/DateTimeUtils, taken from the same _members table
		/// that the static calls use.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			// The handle belongs to _members, so callers must not delete it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hidden from the debugger and from IntelliSense because it is plumbing for the
		/// Java.Lang.Object base, not part of the date API.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared static table, so instance-level machinery in the base class
			// resolves against the same Java class as the static methods.
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the Java.Lang.Object base which Java class and
		/// managed type this wrapper stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			// Same handle as class_ref; both read it from _members, so they cannot disagree.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; both come from _members, so the Java class and
		/// the .NET type stay paired.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the typeof(DateTimeUtils) passed when _members was built.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; transfer states whether this
		/// wrapper takes over the reference or must copy it, and the base constructor acts on that.
		/// </summary>
		protected DateTimeUtils(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Turns an optional Java wrapper into the raw handle JNI expects, so a null argument
		/// travels to Java as a null reference instead of throwing NullReferenceException here.
		/// </summary>
		private static global::System.IntPtr HandleOf(global::Java.Lang.Object value)
		{
			// IntPtr.Zero is how JNI represents a Java null, so passing null to any object
			// parameter below reaches the Java method as null and leaves the outcome to it.
			return value == null ? global::System.IntPtr.Zero : value.Handle;
		}

		/// <java-name>
		/// absoluteDayFromDateValue
		/// </java-name>
		[global::Android.Runtime.Register("absoluteDayFromDateValue", "(J)J", "")]
		public static unsafe long AbsoluteDayFromDateValue(long date)
		{
			// One JNI argument slot per Java parameter; the stackalloc memory lives only until
			// this method returns, which is long enough because the Java call is synchronous.
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
			// A long is passed as a JNI long, matching the J in the signature.
			args[0] = new global::Java.Interop.JniArgumentValue(date);
			// The key "name.(J)J" selects the Java method taking one long and returning one long;
			// the signature part must match the Java declaration exactly, or the method lookup
			// fails at runtime.
			return _members.StaticMethods.InvokeInt64Method("absoluteDayFromDateValue.(J)J", args);
		}

		/// <java-name>
		/// convertDate
		/// </java-name>
		[global::Android.Runtime.Register("convertDate", "(Ljava/sql/Date;Ljava/util/Calendar;)Lorg/h2/value/ValueDate;", "")]
		public static unsafe global::Org.H2.Value.ValueDate ConvertDate(global::Java.Sql.Date x, global::Java.Util.Calendar calendar)
		{
			// The try/finally exists only so the KeepAlive calls run after the Java call,
			// including when it throws.
			try {
				// Two slots, in Java parameter order: the java.sql.Date first, then the Calendar.
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
				// Only the raw handle is passed, so nothing else references the managed wrapper x
				// during the call; the KeepAlive in finally covers that gap.
				args[0] = new global::Java.Interop.JniArgumentValue(HandleOf(x));
				args[1] = new global::Java.Interop.JniArgumentValue(HandleOf(calendar));
				// InvokeObjectMethod returns a JNI local reference to the Java result, or a null
				// reference if Java returned null.
				global::Java.Interop.JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("convertDate.(Ljava/sql/Date;Ljava/util/Calendar;)Lorg/h2/value/ValueDate;", args);
				// TransferLocalRef hands the local reference to the returned wrapper, which then
				// owns it; a null reference comes back as a null ValueDate.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueDate>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps x reachable until the Java call has finished, so a collection cannot
				// finalize the wrapper and release its Java reference while Java is still reading
				// the raw handle.
				global::System.GC.KeepAlive(x);
				global::System.GC.KeepAlive(calendar);
			}
		}

		/// <java-name>
		/// convertDate
		/// </java-name>
		[global::Android.Runtime.Register("convertDate", "(Lorg/h2/value/Value;Ljava/util/Calendar;)Ljava/sql/Date;", "")]
		public static unsafe global::Java.Sql.Date ConvertDate(global::Org.H2.Value.Value v, global::Java.Util.Calendar calendar)
		{
			// This overload is told apart from the other ConvertDate only by its JNI signature; it
			// takes a Value and returns a java.sql.Date, the reverse direction.
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
				args[0] = new global::Java.Interop.JniArgumentValue(HandleOf(v));
				args[1] = new global::Java.Interop.JniArgumentValue(HandleOf(calendar));
				// The same Java name "convertDate" as the overload above; the
				// "(Lorg/h2/value/Value;Ljava/util/Calendar;)" part is what selects this Java
				// overload.
				global::Java.Interop.JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("convertDate.(Lorg/h2/value/Value;Ljava/util/Calendar;)Ljava/sql/Date;", args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.Date>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same reason as in the first ConvertDate: v and calendar must outlive the raw
				// handles passed to Java.
				global::System.GC.KeepAlive(v);
				global::System.GC.KeepAlive(calendar);
			}
		}

		/// <java-name>
		/// convertDateValueToDate
		/// </java-name>
		[global::Android.Runtime.Register("convertDateValueToDate", "(J)Ljava/sql/Date;", "")]
		public static unsafe global::Java.Sql.Date ConvertDateValueToDate(long x)
		{
			// Only a primitive long crosses, so there is nothing to keep alive and no try/finally
			// is needed.
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
			args[0] = new global::Java.Interop.JniArgumentValue(x);
			// Returns a new local reference to a java.sql.Date, or a null reference, which
			// GetObject maps to null.
			global::Java.Interop.JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("convertDateValueToDate.(J)Ljava/sql/Date;", args);
			return global::Java.Lang.Object.GetObject<global::Java.Sql.Date>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		/// convertDateValueToTimestamp
		/// </java-name>
		[global::Android.Runtime.Register("convertDateValueToTimestamp", "(JJ)Ljava/sql/Timestamp;", "")]
		public static unsafe global::Java.Sql.Timestamp ConvertDateValueToTimestamp(long x, long nanos)
		{
			// Two long slots in Java order: x first, then nanos; swapping them would still match
			// "(JJ)" and fail silently with wrong values.
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
			args[0] = new global::Java.Interop.JniArgumentValue(x);
			args[1] = new global::Java.Interop.JniArgumentValue(nanos);
			// The result is wrapped as java.sql.Timestamp, matching the return type at the end of
			// the signature.
			global::Java.Interop.JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("convertDateValueToTimestamp.(JJ)Ljava/sql/Timestamp;", args);
			return global::Java.Lang.Object.GetObject<global::Java.Sql.Timestamp>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		/// convertNanoToTime
		/// </java-name>
		[global::Android.Runtime.Register("convertNanoToTime", "(J)Ljava/sql/Time;", "")]
		public static unsafe global::Java.Sql.Time ConvertNanoToTime(long nanos)
		{
			// A single long goes in, matching "(J)"; the result is a java.sql.Time reference.
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
			args[0] = new global::Java.Interop.JniArgumentValue(nanos);
			global::Java.Interop.JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("convertNanoToTime.(J)Ljava/sql/Time;", args);
			return global::Java.Lang.Object.GetObject<global::Java.Sql.Time>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		/// convertTime
		/// </java-name>
		[global::Android.Runtime.Register("convertTime", "(Ljava/sql/Time;Ljava/util/Calendar;)Lorg/h2/value/ValueTime;", "")]
		public static unsafe global::Org.H2.Value.ValueTime ConvertTime(global::Java.Sql.Time x, global::Java.Util.Calendar calendar)
		{
			// Follows the same KeepAlive pattern as ConvertDate, here for a java.sql.Time and a
			// Calendar.
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
				args[0] = new global::Java.Interop.JniArgumentValue(HandleOf(x));
				args[1] = new global::Java.Interop.JniArgumentValue(HandleOf(calendar));
				// The signature names ValueTime as the return type, so GetObject below must use
				// the same type.
				global::Java.Interop.JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("convertTime.(Ljava/sql/Time;Ljava/util/Calendar;)Lorg/h2/value/ValueTime;", args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueTime>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive(x);
				global::System.GC.KeepAlive(calendar);
			}
		}

		/// <java-name>
		/// convertTime
		/// </java-name>
		[global::Android.Runtime.Register("convertTime", "(Lorg/h2/value/Value;Ljava/util/Calendar;)Ljava/sql/Time;", "")]
		public static unsafe global::Java.Sql.Time ConvertTime(global::Org.H2.Value.Value v, global::Java.Util.Calendar calendar)
		{
			// Reverse overload of ConvertTime, selected by its
			// "(Lorg/h2/value/Value;Ljava/util/Calendar;)Ljava/sql/Time;" signature.
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
				args[0] = new global::Java.Interop.JniArgumentValue(HandleOf(v));
				args[1] = new global::Java.Interop.JniArgumentValue(HandleOf(calendar));
				global::Java.Interop.JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("convertTime.(Lorg/h2/value/Value;Ljava/util/Calendar;)Ljava/sql/Time;", args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.Time>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive(v);
				global::System.GC.KeepAlive(calendar);
			}
		}

		/// <java-name>
		/// convertTimestamp
		/// </java-name>
		[global::Android.Runtime.Register("convertTimestamp", "(Ljava/sql/Timestamp;Ljava/util/Calendar;)Lorg/h2/value/ValueTimestamp;", "")]
		public static unsafe global::Org.H2.Value.ValueTimestamp ConvertTimestamp(global::Java.Sql.Timestamp x, global::Java.Util.Calendar calendar)
		{
			// Timestamp-to-ValueTimestamp conversion; the wrappers are pinned for the call the
			// same way as in the other Calendar-taking methods.
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
				args[0] = new global::Java.Interop.JniArgumentValue(HandleOf(x));
				args[1] = new global::Java.Interop.JniArgumentValue(HandleOf(calendar));
				global::Java.Interop.JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("convertTimestamp.(Ljava/sql/Timestamp;Ljava/util/Calendar;)Lorg/h2/value/ValueTimestamp;", args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueTimestamp>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive(x);
				global::System.GC.KeepAlive(calendar);
			}
		}

		/// <java-name>
		/// convertTimestamp
		/// </java-name>
		[global::Android.Runtime.Register("convertTimestamp", "(Lorg/h2/value/Value;Ljava/util/Calendar;)Ljava/sql/Timestamp;", "")]
		public static unsafe global::Java.Sql.Timestamp ConvertTimestamp(global::Org.H2.Value.Value v, global::Java.Util.Calendar calendar)
		{
			// Reverse overload returning java.sql.Timestamp, told apart by its Value parameter in
			// the signature.
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
				args[0] = new global::Java.Interop.JniArgumentValue(HandleOf(v));
				args[1] = new global::Java.Interop.JniArgumentValue(HandleOf(calendar));
				global::Java.Interop.JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("convertTimestamp.(Lorg/h2/value/Value;Ljava/util/Calendar;)Ljava/sql/Timestamp;", args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.Timestamp>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive(v);
				global::System.GC.KeepAlive(calendar);
			}
		}

		/// <java-name>
		/// convertToLocal
		/// </java-name>
		[global::Android.Runtime.Register("convertToLocal", "(Ljava/util/Date;Ljava/util/Calendar;)J", "")]
		public static unsafe long ConvertToLocal(global::Java.Util.Date d, global::Java.Util.Calendar calendar)
		{
			// The result is a primitive long, so no wrapper is created, yet both object arguments
			// still need KeepAlive.
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
				args[0] = new global::Java.Interop.JniArgumentValue(HandleOf(d));
				args[1] = new global::Java.Interop.JniArgumentValue(HandleOf(calendar));
				// "J" at the end of the signature means the Java method returns a long, read with
				// InvokeInt64Method.
				return _members.StaticMethods.InvokeInt64Method("convertToLocal.(Ljava/util/Date;Ljava/util/Calendar;)J", args);
			} finally {
				global::System.GC.KeepAlive(d);
				global::System.GC.KeepAlive(calendar);
			}
		}

		/// <java-name>
		/// dateValue
		/// </java-name>
		[global::Android.Runtime.Register("dateValue", "(JII)J", "")]
		public static unsafe long DateValue(long year, int month, int day)
		{
			// Three slots whose types must follow "(JII)": year is a long, while month and day are
			// ints, which is why the C# parameter types differ.
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[3];
			args[0] = new global::Java.Interop.JniArgumentValue(year);
			args[1] = new global::Java.Interop.JniArgumentValue(month);
			args[2] = new global::Java.Interop.JniArgumentValue(day);
			// Passing month as a long here would not match the signature, so the C# types are
			// fixed by the Java declaration.
			return _members.StaticMethods.InvokeInt64Method("dateValue.(JII)J", args);
		}

		/// <java-name>
		/// dateValueFromAbsoluteDay
		/// </java-name>
		[global::Android.Runtime.Register("dateValueFromAbsoluteDay", "(J)J", "")]
		public static unsafe long DateValueFromAbsoluteDay(long absoluteDay)
		{
			// One long in and one long out, matching "(J)J"; the shape is the same as
			// AbsoluteDayFromDateValue.
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
			args[0] = new global::Java.Interop.JniArgumentValue(absoluteDay);
			return _members.StaticMethods.InvokeInt64Method("dateValueFromAbsoluteDay.(J)J", args);
		}

		/// <java-name>
		/// dateValueFromDate
		/// </java-name>
		[global::Android.Runtime.Register("dateValueFromDate", "(J)J", "")]
		public static unsafe long DateValueFromDate(long dateValue)
		{
			// Same marshalling as the other long-to-long helpers; only the Java method name in the
			// key differs.
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
			args[0] = new global::Java.Interop.JniArgumentValue(dateValue);
			return _members.StaticMethods.InvokeInt64Method("dateValueFromDate.(J)J", args);
		}

		/// <java-name>
		/// dayFromDateValue
		/// </java-name>
		[global::Android.Runtime.Register("dayFromDateValue", "(J)I", "")]
		public static unsafe int DayFromDateValue(long x)
		{
			// The argument is a long, but the "(J)I" signature returns an int, read with
			// InvokeInt32Method.
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
			args[0] = new global::Java.Interop.JniArgumentValue(x);
			return _members.StaticMethods.InvokeInt32Method("dayFromDateValue.(J)I", args);
		}

		/// <java-name>
		/// formatDateTime
		/// </java-name>
		[global::Android.Runtime.Register("formatDateTime", "(Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;" +
			"", "")]
		public static unsafe string FormatDateTime(global::Java.Util.Date date, string pattern, string locale, string timeZone)
		{
			// Each .NET string becomes a new JNI local reference that this method owns, so each is
			// deleted in finally.
			global::System.IntPtr nativePattern = global::Android.Runtime.JNIEnv.NewString(pattern);
			global::System.IntPtr nativeLocale = global::Android.Runtime.JNIEnv.NewString(locale);
			global::System.IntPtr nativeTimeZone = global::Android.Runtime.JNIEnv.NewString(timeZone);
			// Creating the strings before the try means an exception during creation skips the
			// deletes, while any failure after this point still frees all three.
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[4];
				// date is the only wrapper argument; the strings go as the raw local references
				// created above.
				args[0] = new global::Java.Interop.JniArgumentValue(HandleOf(date));
				args[1] = new global::Java.Interop.JniArgumentValue(nativePattern);
				args[2] = new global::Java.Interop.JniArgumentValue(nativeLocale);
				args[3] = new global::Java.Interop.JniArgumentValue(nativeTimeZone);
				global::Java.Interop.JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("formatDateTime.(Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", args);
				// GetString copies the Java string into a .NET string and, with TransferLocalRef,
				// releases the local reference to the result.
				return global::Android.Runtime.JNIEnv.GetString(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting local references matters because the JVM allows only a limited number
				// of them at a time, and repeated calls would otherwise pile them up.
				global::Android.Runtime.JNIEnv.DeleteLocalRef(nativePattern);
				global::Android.Runtime.JNIEnv.DeleteLocalRef(nativeLocale);
				global::Android.Runtime.JNIEnv.DeleteLocalRef(nativeTimeZone);
				// Only date needs KeepAlive; the three strings are plain local references held
				// here, not managed wrappers.
				global::System.GC.KeepAlive(date);
			}
		}

		/// <java-name>
		/// getDatePart
		/// </java-name>
		[global::Android.Runtime.Register("getDatePart", "(Ljava/util/Date;I)I", "")]
		public static unsafe int GetDatePart(global::Java.Util.Date d, int field)
		{
			// field is a primitive int, so only d needs to be kept alive.
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
				args[0] = new global::Java.Interop.JniArgumentValue(HandleOf(d));
				// field is passed unchanged; what each number selects is decided on the Java side.
				args[1] = new global::Java.Interop.JniArgumentValue(field);
				return _members.StaticMethods.InvokeInt32Method("getDatePart.(Ljava/util/Date;I)I", args);
			} finally {
				global::System.GC.KeepAlive(d);
			}
		}

		/// <java-name>
		/// getIsoDayOfWeek
		/// </java-name>
		[global::Android.Runtime.Register("getIsoDayOfWeek", "(Ljava/util/Date;)I", "")]
		public static unsafe int GetIsoDayOfWeek(global::Java.Util.Date d)
		{
			// Takes a java.util.Date and returns an int, following the "(Ljava/util/Date;)I"
			// signature.
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
				args[0] = new global::Java.Interop.JniArgumentValue(HandleOf(d));
				return _members.StaticMethods.InvokeInt32Method("getIsoDayOfWeek.(Ljava/util/Date;)I", args);
			} finally {
				global::System.GC.KeepAlive(d);
			}
		}

		/// <java-name>
		/// getIsoWeek
		/// </java-name>
		[global::Android.Runtime.Register("getIsoWeek", "(Ljava/util/Date;)I", "")]
		public static unsafe int GetIsoWeek(global::Java.Util.Date d)
		{
			// Same marshalling as GetIsoDayOfWeek; only the Java method name differs.
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
				args[0] = new global::Java.Interop.JniArgumentValue(HandleOf(d));
				return _members.StaticMethods.InvokeInt32Method("getIsoWeek.(Ljava/util/Date;)I", args);
			} finally {
				global::System.GC.KeepAlive(d);
			}
		}

		/// <java-name>
		/// getIsoYear
		/// </java-name>
		[global::Android.Runtime.Register("getIsoYear", "(Ljava/util/Date;)I", "")]
		public static unsafe int GetIsoYear(global::Java.Util.Date d)
		{
			// Same one-argument Date-to-int shape as the other ISO helpers.
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
				args[0] = new global::Java.Interop.JniArgumentValue(HandleOf(d));
				return _members.StaticMethods.InvokeInt32Method("getIsoYear.(Ljava/util/Date;)I", args);
			} finally {
				global::System.GC.KeepAlive(d);
			}
		}

		/// <java-name>
		/// getMillis
		/// </java-name>
		[global::Android.Runtime.Register("getMillis", "(Ljava/util/TimeZone;IIIIIII)J", "")]
		public static unsafe long GetMillis(global::Java.Util.TimeZone tz, int year, int month, int day, int hour, int minute, int second, int millis)
		{
			// Only tz is an object; the seven ints need no lifetime handling.
			try {
				// Eight slots: the TimeZone handle, then year, month, day, hour, minute, second
				// and millis, in the order "(Ljava/util/TimeZone;IIIIIII)J" fixes; the ints are
				// not checked against each other, so a swap would go unnoticed.
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[8];
				args[0] = new global::Java.Interop.JniArgumentValue(HandleOf(tz));
				args[1] = new global::Java.Interop.JniArgumentValue(year);
				args[2] = new global::Java.Interop.JniArgumentValue(month);
				args[3] = new global::Java.Interop.JniArgumentValue(day);
				args[4] = new global::Java.Interop.JniArgumentValue(hour);
				args[5] = new global::Java.Interop.JniArgumentValue(minute);
				args[6] = new global::Java.Interop.JniArgumentValue(second);
				args[7] = new global::Java.Interop.JniArgumentValue(millis);
				// The Java method returns a long, read back with InvokeInt64Method.
				return _members.StaticMethods.InvokeInt64Method("getMillis.(Ljava/util/TimeZone;IIIIIII)J", args);
			} finally {
				global::System.GC.KeepAlive(tz);
			}
		}

		/// <java-name>
		/// getTimeLocalWithoutDst
		/// </java-name>
		[global::Android.Runtime.Register("getTimeLocalWithoutDst", "(Ljava/util/Date;)J", "")]
		public static unsafe long GetTimeLocalWithoutDst(global::Java.Util.Date d)
		{
			// A Date goes in and a long comes back; d is kept alive until the call ends.
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
				args[0] = new global::Java.Interop.JniArgumentValue(HandleOf(d));
				return _members.StaticMethods.InvokeInt64Method("getTimeLocalWithoutDst.(Ljava/util/Date;)J", args);
			} finally {
				global::System.GC.KeepAlive(d);
			}
		}

		/// <java-name>
		/// getTimeUTCWithoutDst
		/// </java-name>
		[global::Android.Runtime.Register("getTimeUTCWithoutDst", "(J)J", "")]
		public static unsafe long GetTimeUTCWithoutDst(long localMillis)
		{
			// Primitive long in and out, so there are no references to manage.
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
			args[0] = new global::Java.Interop.JniArgumentValue(localMillis);
			return _members.StaticMethods.InvokeInt64Method("getTimeUTCWithoutDst.(J)J", args);
		}

		/// <java-name>
		/// isValidDate
		/// </java-name>
		[global::Android.Runtime.Register("isValidDate", "(III)Z", "")]
		public static unsafe bool IsValidDate(int year, int month, int day)
		{
			// Three int slots in the year, month, day order of "(III)Z".
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[3];
			args[0] = new global::Java.Interop.JniArgumentValue(year);
			args[1] = new global::Java.Interop.JniArgumentValue(month);
			args[2] = new global::Java.Interop.JniArgumentValue(day);
			// "Z" is a JNI boolean, read with InvokeBooleanMethod and returned as a .NET bool.
			return _members.StaticMethods.InvokeBooleanMethod("isValidDate.(III)Z", args);
		}

		/// <java-name>
		/// monthFromDateValue
		/// </java-name>
		[global::Android.Runtime.Register("monthFromDateValue", "(J)I", "")]
		public static unsafe int MonthFromDateValue(long x)
		{
			// Same long-to-int shape as DayFromDateValue.
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
			args[0] = new global::Java.Interop.JniArgumentValue(x);
			return _members.StaticMethods.InvokeInt32Method("monthFromDateValue.(J)I", args);
		}

		/// <java-name>
		/// nanosFromDate
		/// </java-name>
		[global::Android.Runtime.Register("nanosFromDate", "(J)J", "")]
		public static unsafe long NanosFromDate(long x)
		{
			// Primitive long in and out, with no cleanup needed.
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
			args[0] = new global::Java.Interop.JniArgumentValue(x);
			return _members.StaticMethods.InvokeInt64Method("nanosFromDate.(J)J", args);
		}

		/// <java-name>
		/// normalizeTimestamp
		/// </java-name>
		[global::Android.Runtime.Register("normalizeTimestamp", "(JJ)Lorg/h2/value/ValueTimestamp;", "")]
		public static unsafe global::Org.H2.Value.ValueTimestamp NormalizeTimestamp(long dateValue, long nanos)
		{
			// dateValue and nanos go in as two longs, in that order.
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
			args[0] = new global::Java.Interop.JniArgumentValue(dateValue);
			args[1] = new global::Java.Interop.JniArgumentValue(nanos);
			// The result is a new ValueTimestamp reference, wrapped and owned by the returned
			// object.
			global::Java.Interop.JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("normalizeTimestamp.(JJ)Lorg/h2/value/ValueTimestamp;", args);
			return global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueTimestamp>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		/// parseDateTime
		/// </java-name>
		[global::Android.Runtime.Register("parseDateTime", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/util" +
			"/Date;", "")]
		public static unsafe global::Java.Util.Date ParseDateTime(string original, string pattern, string locale, string timeZone)
		{
			// Four local references are created, one per string argument, and all are deleted in
			// finally.
			global::System.IntPtr nativeOriginal = global::Android.Runtime.JNIEnv.NewString(original);
			global::System.IntPtr nativePattern = global::Android.Runtime.JNIEnv.NewString(pattern);
			global::System.IntPtr nativeLocale = global::Android.Runtime.JNIEnv.NewString(locale);
			global::System.IntPtr nativeTimeZone = global::Android.Runtime.JNIEnv.NewString(timeZone);
			// No GC.KeepAlive is needed here because no managed Java wrapper is passed, only local
			// references this method owns.
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[4];
				args[0] = new global::Java.Interop.JniArgumentValue(nativeOriginal);
				args[1] = new global::Java.Interop.JniArgumentValue(nativePattern);
				args[2] = new global::Java.Interop.JniArgumentValue(nativeLocale);
				args[3] = new global::Java.Interop.JniArgumentValue(nativeTimeZone);
				// The signature text is split across two literals in the Register attribute, but
				// the lookup key here is one string and must stay identical to the Java signature.
				global::Java.Interop.JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("parseDateTime.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/util/Date;", args);
				// The result is a java.util.Date wrapper that takes ownership of the returned
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef(nativeOriginal);
				global::Android.Runtime.JNIEnv.DeleteLocalRef(nativePattern);
				global::Android.Runtime.JNIEnv.DeleteLocalRef(nativeLocale);
				global::Android.Runtime.JNIEnv.DeleteLocalRef(nativeTimeZone);
			}
		}

		/// <java-name>
		/// parseDateValue
		/// </java-name>
		[global::Android.Runtime.Register("parseDateValue", "(Ljava/lang/String;II)J", "")]
		public static unsafe long ParseDateValue(string s, int start, int end)
		{
			// Only s needs a JNI string; start and end are passed as ints.
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString(s);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[3];
				args[0] = new global::Java.Interop.JniArgumentValue(nativeText);
				args[1] = new global::Java.Interop.JniArgumentValue(start);
				args[2] = new global::Java.Interop.JniArgumentValue(end);
				// The result is a long returned straight from Java.
				return _members.StaticMethods.InvokeInt64Method("parseDateValue.(Ljava/lang/String;II)J", args);
			} finally {
				// The local string reference is freed whether the call returns or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef(nativeText);
			}
		}

		/// <java-name>
		/// parseTimeNanos
		/// </java-name>
		[global::Android.Runtime.Register("parseTimeNanos", "(Ljava/lang/String;IIZ)J", "")]
		public static unsafe long ParseTimeNanos(string s, int start, int end, bool rangeCheck)
		{
			// Same pattern as ParseDateValue, with a fourth boolean argument.
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString(s);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[4];
				args[0] = new global::Java.Interop.JniArgumentValue(nativeText);
				args[1] = new global::Java.Interop.JniArgumentValue(start);
				args[2] = new global::Java.Interop.JniArgumentValue(end);
				// rangeCheck is sent as a JNI boolean, matching the Z in
				// "(Ljava/lang/String;IIZ)J".
				args[3] = new global::Java.Interop.JniArgumentValue(rangeCheck);
				return _members.StaticMethods.InvokeInt64Method("parseTimeNanos.(Ljava/lang/String;IIZ)J", args);
			} finally {
				// Frees the single string local reference created before the try.
				global::Android.Runtime.JNIEnv.DeleteLocalRef(nativeText);
			}
		}

		/// <java-name>
		/// resetCalendar
		/// </java-name>
		[global::Android.Runtime.Register("resetCalendar", "()V", "")]
		public static unsafe void ResetCalendar()
		{
			// "()V" takes no arguments and returns nothing, so null is passed instead of an
			// argument array.
			_members.StaticMethods.InvokeVoidMethod("resetCalendar.()V", null);
		}

		/// <java-name>
		/// yearFromDateValue
		/// </java-name>
		[global::Android.Runtime.Register("yearFromDateValue", "(J)I", "")]
		public static unsafe int YearFromDateValue(long x)
		{
			// Same long-to-int shape as DayFromDateValue and MonthFromDateValue.
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
			args[0] = new global::Java.Interop.JniArgumentValue(x);
			// The int result is returned as is; any range check on x is left to the Java method.
			return _members.StaticMethods.InvokeInt32Method("yearFromDateValue.(J)I", args);
		}
	}
}
