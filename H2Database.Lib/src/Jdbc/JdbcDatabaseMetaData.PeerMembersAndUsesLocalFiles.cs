/*
 * Exposes two boolean queries of the Java JdbcDatabaseMetaData object to managed code, and lets
 * Java calls on them reach managed overrides. Each managed method invokes the Java method through
 * the shared member table, naming it by name plus JNI signature. Each handler getter builds a
 * delegate to its n_ callback and caches it. That callback finds the managed peer for the Java
 * pointer and calls the virtual managed method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Jdbc {
    /// <java-name>
    /// org/h2/jdbc/JdbcDatabaseMetaData
    /// </java-name>
    public partial class JdbcDatabaseMetaData : global::Org.H2.Message.TraceObject, global::Java.Sql.IDatabaseMetaData {
        /// <summary>
        /// Member table for the Java class; the id strings below are resolved against it when the
        /// methods are invoked.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("org/h2/jdbc/JdbcDatabaseMetaData", typeof(JdbcDatabaseMetaData));

        /// <summary>
        /// Builds the delegate on the first request and keeps it in the static field, so later
        /// requests get the same instance.
        /// </summary>
        private static Delegate GetUsesLocalFilePerTableHandler() {
            if (cb_usesLocalFilePerTable == null)
                cb_usesLocalFilePerTable = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_Z(n_UsesLocalFilePerTable));
            return cb_usesLocalFilePerTable;
        }

        private static bool n_UsesLocalFilePerTable(IntPtr jnienv, IntPtr native__this) {
            // DoNotTransfer: the object reference stays owned by the Java caller, so the peer
            // lookup must not take or release it.
            var self = global::Java.Lang.Object.GetObject<JdbcDatabaseMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.UsesLocalFilePerTable();
        }

        /// <java-name>
        /// usesLocalFilePerTable
        /// </java-name>
        [Register("usesLocalFilePerTable", "()Z", "GetUsesLocalFilePerTableHandler")]
        public virtual unsafe bool UsesLocalFilePerTable() {
            const string id = "usesLocalFilePerTable.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(id, this, null);
        }

        private static Delegate GetUsesLocalFilesHandler() {
            if (cb_usesLocalFiles == null)
                cb_usesLocalFiles = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_Z(n_UsesLocalFiles));
            return cb_usesLocalFiles;
        }

        private static bool n_UsesLocalFiles(IntPtr jnienv, IntPtr native__this) {
            var self = global::Java.Lang.Object.GetObject<JdbcDatabaseMetaData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.UsesLocalFiles();
        }

        /// <java-name>
        /// usesLocalFiles
        /// </java-name>
        [Register("usesLocalFiles", "()Z", "GetUsesLocalFilesHandler")]
        public virtual unsafe bool UsesLocalFiles() {
            const string id = "usesLocalFiles.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(id, this, null);
        }
    }
}
