/*
 * A managed binding over the Java class org.h2.expression.ExpressionVisitor, reached through JNI.
 * Each property and method builds a "name.signature" id and hands it to the shared _members table,
 * which finds the Java field or method and invokes it. Returned Java references are wrapped as
 * managed objects. The n_ callbacks and their cached delegates run the other way: Java calls them
 * when a managed subclass overrides a registered virtual member. No constructor here creates a
 * Java object, so instances come from the static visitor fields and factory methods or from
 * wrapping an existing handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Expression
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.expression']/class[@name='ExpressionVisitor']"
		[global::Android.Runtime.Register ("org/h2/expression/ExpressionVisitor", DoNotGenerateAcw=true)]
		public class ExpressionVisitor : global::Java.Lang.Object {

		/// <summary>
		/// These are C# const copies of the Java int constants, so their values are compiled into
		/// every caller; if the Java side changed a value, callers would keep the old number until
		/// rebuilt.
		/// </summary>
		[Register ("DETERMINISTIC")]
		public const int Deterministic = 2;

		[Register ("EVALUATABLE")]
		public const int Evaluatable = 3;

		[Register ("GET_COLUMNS")]
		public const int GetColumns = 9;

		[Register ("GET_DEPENDENCIES")]
		public const int GetDependencies = 7;

		[Register ("INDEPENDENT")]
		public const int Independent = 0;

		[Register ("NOT_FROM_RESOLVER")]
		public const int NotFromResolver = 6;

		[Register ("OPTIMIZABLE_MIN_MAX_COUNT_ALL")]
		public const int OptimizableMinMaxCountAll = 1;

		[Register ("QUERY_COMPARABLE")]
		public const int QueryComparable = 8;

		[Register ("READONLY")]
		public const int Readonly = 5;

		[Register ("SET_MAX_DATA_MODIFICATION_ID")]
		public const int SetMaxDataModificationId = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.expression']/class[@name='ExpressionVisitor']/field[@name='DETERMINISTIC_VISITOR']"
		[Register ("DETERMINISTIC_VISITOR")]
		public static global::Org.H2.Expression.ExpressionVisitor DeterministicVisitor {
			// Each read fetches the Java static field again through _members rather than caching a
			// managed copy, so two reads give two wrappers for whatever object the field holds at
			// that moment.
			get {
				const string __id = "DETERMINISTIC_VISITOR.Lorg/h2/expression/ExpressionVisitor;";
		
			// The id joins the Java field name and its JNI type descriptor with a dot, which is
			// the key _members uses to look up the static field.
			var __v = _members.StaticFields.GetObjectValue (__id);
			// TransferLocalRef hands the local reference from the field read to the wrapper, which
			// then owns it and releases it, so the raw handle must not be used again after this
			// line.
			return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.expression']/class[@name='ExpressionVisitor']/field[@name='EVALUATABLE_VISITOR']"
		[Register ("EVALUATABLE_VISITOR")]
		public static global::Org.H2.Expression.ExpressionVisitor EvaluatableVisitor {
			// Works like DeterministicVisitor: a fresh static-field read and wrap on every access.
			get {
				const string __id = "EVALUATABLE_VISITOR.Lorg/h2/expression/ExpressionVisitor;";
		
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.expression']/class[@name='ExpressionVisitor']/field[@name='INDEPENDENT_VISITOR']"
		[Register ("INDEPENDENT_VISITOR")]
		public static global::Org.H2.Expression.ExpressionVisitor IndependentVisitor {
			// Same field-read-and-wrap pattern as the other static visitor properties, keyed on
			// its own field name.
			get {
				const string __id = "INDEPENDENT_VISITOR.Lorg/h2/expression/ExpressionVisitor;";
		
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.expression']/class[@name='ExpressionVisitor']/field[@name='QUERY_COMPARABLE_VISITOR']"
		[Register ("QUERY_COMPARABLE_VISITOR")]
		public static global::Org.H2.Expression.ExpressionVisitor QueryComparableVisitor {
			get {
				const string __id = "QUERY_COMPARABLE_VISITOR.Lorg/h2/expression/ExpressionVisitor;";
		
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.expression']/class[@name='ExpressionVisitor']/field[@name='READONLY_VISITOR']"
		[Register ("READONLY_VISITOR")]
		public static global::Org.H2.Expression.ExpressionVisitor ReadonlyVisitor {
			get {
				const string __id = "READONLY_VISITOR.Lorg/h2/expression/ExpressionVisitor;";
		
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Gives internal code the JNI class handle of the Java type, resolved once by _members and
		/// shared by all users of this binding.
		/// </summary>
		internal static unsafe IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override unsafe global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type bound to the Java class, the counterpart of ThresholdClass
			// on the .NET side.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the new wrapper takes ownership of
		/// javaReference or leaves it with the caller.
		/// </summary>
		protected ExpressionVisitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Starts null and is filled on the first request for the handler, then reused for every
		/// later registration.
		/// </summary>
		static Delegate? cb_getDependencies;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Dependencies, so the runtime reaches it by name when
		/// it binds a managed override; the delegate is built once and cached in
		/// cb_getDependencies.
		/// </summary>
		static Delegate GetGetDependenciesHandler ()
		{
			if (cb_getDependencies == null)
				cb_getDependencies = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDependencies);
			return cb_getDependencies;
		}

		/// <summary>
		/// Java enters here when it calls getDependencies on an object backed by a managed
		/// subclass; DoNotTransfer leaves the incoming this-reference owned by the JNI caller.
		/// </summary>
		static IntPtr n_GetDependencies (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.ExpressionVisitor __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is turned back into a new local JNI handle, which is what Java
			// expects as the returned object.
			return JNIEnv.ToLocalJniHandle (__this.Dependencies);
		}
#pragma warning restore 0169

		/// <summary>
		/// A virtual call into Java, so a Java-side override of getDependencies runs; a managed
		/// override replaces this getter and is reached from Java through n_GetDependencies.
		/// </summary>
		public virtual unsafe global::Java.Util.HashSet Dependencies {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ExpressionVisitor']/method[@name='getDependencies' and count(parameter)=0]"
			[Register ("getDependencies", "()Ljava/util/HashSet;", "GetGetDependenciesHandler")]
			get {
				const string __id = "getDependencies.()Ljava/util/HashSet;";
				// Passing null for the argument pointer matches the empty parameter list in the
				// ()Ljava/util/HashSet; signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getMaxDataModificationId;
#pragma warning disable 0169
		static Delegate GetGetMaxDataModificationIdHandler ()
		{
			if (cb_getMaxDataModificationId == null)
				cb_getMaxDataModificationId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMaxDataModificationId);
			return cb_getMaxDataModificationId;
		}

		/// <summary>
		/// The long is returned as is, with no handle conversion, because JNI passes primitives by
		/// value.
		/// </summary>
		static long n_GetMaxDataModificationId (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.ExpressionVisitor __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaxDataModificationId;
		}
#pragma warning restore 0169

		public virtual unsafe long MaxDataModificationId {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ExpressionVisitor']/method[@name='getMaxDataModificationId' and count(parameter)=0]"
			[Register ("getMaxDataModificationId", "()J", "GetGetMaxDataModificationIdHandler")]
			get {
				const string __id = "getMaxDataModificationId.()J";
				// InvokeVirtualInt64Method matches the J return descriptor; a mismatched invoke
				// method would look up a method that does not exist.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Unlike the field-backed visitors above, this calls a static Java method on each access,
		/// so whatever that method does runs every time the property is read.
		/// </summary>
		public static unsafe global::Org.H2.Expression.ExpressionVisitor MaxModificationIdVisitor {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ExpressionVisitor']/method[@name='getMaxModificationIdVisitor' and count(parameter)=0]"
			[Register ("getMaxModificationIdVisitor", "()Lorg/h2/expression/ExpressionVisitor;", "")]
			get {
				const string __id = "getMaxModificationIdVisitor.()Lorg/h2/expression/ExpressionVisitor;";
				// Static methods take no instance, so only the id and a null argument pointer are
				// passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getResolver;
#pragma warning disable 0169
		static Delegate GetGetResolverHandler ()
		{
			if (cb_getResolver == null)
				cb_getResolver = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResolver);
			return cb_getResolver;
		}

		static IntPtr n_GetResolver (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.ExpressionVisitor __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Resolver);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java return type is an interface, so the result is wrapped as IColumnResolver rather
		/// than a concrete class.
		/// </summary>
		public virtual unsafe global::Org.H2.Table.IColumnResolver Resolver {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ExpressionVisitor']/method[@name='getResolver' and count(parameter)=0]"
			[Register ("getResolver", "()Lorg/h2/table/ColumnResolver;", "GetGetResolverHandler")]
			get {
				const string __id = "getResolver.()Lorg/h2/table/ColumnResolver;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Table.IColumnResolver> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTable;
#pragma warning disable 0169
		static Delegate GetGetTableHandler ()
		{
			if (cb_getTable == null)
				cb_getTable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTable);
			return cb_getTable;
		}

		static IntPtr n_GetTable (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.ExpressionVisitor __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Table);
		}
#pragma warning restore 0169

		/// <summary>
		/// Follows the same pattern as Resolver but wraps the result as the concrete
		/// Org.H2.Table.Table binding.
		/// </summary>
		public virtual unsafe global::Org.H2.Table.Table Table {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ExpressionVisitor']/method[@name='getTable' and count(parameter)=0]"
			[Register ("getTable", "()Lorg/h2/table/Table;", "GetGetTableHandler")]
			get {
				const string __id = "getTable.()Lorg/h2/table/Table;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			return cb_getType;
		}

		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.ExpressionVisitor __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Type;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java int unchanged; the getType callback below passes a managed override's
		/// value back to Java the same way.
		/// </summary>
		public virtual unsafe int Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ExpressionVisitor']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_addDataModificationId_J;
#pragma warning disable 0169
		static Delegate GetAddDataModificationId_JHandler ()
		{
			if (cb_addDataModificationId_J == null)
				cb_addDataModificationId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_AddDataModificationId_J);
			return cb_addDataModificationId_J;
		}

		/// <summary>
		/// Entry point for Java calls to addDataModificationId on a managed subclass; p0 arrives as
		/// a plain long and is forwarded unchanged.
		/// </summary>
		static void n_AddDataModificationId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Org.H2.Expression.ExpressionVisitor __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AddDataModificationId (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ExpressionVisitor']/method[@name='addDataModificationId' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("addDataModificationId", "(J)V", "GetAddDataModificationId_JHandler")]
		public virtual unsafe void AddDataModificationId (long p0)
		{
			const string __id = "addDataModificationId.(J)V";
			// One argument slot is allocated on the stack, matching the single J parameter in the
			// signature; it lives only until this method returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Uses a virtual invoke so an override of addDataModificationId in a Java subclass is
			// honoured.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_addDependency_Lorg_h2_engine_DbObject_;
#pragma warning disable 0169
		static Delegate GetAddDependency_Lorg_h2_engine_DbObject_Handler ()
		{
			if (cb_addDependency_Lorg_h2_engine_DbObject_ == null)
				cb_addDependency_Lorg_h2_engine_DbObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddDependency_Lorg_h2_engine_DbObject_);
			return cb_addDependency_Lorg_h2_engine_DbObject_;
		}

		static void n_AddDependency_Lorg_h2_engine_DbObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.ExpressionVisitor __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null native_p0 gives a null p0, and DoNotTransfer leaves the argument's reference
			// owned by Java.
			global::Org.H2.Engine.IDbObject? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.IDbObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddDependency (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ExpressionVisitor']/method[@name='addDependency' and count(parameter)=1 and parameter[1][@type='org.h2.engine.DbObject']]"
		[Register ("addDependency", "(Lorg/h2/engine/DbObject;)V", "GetAddDependency_Lorg_h2_engine_DbObject_Handler")]
		public virtual unsafe void AddDependency (global::Org.H2.Engine.IDbObject? p0)
		{
			const string __id = "addDependency.(Lorg/h2/engine/DbObject;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is sent as IntPtr.Zero, which Java receives as null; otherwise the
				// wrapper's existing handle is passed with no copy.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0's wrapper alive until the Java call has returned, so its handle cannot
				// be released while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ExpressionVisitor']/method[@name='getColumnsVisitor' and count(parameter)=1 and parameter[1][@type='java.util.HashSet']]"
		[Register ("getColumnsVisitor", "(Ljava/util/HashSet;)Lorg/h2/expression/ExpressionVisitor;", "")]
		public static unsafe global::Org.H2.Expression.ExpressionVisitor GetColumnsVisitor (global::Java.Util.HashSet? p0)
		{
			const string __id = "getColumnsVisitor.(Ljava/util/HashSet;)Lorg/h2/expression/ExpressionVisitor;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Static calls go through StaticMethods with no instance, unlike the
				// InstanceMethods path used by the getters.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ExpressionVisitor']/method[@name='getDependenciesVisitor' and count(parameter)=1 and parameter[1][@type='java.util.HashSet']]"
		[Register ("getDependenciesVisitor", "(Ljava/util/HashSet;)Lorg/h2/expression/ExpressionVisitor;", "")]
		public static unsafe global::Org.H2.Expression.ExpressionVisitor GetDependenciesVisitor (global::Java.Util.HashSet? p0)
		{
			const string __id = "getDependenciesVisitor.(Ljava/util/HashSet;)Lorg/h2/expression/ExpressionVisitor;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ExpressionVisitor']/method[@name='getOptimizableVisitor' and count(parameter)=1 and parameter[1][@type='org.h2.table.Table']]"
		[Register ("getOptimizableVisitor", "(Lorg/h2/table/Table;)Lorg/h2/expression/ExpressionVisitor;", "")]
		public static unsafe global::Org.H2.Expression.ExpressionVisitor GetOptimizableVisitor (global::Org.H2.Table.Table? p0)
		{
			const string __id = "getOptimizableVisitor.(Lorg/h2/table/Table;)Lorg/h2/expression/ExpressionVisitor;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_incrementQueryLevel_I;
#pragma warning disable 0169
		static Delegate GetIncrementQueryLevel_IHandler ()
		{
			if (cb_incrementQueryLevel_I == null)
				cb_incrementQueryLevel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_IncrementQueryLevel_I);
			return cb_incrementQueryLevel_I;
		}

		/// <summary>
		/// Bridges a Java call into a managed override of IncrementQueryLevel, sending its returned
		/// visitor back as a local handle.
		/// </summary>
		static IntPtr n_IncrementQueryLevel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Expression.ExpressionVisitor __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.IncrementQueryLevel (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='ExpressionVisitor']/method[@name='incrementQueryLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("incrementQueryLevel", "(I)Lorg/h2/expression/ExpressionVisitor;", "GetIncrementQueryLevel_IHandler")]
		public virtual unsafe global::Org.H2.Expression.ExpressionVisitor IncrementQueryLevel (int p0)
		{
			const string __id = "incrementQueryLevel.(I)Lorg/h2/expression/ExpressionVisitor;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The single member table for the class: every id string in this file is resolved against
		/// the Java class named here, bound to this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/expression/ExpressionVisitor", typeof (global::Org.H2.Expression.ExpressionVisitor));
	}
}
