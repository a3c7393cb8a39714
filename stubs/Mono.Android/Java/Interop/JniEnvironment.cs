// Stand-in for Mono.Android's Java.Interop (not available here): named by an alias in the bindings only.
namespace Java.Interop
{
    public static class JniEnvironment
    {
    }
}
