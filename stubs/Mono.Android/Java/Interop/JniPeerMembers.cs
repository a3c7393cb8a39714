// Stand-in for Mono.Android's Java.Interop (not available here): the per-class member table of a binding.
// Members are named "name.(signature)return" (methods), "(signature)V" (constructors) or "name.type"
// (fields); each is looked up once in the Java VM bridge process and called there by its JNI signature.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Interop
{
    public class JniPeerMembers
    {
        readonly Dictionary<string, JNIEnv.JniMember> cache = new Dictionary<string, JNIEnv.JniMember>();
        JniType jniPeerType;

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            InstanceFields = new JniInstanceFields(this);
            StaticFields = new JniStaticFields(this);
        }

        public string JniPeerTypeName { get; }
        public Type ManagedPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniInstanceFields InstanceFields { get; }
        public JniStaticFields StaticFields { get; }

        public JniType JniPeerType {
            get {
                lock (cache)
                    return jniPeerType ??= new JniType(JniPeerTypeName);
            }
        }

        // kind: 'M' instance method or constructor, 'S' static method, 'F' instance field, 'G' static field.
        internal JNIEnv.JniMember GetMember(char kind, string encodedMember)
        {
            lock (cache) {
                if (cache.TryGetValue(kind + encodedMember, out var member))
                    return member;
            }
            string name = "<init>", signature = encodedMember;
            int dot = encodedMember.IndexOf('.');
            if (dot >= 0) {
                name = encodedMember.Substring(0, dot);
                signature = encodedMember.Substring(dot + 1);
            }
            IntPtr klass = JniPeerType.PeerReference.Handle;
            IntPtr id = kind switch {
                'S' => JNIEnv.GetStaticMethodID(klass, name, signature),
                'F' => JNIEnv.GetFieldID(klass, name, signature),
                'G' => JNIEnv.GetStaticFieldID(klass, name, signature),
                _ => JNIEnv.GetMethodID(klass, name, signature),
            };
            var found = JNIEnv.GetMember(id);
            lock (cache)
                cache[kind + encodedMember] = found;
            return found;
        }

        /// <summary>
        /// A null self or one without a Java object gives ArgumentException here, where
        /// Java.Interop throws ArgumentNullException for null and ObjectDisposedException for a
        /// disposed peer.
        /// </summary>
        static IntPtr HandleOf(IJavaPeerable self)
        {
            IntPtr handle = (self as IJavaObject)?.Handle ?? IntPtr.Zero;
            if (handle == IntPtr.Zero)
                throw new ArgumentException("The managed peer has no Java object.", nameof(self));
            return handle;
        }

        public sealed class JniInstanceMethods
        {
            readonly JniPeerMembers members;

            internal JniInstanceMethods(JniPeerMembers members)
            {
                this.members = members;
            }

            // Creates the Java object of the peer class; declaringType may be a managed subclass, which has
            // no Java class of its own here, so the binding's Java class is used.
            public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
            {
                var ctor = members.GetMember('M', constructorSignature);
                return new JniObjectReference(JNIEnv.NewObject(members.JniPeerType.PeerReference.Handle, ctor, parameters), JniObjectReferenceType.Local);
            }

            // The Java constructor already ran in StartCreateInstance.
            public unsafe void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
            {
            }

            /// <summary>
            /// Java.Interop calls JNI in this process with typed Call*Method functions; this stub
            /// sends each call through JNIEnv.CallMember, gets the result back as a string, and the
            /// To* helpers convert it to the return type.
            /// </summary>
            unsafe string Call(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => JNIEnv.CallMember(members.GetMember('M', encodedMember), HandleOf(self), parameters);

            public unsafe void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters);
            public unsafe bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JNIEnv.ToBoolean(Call(encodedMember, self, parameters));
            public unsafe sbyte InvokeVirtualSByteMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JNIEnv.ToSByte(Call(encodedMember, self, parameters));
            public unsafe char InvokeVirtualCharMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JNIEnv.ToChar(Call(encodedMember, self, parameters));
            public unsafe short InvokeVirtualInt16Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JNIEnv.ToInt16(Call(encodedMember, self, parameters));
            public unsafe int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JNIEnv.ToInt32(Call(encodedMember, self, parameters));
            public unsafe long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JNIEnv.ToInt64(Call(encodedMember, self, parameters));
            public unsafe float InvokeVirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JNIEnv.ToSingle(Call(encodedMember, self, parameters));
            public unsafe double InvokeVirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JNIEnv.ToDouble(Call(encodedMember, self, parameters));
            public unsafe JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JNIEnv.ToReference(Call(encodedMember, self, parameters));

            // Abstract members are dispatched by the Java object as virtual ones.
            public unsafe void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters);
            public unsafe bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JNIEnv.ToBoolean(Call(encodedMember, self, parameters));
            public unsafe int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JNIEnv.ToInt32(Call(encodedMember, self, parameters));
            public unsafe long InvokeAbstractInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JNIEnv.ToInt64(Call(encodedMember, self, parameters));
            public unsafe JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JNIEnv.ToReference(Call(encodedMember, self, parameters));

            // Only Java classes of the bindings exist in the Java VM (no managed subclasses with Java classes
            // of their own), so a nonvirtual call reaches the same method as a virtual one.
            public unsafe void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters);
            public unsafe bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JNIEnv.ToBoolean(Call(encodedMember, self, parameters));
            public unsafe int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JNIEnv.ToInt32(Call(encodedMember, self, parameters));
            public unsafe long InvokeNonvirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JNIEnv.ToInt64(Call(encodedMember, self, parameters));
            public unsafe JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JNIEnv.ToReference(Call(encodedMember, self, parameters));
        }

        public sealed class JniStaticMethods
        {
            readonly JniPeerMembers members;

            internal JniStaticMethods(JniPeerMembers members)
            {
                this.members = members;
            }

            unsafe string Call(string encodedMember, JniArgumentValue* parameters)
                => JNIEnv.CallMember(members.GetMember('S', encodedMember), members.JniPeerType.PeerReference.Handle, parameters);

            public unsafe void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) => Call(encodedMember, parameters);
            public unsafe bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) => JNIEnv.ToBoolean(Call(encodedMember, parameters));
            public unsafe sbyte InvokeSByteMethod(string encodedMember, JniArgumentValue* parameters) => JNIEnv.ToSByte(Call(encodedMember, parameters));
            public unsafe char InvokeCharMethod(string encodedMember, JniArgumentValue* parameters) => JNIEnv.ToChar(Call(encodedMember, parameters));
            public unsafe short InvokeInt16Method(string encodedMember, JniArgumentValue* parameters) => JNIEnv.ToInt16(Call(encodedMember, parameters));
            public unsafe int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters) => JNIEnv.ToInt32(Call(encodedMember, parameters));
            public unsafe long InvokeInt64Method(string encodedMember, JniArgumentValue* parameters) => JNIEnv.ToInt64(Call(encodedMember, parameters));
            public unsafe float InvokeSingleMethod(string encodedMember, JniArgumentValue* parameters) => JNIEnv.ToSingle(Call(encodedMember, parameters));
            public unsafe double InvokeDoubleMethod(string encodedMember, JniArgumentValue* parameters) => JNIEnv.ToDouble(Call(encodedMember, parameters));
            public unsafe JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => JNIEnv.ToReference(Call(encodedMember, parameters));
        }

        public sealed class JniInstanceFields
        {
            readonly JniPeerMembers members;

            internal JniInstanceFields(JniPeerMembers members)
            {
                this.members = members;
            }

            /// <summary>
            /// Field values travel as strings too: Get returns one for the To* helpers and Set
            /// takes one built by JNIEnv.Token, where Java.Interop uses typed Get*Field and
            /// Set*Field calls.
            /// </summary>
            string Get(string encodedMember, IJavaPeerable self)
                => JNIEnv.GetFieldValue(HandleOf(self), members.GetMember('F', encodedMember));

            void Set(string encodedMember, IJavaPeerable self, string value)
                => JNIEnv.SetFieldValue(HandleOf(self), members.GetMember('F', encodedMember), value);

            public bool GetBooleanValue(string encodedMember, IJavaPeerable self) => JNIEnv.ToBoolean(Get(encodedMember, self));
            public int GetInt32Value(string encodedMember, IJavaPeerable self) => JNIEnv.ToInt32(Get(encodedMember, self));
            public long GetInt64Value(string encodedMember, IJavaPeerable self) => JNIEnv.ToInt64(Get(encodedMember, self));
            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) => JNIEnv.ToReference(Get(encodedMember, self));

            public void SetValue(string encodedMember, IJavaPeerable self, bool value) => Set(encodedMember, self, JNIEnv.Token(value));
            public void SetValue(string encodedMember, IJavaPeerable self, int value) => Set(encodedMember, self, JNIEnv.Token(value));
            public void SetValue(string encodedMember, IJavaPeerable self, long value) => Set(encodedMember, self, JNIEnv.Token(value));
            public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) => Set(encodedMember, self, JNIEnv.Token(value.Handle));
        }

        public sealed class JniStaticFields
        {
            readonly JniPeerMembers members;

            internal JniStaticFields(JniPeerMembers members)
            {
                this.members = members;
            }

            /// <summary>
            /// Java.Interop reads and writes static fields through the class reference; this stub
            /// passes IntPtr.Zero in its place.
            /// </summary>
            string Get(string encodedMember)
                => JNIEnv.GetFieldValue(IntPtr.Zero, members.GetMember('G', encodedMember));

            void Set(string encodedMember, string value)
                => JNIEnv.SetFieldValue(IntPtr.Zero, members.GetMember('G', encodedMember), value);

            public bool GetBooleanValue(string encodedMember) => JNIEnv.ToBoolean(Get(encodedMember));
            public int GetInt32Value(string encodedMember) => JNIEnv.ToInt32(Get(encodedMember));
            public long GetInt64Value(string encodedMember) => JNIEnv.ToInt64(Get(encodedMember));
            public JniObjectReference GetObjectValue(string encodedMember) => JNIEnv.ToReference(Get(encodedMember));

            public void SetValue(string encodedMember, bool value) => Set(encodedMember, JNIEnv.Token(value));
            public void SetValue(string encodedMember, int value) => Set(encodedMember, JNIEnv.Token(value));
            public void SetValue(string encodedMember, long value) => Set(encodedMember, JNIEnv.Token(value));
            public void SetValue(string encodedMember, JniObjectReference value) => Set(encodedMember, JNIEnv.Token(value.Handle));
        }
    }
}
