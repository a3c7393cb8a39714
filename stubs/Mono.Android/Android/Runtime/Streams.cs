// Stand-in for Mono.Android (not available here): .NET streams over Java streams of the bridge process.
// Java can't call back into .NET here, so a .NET stream handed to Java is copied into a Java byte stream
// (input), and a Java view of a .NET output stream can't be made.
using System;
using System.IO;

namespace Android.Runtime
{
    public static class InputStreamInvoker
    {
        public static Stream FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
            => handle == IntPtr.Zero ? null : new JavaStream(handle, transfer, true);
    }

    public static class OutputStreamInvoker
    {
        public static Stream FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
            => handle == IntPtr.Zero ? null : new JavaStream(handle, transfer, false);
    }

    public static class InputStreamAdapter
    {
        /// <summary>
        /// Reads the whole .NET stream to its end at once, unlike Mono.Android's adapter, which
        /// Java reads from as it goes.
        /// </summary>
        public static unsafe IntPtr ToLocalJniHandle(Stream value)
        {
            if (value == null)
                return IntPtr.Zero;
            var copy = new MemoryStream();
            value.CopyTo(copy);
            IntPtr bytes = JNIEnv.NewArray(copy.ToArray());
            IntPtr klass = JNIEnv.FindClass("java/io/ByteArrayInputStream");
            try {
                var args = stackalloc JValue[1];
                args[0] = new JValue(bytes);
                return JNIEnv.StartCreateInstance(klass, JNIEnv.GetMethodID(klass, "<init>", "([B)V"), args);
            } finally {
                JNIEnv.DeleteLocalRef(klass);
                JNIEnv.DeleteLocalRef(bytes);
            }
        }
    }

    public static class OutputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle(Stream value)
        {
            if (value == null)
                return IntPtr.Zero;
            // Any non-null stream throws here, while Mono.Android hands Java an OutputStream that
            // writes into the .NET stream.
            throw new NotSupportedException("Java can't write into a .NET stream through the Java VM bridge.");
        }
    }

    // Reads from a java.io.InputStream or writes to a java.io.OutputStream, a Java byte array at a time.
    sealed class JavaStream : Stream
    {
        IntPtr handle;
        readonly bool input;
        readonly IntPtr read, write, close;

        internal JavaStream(IntPtr handle, JniHandleOwnership transfer, bool input)
        {
            this.handle = (transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0 ? handle : JNIEnv.NewGlobalRef(handle);
            this.input = input;
            IntPtr klass = JNIEnv.GetObjectClass(this.handle);
            try {
                if (input)
                    read = JNIEnv.GetMethodID(klass, "read", "([BII)I");
                else
                    write = JNIEnv.GetMethodID(klass, "write", "([BII)V");
                close = JNIEnv.GetMethodID(klass, "close", "()V");
            } finally {
                JNIEnv.DeleteLocalRef(klass);
            }
        }

        public override bool CanRead => input;
        public override bool CanWrite => !input;
        public override bool CanSeek => false;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public override unsafe int Read(byte[] buffer, int offset, int count)
        {
            IntPtr array = JNIEnv.NewArray(new byte[count]);
            try {
                var args = stackalloc JValue[3];
                args[0] = new JValue(array);
                args[1] = new JValue(0);
                args[2] = new JValue(count);
                int n = JNIEnv.CallIntMethod(handle, read, args);
                if (n <= 0)
                    return 0;
                var bytes = (byte[])JNIEnv.GetArray(array, JniHandleOwnership.DoNotTransfer, typeof(byte));
                Array.Copy(bytes, 0, buffer, offset, n);
                return n;
            } finally {
                JNIEnv.DeleteLocalRef(array);
            }
        }

        public override unsafe void Write(byte[] buffer, int offset, int count)
        {
            var bytes = new byte[count];
            Array.Copy(buffer, offset, bytes, 0, count);
            IntPtr array = JNIEnv.NewArray(bytes);
            try {
                var args = stackalloc JValue[3];
                args[0] = new JValue(array);
                args[1] = new JValue(0);
                args[2] = new JValue(count);
                JNIEnv.CallVoidMethod(handle, write, args);
            } finally {
                JNIEnv.DeleteLocalRef(array);
            }
        }

        /// <summary>
        /// Does nothing, so the Java output stream is never flushed from here, unlike
        /// Mono.Android's OutputStreamInvoker, which calls the Java flush().
        /// </summary>
        public override void Flush() { }
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();

        protected override void Dispose(bool disposing)
        {
            if (handle != IntPtr.Zero) {
                JNIEnv.CallVoidMethod(handle, close);
                JNIEnv.DeleteGlobalRef(handle);
                handle = IntPtr.Zero;
            }
            base.Dispose(disposing);
        }
    }
}
