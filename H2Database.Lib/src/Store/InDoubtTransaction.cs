using System;
using Android.Runtime;

namespace Org.H2.Store {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.h2.store']/interface[@name='InDoubtTransaction']"
	[Register ("org/h2/store/InDoubtTransaction", DoNotGenerateAcw=true)]
	public abstract class InDoubtTransaction : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.store']/interface[@name='InDoubtTransaction']/field[@name='COMMIT']"
		[Register ("COMMIT")]
		public const int Commit = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.store']/interface[@name='InDoubtTransaction']/field[@name='IN_DOUBT']"
		[Register ("IN_DOUBT")]
		public const int InDoubt = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.store']/interface[@name='InDoubtTransaction']/field[@name='ROLLBACK']"
		[Register ("ROLLBACK")]
		public const int Rollback = 2;

		/// <summary>
		/// Internal constructor. The class exists to carry the IN_DOUBT (0), COMMIT (1) and
		/// ROLLBACK (2) constants of the Java interface, so code outside this assembly can neither
		/// create nor subclass it.
		/// </summary>
		internal InDoubtTransaction ()
		{
		}
	}

	/// <summary>Superseded by <c><see cref="T:Org.H2.Store.InDoubtTransaction" /></c>.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.h2.store']/interface[@name='InDoubtTransactionConsts']"
	[Register ("org/h2/store/InDoubtTransaction", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'InDoubtTransaction' type. This type will be removed in a future release.", true)]
	public abstract class InDoubtTransactionConsts : InDoubtTransaction {
		/// <summary>
		/// Private constructor, so this alias is never instantiated. The Obsolete attribute with
		/// error set makes any use of InDoubtTransactionConsts fail to compile and point to
		/// InDoubtTransaction.
		/// </summary>
		private InDoubtTransactionConsts ()
		{
		}
	}
}
