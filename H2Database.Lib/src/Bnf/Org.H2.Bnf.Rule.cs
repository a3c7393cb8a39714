/*
 * Binds a Java rule interface that links to the visitor binding through Accept, and to the
 * Sentence and RuleHead types through its other members, each mapped by Register to a Java method.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Org.H2.Bnf
{
	/// <summary>
	///  The base class for all BNF rule implementations.
	/// </summary>
	[Register("org/h2/bnf/Rule", "", "Org.H2.Bnf.IRuleInvoker")]
	public interface IRule : IJavaObject, IDisposable, IJavaPeerable
	{
		[Register("accept", "(Lorg/h2/bnf/BnfVisitor;)V", "GetAccept_Lorg_h2_bnf_BnfVisitor_Handler:Org.H2.Bnf.IRuleInvoker, H2Database.Lib")]
		void Accept(IBnfVisitor p0);

		[Register("autoComplete", "(Lorg/h2/bnf/Sentence;)Z", "GetAutoComplete_Lorg_h2_bnf_Sentence_Handler:Org.H2.Bnf.IRuleInvoker, H2Database.Lib")]
		bool AutoComplete(Sentence p0);

		/// <summary>
		/// Java takes a java.util.HashMap; the binding exposes it as IDictionary&lt;string,
		/// RuleHead&gt;.
		/// </summary>
		[Register("setLinks", "(Ljava/util/HashMap;)V", "GetSetLinks_Ljava_util_HashMap_Handler:Org.H2.Bnf.IRuleInvoker, H2Database.Lib")]
		void SetLinks(IDictionary<string, RuleHead> p0);
	}
}
