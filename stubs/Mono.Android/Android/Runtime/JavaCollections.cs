// Stand-in for Mono.Android (not available here): Java collections and arrays seen as .NET ones. A Java
// collection is read into a .NET copy; a .NET collection is copied into a new java.util.ArrayList,
// HashMap or HashSet (or a Java array) in the bridge process.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
    public static class JavaList
    {
        /// <summary>
        /// Returns an ArrayList copy, so changes to it never reach the Java list, unlike
        /// Mono.Android, where JavaList.FromJniHandle gives a JavaList that wraps the live Java
        /// list.
        /// </summary>
        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
            => handle == IntPtr.Zero ? null : new ArrayList(JavaCollection.Read(handle, transfer, typeof(Java.Lang.Object)));

        /// <summary>
        /// Always copies into a new java.util.ArrayList, while Mono.Android hands back the existing
        /// Java list when it is given a JavaList.
        /// </summary>
        public static IntPtr ToLocalJniHandle(IList items)
            => items == null ? IntPtr.Zero : JavaCollection.Write("java/util/ArrayList", items);
    }

    public static class JavaList<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
            => handle == IntPtr.Zero ? null : new List<T>((T[])JavaCollection.Read(handle, transfer, typeof(T)));

        public static IntPtr ToLocalJniHandle(IList<T> items)
            => items == null ? IntPtr.Zero : JavaCollection.Write("java/util/ArrayList", (IEnumerable)items);
    }

    public static class JavaSet<T>
    {
        /// <summary>
        /// A HashSet copy, unlike Mono.Android's JavaSet, which reads and writes the Java set
        /// itself.
        /// </summary>
        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
            => handle == IntPtr.Zero ? null : new HashSet<T>((T[])JavaCollection.Read(handle, transfer, typeof(T)));

        public static IntPtr ToLocalJniHandle(ICollection<T> items)
            => items == null ? IntPtr.Zero : JavaCollection.Write("java/util/HashSet", (IEnumerable)items);
    }

    public static class JavaArray<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
            => handle == IntPtr.Zero ? null : (T[])JNIEnv.GetArray(handle, transfer, typeof(T));

        public static IntPtr ToLocalJniHandle(IList<T> value)
            => value == null ? IntPtr.Zero : JNIEnv.NewArray(new List<T>(value).ToArray());
    }

    public static class JavaDictionary
    {
        /// <summary>
        /// A Hashtable copy of the Java map's entries, unlike Mono.Android's JavaDictionary, which
        /// wraps the live Java map.
        /// </summary>
        public static IDictionary FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            var (keys, values) = JavaCollection.ReadMap(handle, transfer, typeof(Java.Lang.Object), typeof(Java.Lang.Object));
            var result = new Hashtable();
            for (int i = 0; i < keys.Length; i++)
                result[keys.GetValue(i)] = values.GetValue(i);
            return result;
        }

        public static IntPtr ToLocalJniHandle(IDictionary dictionary)
            => dictionary == null ? IntPtr.Zero : JavaCollection.WriteMap(dictionary);
    }

    public static class JavaDictionary<K, V>
    {
        /// <summary>
        /// As in the non-generic form, a Dictionary copy rather than a live wrapper over the Java
        /// map.
        /// </summary>
        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            var (keys, values) = JavaCollection.ReadMap(handle, transfer, typeof(K), typeof(V));
            var result = new Dictionary<K, V>();
            for (int i = 0; i < keys.Length; i++)
                result[(K)keys.GetValue(i)] = (V)values.GetValue(i);
            return result;
        }

        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary)
        {
            if (dictionary == null)
                return IntPtr.Zero;
            var copy = new Hashtable();
            foreach (var pair in dictionary)
                copy[pair.Key] = pair.Value;
            return JavaCollection.WriteMap(copy);
        }
    }

    static class JavaCollection
    {
        internal static Array Read(IntPtr collection, JniHandleOwnership transfer, Type elementType)
        {
            try {
                return ToArray(collection, elementType);
            } finally {
                if ((transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0)
                    JNIEnv.DeleteLocalRef(collection);
            }
        }

        internal static (Array, Array) ReadMap(IntPtr map, JniHandleOwnership transfer, Type keyType, Type valueType)
        {
            try {
                IntPtr keys = Call(map, "java/util/Map", "keySet", "()Ljava/util/Set;");
                IntPtr values = Call(map, "java/util/Map", "values", "()Ljava/util/Collection;");
                return (Read(keys, JniHandleOwnership.TransferLocalRef, keyType), Read(values, JniHandleOwnership.TransferLocalRef, valueType));
            } finally {
                if ((transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0)
                    JNIEnv.DeleteLocalRef(map);
            }
        }

        static Array ToArray(IntPtr collection, Type elementType)
            => JNIEnv.GetArray(Call(collection, "java/util/Collection", "toArray", "()[Ljava/lang/Object;"), JniHandleOwnership.TransferLocalRef, elementType);

        internal static unsafe IntPtr Write(string javaClass, IEnumerable items)
        {
            IntPtr result = New(javaClass);
            IntPtr add = MethodOf("java/util/Collection", "add", "(Ljava/lang/Object;)Z");
            var args = stackalloc JValue[1];
            foreach (object item in items) {
                IntPtr element = ToJava(item);
                try {
                    args[0] = new JValue(element);
                    JNIEnv.CallBooleanMethod(result, add, args);
                } finally {
                    JNIEnv.DeleteLocalRef(element);
                }
            }
            return result;
        }

        internal static unsafe IntPtr WriteMap(IDictionary dictionary)
        {
            IntPtr result = New("java/util/HashMap");
            IntPtr put = MethodOf("java/util/Map", "put", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;");
            var args = stackalloc JValue[2];
            foreach (DictionaryEntry entry in dictionary) {
                IntPtr key = ToJava(entry.Key), value = ToJava(entry.Value);
                try {
                    args[0] = new JValue(key);
                    args[1] = new JValue(value);
                    JNIEnv.DeleteLocalRef(JNIEnv.CallObjectMethod(result, put, args));
                } finally {
                    JNIEnv.DeleteLocalRef(key);
                    JNIEnv.DeleteLocalRef(value);
                }
            }
            return result;
        }

        // A new reference to the Java form of a .NET element (string, Java object or array of them).
        static IntPtr ToJava(object item) => item switch {
            null => IntPtr.Zero,
            string s => JNIEnv.NewString(s),
            IJavaObject o => JNIEnv.NewGlobalRef(o.Handle),
            Array a => JNIEnv.NewArray(a, a.GetType().GetElementType()),
            _ => throw new NotSupportedException("No Java form for " + item.GetType() + " in a collection."),
        };

        static IntPtr New(string javaClass)
        {
            IntPtr klass = JNIEnv.FindClass(javaClass);
            try {
                return JNIEnv.StartCreateInstance(klass, JNIEnv.GetMethodID(klass, "<init>", "()V"));
            } finally {
                JNIEnv.DeleteLocalRef(klass);
            }
        }

        static IntPtr MethodOf(string javaInterface, string name, string signature)
        {
            IntPtr klass = JNIEnv.FindClass(javaInterface);
            try {
                return JNIEnv.GetMethodID(klass, name, signature);
            } finally {
                JNIEnv.DeleteLocalRef(klass);
            }
        }

        static IntPtr Call(IntPtr target, string javaInterface, string name, string signature)
            => JNIEnv.CallObjectMethod(target, MethodOf(javaInterface, name, signature));
    }
}
