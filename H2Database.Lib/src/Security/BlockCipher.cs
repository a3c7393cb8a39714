/*
 * Declares the block-size constant Align, 16, for the Java type org/h2/security/BlockCipher. The
 * internal constructor keeps derivation inside this assembly.
 */
using Android.Runtime;

namespace Org.H2.Security
{
    // Namespace org.h2.security
    /// <summary>
    /// <para>Block cipher constants holder.</para>
    /// </summary>
    /// <java-name>
    /// org/h2/security/BlockCipher
    /// </java-name>
    [Register("org/h2/security/BlockCipher", DoNotGenerateAcw = true)]
    public abstract class BlockCipher
        : global::Java.Lang.Object
    {
        /// <java-name>
        /// ALIGN
        /// </java-name>
        [Register("ALIGN")]
        public const int Align = 16;

        internal BlockCipher()
        {
        }
    }

    /// <java-name>
    /// org/h2/security/BlockCipher
    /// </java-name>
    [Register("org/h2/security/BlockCipher", DoNotGenerateAcw = true)]
    [global::System.Obsolete("Use the 'BlockCipher' type. This type will be removed in a future release.", true)]
    public abstract class BlockCipherConsts : global::Org.H2.Security.BlockCipher
    {
        /// <summary>
        /// Marked obsolete as an error, so any use fails to compile, and the private constructor
        /// blocks instances and subclasses.
        /// </summary>
        private BlockCipherConsts()
        {
        }
    }
}
