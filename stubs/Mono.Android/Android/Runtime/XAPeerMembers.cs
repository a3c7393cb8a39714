// Stand-in for Mono.Android (not available here): the peer member table that the bindings build per class.
using System;
using Java.Interop;

namespace Android.Runtime
{
    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType)
            : base(jniPeerTypeName, managedPeerType)
        {
        }

        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType, bool isInterface)
            : base(jniPeerTypeName, managedPeerType)
        {
        }
    }
}
