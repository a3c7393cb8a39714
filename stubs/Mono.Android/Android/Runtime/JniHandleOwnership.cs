// Stand-in for Mono.Android (not available here): who releases a handle passed to a wrapper.
namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        DoNotRegister = 0x10,
        TransferGlobalRef = 2,
    }
}
