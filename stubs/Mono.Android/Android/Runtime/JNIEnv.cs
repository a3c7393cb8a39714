// Stand-in for Mono.Android (not available here): the JNI functions that the bindings call. Each goes
// to the Java VM bridge process (JavaBridge.cs); handles are indexes into the bridge's object table,
// class, method and field ids likewise. Arguments (JValue/JniArgumentValue slots) are read by the
// parameter types of the member's JNI signature.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Text;
using Java.Interop;

namespace Android.Runtime
{
    public static partial class JNIEnv
    {
        // A method, constructor or field id with the JNI type letters of its parameters and of its result.
        internal sealed class JniMember
        {
            public IntPtr Id;
            public string Parameters;
            public char Result;
        }

        static readonly ConcurrentDictionary<IntPtr, JniMember> members = new ConcurrentDictionary<IntPtr, JniMember>();

        public static IntPtr FindClass(string classname)
            => Handle(JavaBridge.Call("FC " + classname.Replace('.', '/')));

        public static IntPtr FindClass(string className, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
                cachedJniClassHandle = FindClass(className);
            return cachedJniClassHandle;
        }

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => MemberId("MI", kls, name, signature);
        public static IntPtr GetStaticMethodID(IntPtr jclass, string name, string sig) => MemberId("MS", jclass, name, sig);
        public static IntPtr GetFieldID(IntPtr jclass, string name, string sig) => MemberId("FI", jclass, name, sig);
        public static IntPtr GetStaticFieldID(IntPtr jclass, string name, string sig) => MemberId("FS", jclass, name, sig);

        static IntPtr MemberId(string request, IntPtr klass, string name, string signature)
        {
            IntPtr id = Handle(JavaBridge.Call($"{request} {Token(klass)} {name} {signature}"));
            members.GetOrAdd(id, _ => ParseSignature(id, signature));
            return id;
        }

        internal static JniMember GetMember(IntPtr id)
            => members.TryGetValue(id, out var member) ? member : throw new ArgumentException("Unknown JNI member id " + id + ".");

        static JniMember ParseSignature(IntPtr id, string signature)
        {
            if (signature[0] != '(')
                return new JniMember { Id = id, Parameters = "", Result = Kind(signature[0]) };
            var parameters = new StringBuilder();
            int i = 1;
            while (signature[i] != ')') {
                parameters.Append(Kind(signature[i]));
                while (signature[i] == '[')
                    i++;
                if (signature[i] == 'L')
                    i = signature.IndexOf(';', i);
                i++;
            }
            return new JniMember { Id = id, Parameters = parameters.ToString(), Result = Kind(signature[i + 1]) };
        }

        static char Kind(char c) => c == '[' ? 'L' : c;

        public static IntPtr GetObjectClass(IntPtr jobject) => Handle(JavaBridge.Call("OC " + Token(jobject)));

        public static string GetClassNameFromInstance(IntPtr jobject) => JavaBridge.Call("CN " + Token(jobject));

        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz)
            => ToBoolean(JavaBridge.Call($"IO {Token(obj)} {Token(clazz)}"));

        public static IntPtr NewGlobalRef(IntPtr jobject)
            => jobject == IntPtr.Zero ? IntPtr.Zero : Handle(JavaBridge.Call("NR " + Token(jobject)));

        public static void DeleteGlobalRef(IntPtr jobject) => DeleteRef(jobject);

        /// <summary>
        /// Local and global references are freed by the same bridge request here, whereas JNI has a
        /// separate call for each kind.
        /// </summary>
        public static void DeleteLocalRef(IntPtr jobject) => DeleteRef(jobject);

        static void DeleteRef(IntPtr jobject)
        {
            // References left when the process ends go with the bridge.
            if (jobject != IntPtr.Zero && JavaBridge.IsRunning)
                JavaBridge.Call("DR " + Token(jobject));
        }

        public static IntPtr NewString(string text)
            => text == null ? IntPtr.Zero : Handle(JavaBridge.Call("NS " + JavaBridge.EncodeString(text)));

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            if (value == IntPtr.Zero)
                return null;
            bool release = (transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0;
            return JavaBridge.DecodeString(JavaBridge.Call($"GS {Token(value)} {(release ? 1 : 0)}"));
        }

        /// <summary>
        /// Mono.Android returns a new local reference here; this stub instead asks the bridge for
        /// the same kind of reference that NewGlobalRef makes.
        /// </summary>
        public static IntPtr ToLocalJniHandle(IJavaObject value)
            => value == null || value.Handle == IntPtr.Zero ? IntPtr.Zero : NewGlobalRef(value.Handle);

        // Old-style calls: the method id comes from GetMethodID, the arguments are JValue slots.
        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => CallMember(GetMember(jmethod), jobject, null);
        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => CallMember(GetMember(jmethod), jobject, parms);
        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => Handle(CallMember(GetMember(jmethod), jobject, null));
        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Handle(CallMember(GetMember(jmethod), jobject, parms));
        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => ToBoolean(CallMember(GetMember(jmethod), jobject, null));
        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => ToBoolean(CallMember(GetMember(jmethod), jobject, parms));
        public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod) => ToInt32(CallMember(GetMember(jmethod), jobject, null));
        public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => ToInt32(CallMember(GetMember(jmethod), jobject, parms));
        public static unsafe long CallLongMethod(IntPtr jobject, IntPtr jmethod) => ToInt64(CallMember(GetMember(jmethod), jobject, null));
        public static unsafe long CallLongMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => ToInt64(CallMember(GetMember(jmethod), jobject, parms));
        public static unsafe double CallDoubleMethod(IntPtr jobject, IntPtr jmethod) => ToDouble(CallMember(GetMember(jmethod), jobject, null));
        public static unsafe double CallDoubleMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => ToDouble(CallMember(GetMember(jmethod), jobject, parms));
        public static unsafe IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod) => Handle(CallMember(GetMember(jmethod), jclass, null));
        public static unsafe IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => Handle(CallMember(GetMember(jmethod), jclass, parms));

        // No managed subclass has a Java class of its own here, so a nonvirtual call reaches the same method.
        public static unsafe void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallMember(GetMember(jmethod), jobject, null);
        public static unsafe void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallMember(GetMember(jmethod), jobject, parms);

        /// <summary>
        /// In Mono.Android, StartCreateInstance only allocates the object and FinishCreateInstance
        /// then runs the constructor; here the constructor runs at once, in this call.
        /// </summary>
        public static unsafe IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId) => NewObject(jclass, GetMember(constructorId), null);
        public static unsafe IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => NewObject(jclass, GetMember(constructorId), constructorParameters);
        public static unsafe IntPtr StartCreateInstance(Type type, string jniCtorSignature) => StartCreateInstance(type, jniCtorSignature, null);

        public static unsafe IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters)
        {
            string name = TypeManager.GetJniTypeName(type) ?? throw new ArgumentException("No Java class is registered for " + type + ".");
            IntPtr klass = FindClass(name);
            try {
                return NewObject(klass, GetMember(GetMethodID(klass, "<init>", jniCtorSignature)), constructorParameters);
            } finally {
                DeleteLocalRef(klass);
            }
        }

        // The Java constructor already ran in StartCreateInstance.
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId) { }
        public static unsafe void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature) { }
        public static unsafe void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }

        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) => Handle(GetFieldValue(jobject, GetMember(jfieldID)));
        public static float GetFloatField(IntPtr jobject, IntPtr jfieldID) => ToSingle(GetFieldValue(jobject, GetMember(jfieldID)));
        public static void SetField(IntPtr jobject, IntPtr jfieldID, float val) => SetFieldValue(jobject, GetMember(jfieldID), Token(val));
        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val) => SetFieldValue(jobject, GetMember(jfieldID), Token(val));

        // The bridge requests behind the calls above and behind JniPeerMembers.
        internal static unsafe string CallMember(JniMember member, IntPtr target, void* args)
            => JavaBridge.Call("C " + Token(target) + " " + Token(member.Id) + Arguments(member, args));

        internal static unsafe IntPtr NewObject(IntPtr klass, JniMember constructor, void* args)
            => Handle(JavaBridge.Call("N " + Token(klass) + " " + Token(constructor.Id) + Arguments(constructor, args)));

        internal static string GetFieldValue(IntPtr target, JniMember field)
            => JavaBridge.Call($"GF {Token(target)} {Token(field.Id)}");

        internal static void SetFieldValue(IntPtr target, JniMember field, string value)
            => JavaBridge.Call($"SF {Token(target)} {Token(field.Id)} {value}");

        static unsafe string Arguments(JniMember member, void* args)
        {
            if (member.Parameters.Length == 0)
                return "";
            if (args == null)
                throw new ArgumentNullException(nameof(args), "The member takes " + member.Parameters.Length + " arguments.");
            var text = new StringBuilder();
            byte* slot = (byte*)args;
            foreach (char kind in member.Parameters) {
                text.Append(' ');
                text.Append(kind switch {
                    'Z' => Token(*slot != 0),
                    'B' => Token(*(sbyte*)slot),
                    'C' => Token(*(char*)slot),
                    'S' => Token(*(short*)slot),
                    'I' => Token(*(int*)slot),
                    'J' => Token(*(long*)slot),
                    'F' => Token(*(float*)slot),
                    'D' => Token(*(double*)slot),
                    _ => Token(*(IntPtr*)slot),
                });
                slot += 8;
            }
            return text.ToString();
        }

        // Values travel as text: booleans 1/0, chars as their code, float and double as their bits.
        internal static string Token(bool value) => value ? "1" : "0";
        internal static string Token(long value) => value.ToString(CultureInfo.InvariantCulture);
        internal static string Token(char value) => Token((long)value);
        internal static string Token(IntPtr value) => Token((long)value);
        internal static string Token(float value) => Token(BitConverter.SingleToInt32Bits(value));
        internal static string Token(double value) => Token(BitConverter.DoubleToInt64Bits(value));

        internal static bool ToBoolean(string token) => token == "1";
        internal static sbyte ToSByte(string token) => sbyte.Parse(token, CultureInfo.InvariantCulture);
        internal static char ToChar(string token) => (char)int.Parse(token, CultureInfo.InvariantCulture);
        internal static short ToInt16(string token) => short.Parse(token, CultureInfo.InvariantCulture);
        internal static int ToInt32(string token) => int.Parse(token, CultureInfo.InvariantCulture);
        internal static long ToInt64(string token) => long.Parse(token, CultureInfo.InvariantCulture);
        internal static float ToSingle(string token) => BitConverter.Int32BitsToSingle(ToInt32(token));
        internal static double ToDouble(string token) => BitConverter.Int64BitsToDouble(ToInt64(token));
        internal static IntPtr Handle(string token) => (IntPtr)ToInt64(token);
        internal static JniObjectReference ToReference(string token) => new JniObjectReference(Handle(token), JniObjectReferenceType.Local);
    }
}
