/*
 * Binds a Java visitor interface whose five void members take rules, rule lists, a boolean or an
 * int; IRule.Accept takes an IBnfVisitor, which ties the two bindings together.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Org.H2.Bnf
{
	[Register("org/h2/bnf/BnfVisitor", "", "Org.H2.Bnf.IBnfVisitorInvoker")]
	public interface IBnfVisitor : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// The descriptor (ZLjava/lang/String;Lorg/h2/bnf/Rule;)V is a boolean, a string and a
		/// rule, matching p0, p1 and p2 in that order.
		/// </summary>
		[Register("visitRuleElement", "(ZLjava/lang/String;Lorg/h2/bnf/Rule;)V", "GetVisitRuleElement_ZLjava_lang_String_Lorg_h2_bnf_Rule_Handler:Org.H2.Bnf.IBnfVisitorInvoker, H2Database.Lib")]
		void VisitRuleElement(bool p0, string p1, IRule p2);

		[Register("visitRuleFixed", "(I)V", "GetVisitRuleFixed_IHandler:Org.H2.Bnf.IBnfVisitorInvoker, H2Database.Lib")]
		void VisitRuleFixed(int p0);

		/// <summary>
		/// Java declares java.util.ArrayList here, but the binding exposes it as
		/// IList&lt;IRule&gt;.
		/// </summary>
		[Register("visitRuleList", "(ZLjava/util/ArrayList;)V", "GetVisitRuleList_ZLjava_util_ArrayList_Handler:Org.H2.Bnf.IBnfVisitorInvoker, H2Database.Lib")]
		void VisitRuleList(bool p0, IList<IRule> p1);

		[Register("visitRuleOptional", "(Lorg/h2/bnf/Rule;)V", "GetVisitRuleOptional_Lorg_h2_bnf_Rule_Handler:Org.H2.Bnf.IBnfVisitorInvoker, H2Database.Lib")]
		void VisitRuleOptional(IRule p0);

		[Register("visitRuleRepeat", "(ZLorg/h2/bnf/Rule;)V", "GetVisitRuleRepeat_ZLorg_h2_bnf_Rule_Handler:Org.H2.Bnf.IBnfVisitorInvoker, H2Database.Lib")]
		void VisitRuleRepeat(bool p0, IRule p1);
	}
}
