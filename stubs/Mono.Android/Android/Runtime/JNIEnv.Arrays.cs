// Stand-in for Mono.Android (not available here): JNI arrays, made, read and written in the Java VM
// bridge process. Elements travel as tokens: numbers, strings encoded, objects by handle; byte arrays
// as one Base64 token.
using System;
using System.Text;
using Java.Interop;

namespace Android.Runtime
{
    public static partial class JNIEnv
    {
        public static IntPtr NewArray<T>(T[] array)
        {
            return NewArray(array, typeof(T));
        }

        internal static IntPtr NewArray(Array array, Type elementType)
        {
            if (array == null)
                return IntPtr.Zero;
            return Handle(JavaBridge.Call($"NA {ElementDescriptor(elementType)} {array.Length}{Elements(array)}"));
        }

        public static void CopyArray<T>(T[] src, IntPtr dest) => CopyArray((Array)src, dest);

        /// <summary>
        /// A null array or a zero handle makes this return without doing anything, whereas
        /// Mono.Android throws ArgumentNullException for a null array.
        /// </summary>
        public static void CopyArray(Array src, IntPtr dest)
        {
            if (src == null || dest == IntPtr.Zero)
                return;
            JavaBridge.Call($"SA {Token(dest)}{Elements(src)}");
        }

        public static void CopyArray<T>(IntPtr src, T[] dest) => CopyArray(src, (Array)dest);

        public static void CopyArray(IntPtr src, Array dest)
        {
            if (src == IntPtr.Zero || dest == null)
                return;
            var values = GetArray(src, JniHandleOwnership.DoNotTransfer, dest.GetType().GetElementType());
            Array.Copy(values, dest, Math.Min(values.Length, dest.Length));
        }

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type = null)
        {
            if (array_ptr == IntPtr.Zero)
                return null;
            string[] reply = JavaBridge.Call("GA " + Token(array_ptr)).Split(' ');
            string descriptor = reply[0];
            int length = ToInt32(reply[1]);
            element_type ??= ManagedElementType(descriptor);
            var result = Array.CreateInstance(element_type, length);
            if (descriptor == "B") {
                byte[] bytes = Convert.FromBase64String(reply[2].Substring(1));
                if (element_type == typeof(byte))
                    Buffer.BlockCopy(bytes, 0, result, 0, bytes.Length);
                else
                    for (int i = 0; i < length; i++)
                        result.SetValue(Convert.ChangeType(unchecked((sbyte)bytes[i]), element_type), i);
            } else {
                for (int i = 0; i < length; i++)
                    result.SetValue(FromToken(descriptor, reply[i + 2], element_type), i);
            }
            if ((transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0)
                DeleteLocalRef(array_ptr);
            return result;
        }

        static object FromToken(string descriptor, string token, Type elementType)
        {
            switch (descriptor) {
            case "Z": return ToBoolean(token);
            case "C": return ToChar(token);
            case "S": return ToInt16(token);
            case "I": return ToInt32(token);
            case "J": return ToInt64(token);
            case "F": return ToSingle(token);
            case "D": return ToDouble(token);
            case "Ljava/lang/String;": return JavaBridge.DecodeString(token);
            }
            IntPtr handle = Handle(token);
            if (elementType == typeof(string))
                return GetString(handle, JniHandleOwnership.TransferLocalRef);
            if (elementType.IsArray)
                return GetArray(handle, JniHandleOwnership.TransferLocalRef, elementType.GetElementType());
            return Java.Lang.Object.GetObject(handle, JniHandleOwnership.TransferLocalRef, elementType);
        }

        static Type ManagedElementType(string descriptor)
        {
            switch (descriptor) {
            case "Z": return typeof(bool);
            case "B": return typeof(byte);
            case "C": return typeof(char);
            case "S": return typeof(short);
            case "I": return typeof(int);
            case "J": return typeof(long);
            case "F": return typeof(float);
            case "D": return typeof(double);
            case "Ljava/lang/String;": return typeof(string);
            default: return typeof(Java.Lang.Object);
            }
        }

        static string ElementDescriptor(Type type)
        {
            if (type == typeof(bool)) return "Z";
            if (type == typeof(byte) || type == typeof(sbyte)) return "B";
            if (type == typeof(char)) return "C";
            if (type == typeof(short)) return "S";
            if (type == typeof(int)) return "I";
            if (type == typeof(long)) return "J";
            if (type == typeof(float)) return "F";
            if (type == typeof(double)) return "D";
            if (type == typeof(string)) return "Ljava/lang/String;";
            if (type.IsArray) return "[" + ElementDescriptor(type.GetElementType());
            return "L" + (TypeManager.GetJniTypeName(type) ?? "java/lang/Object") + ";";
        }

        static string Elements(Array array)
        {
            var text = new StringBuilder();
            if (array is byte[] bytes)
                return " x" + Convert.ToBase64String(bytes);
            if (array is sbyte[] signedBytes)
                return " x" + Convert.ToBase64String((byte[])(Array)signedBytes);
            foreach (object value in array) {
                text.Append(' ');
                text.Append(value switch {
                    null => "0",
                    bool z => Token(z),
                    char c => Token(c),
                    short s => Token(s),
                    int i => Token(i),
                    long j => Token(j),
                    float f => Token(f),
                    double d => Token(d),
                    string s => JavaBridge.EncodeString(s),
                    IJavaObject o => Token(o.Handle),
                    _ => throw new ArgumentException("No Java array element for " + value.GetType() + "."),
                });
            }
            return text.ToString();
        }
    }
}
