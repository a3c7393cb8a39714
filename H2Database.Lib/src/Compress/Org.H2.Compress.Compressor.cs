/*
 * Binds a Java block compression interface; Compress and Expand each take a source and a target
 * byte array, each followed by int arguments, as their JNI descriptors spell out.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.H2.Compress
{
	/// <summary>
	///  A block compression tool.
	/// </summary>
	[Register("org/h2/compress/Compressor", "", "Org.H2.Compress.ICompressorInvoker")]
	public interface ICompressor : IJavaObject, IDisposable, IJavaPeerable
	{
		int Algorithm
		{
			[Register("getAlgorithm", "()I", "GetGetAlgorithmHandler:Org.H2.Compress.ICompressorInvoker, H2Database.Lib")]
			get;
		}

		[Register("compress", "([BI[BI)I", "GetCompress_arrayBIarrayBIHandler:Org.H2.Compress.ICompressorInvoker, H2Database.Lib")]
		int Compress(byte[] p0, int p1, byte[] p2, int p3);

		/// <summary>
		/// The ([BII[BII)V descriptor is a byte array and two ints, then another byte array and two
		/// ints, with no return value.
		/// </summary>
		[Register("expand", "([BII[BII)V", "GetExpand_arrayBIIarrayBIIHandler:Org.H2.Compress.ICompressorInvoker, H2Database.Lib")]
		void Expand(byte[] p0, int p1, int p2, byte[] p3, int p4, int p5);

		[Register("setOptions", "(Ljava/lang/String;)V", "GetSetOptions_Ljava_lang_String_Handler:Org.H2.Compress.ICompressorInvoker, H2Database.Lib")]
		void SetOptions(string p0);

	}
}
