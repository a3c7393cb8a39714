// Stand-in for Mono.Android's Java.Interop (not available here): a Java class found by its JNI name
// in the Java VM bridge process; the class reference is kept for the life of the process.
using System;
using Android.Runtime;

namespace Java.Interop
{
    public sealed class JniType
    {
        public JniType(string classname)
        {
            Name = classname;
            PeerReference = new JniObjectReference(JNIEnv.FindClass(classname), JniObjectReferenceType.Global);
        }

        public string Name { get; }
        public JniObjectReference PeerReference { get; }
    }
}
