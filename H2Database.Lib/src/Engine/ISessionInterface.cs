using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Org.H2.Engine {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.h2.engine']/interface[@name='SessionInterface']"
	[global::Android.Runtime.Register ("org/h2/engine/SessionInterface", "", "Org.H2.Engine.ISessionInterfaceInvoker")]
	public interface ISessionInterface : global::Java.IO.ICloseable {
		/// <summary>
		/// AutoCommit binds its get and set separately to getAutoCommit and setAutoCommit. Both use
		/// the boolean "Z" type, so the Java names and signatures must change together with any
		/// rename.
		/// </summary>
		bool AutoCommit {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/interface[@name='SessionInterface']/method[@name='getAutoCommit' and count(parameter)=0]"
			[Register ("getAutoCommit", "()Z", "GetGetAutoCommitHandler:Org.H2.Engine.ISessionInterfaceInvoker, H2Database.Lib")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/interface[@name='SessionInterface']/method[@name='setAutoCommit' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAutoCommit", "(Z)V", "GetSetAutoCommit_ZHandler:Org.H2.Engine.ISessionInterfaceInvoker, H2Database.Lib")]
			set;
		}

		/// <summary>
		/// ClusterServers comes from a Java method that returns ArrayList, exposed here as a list
		/// of strings. The signature must stay "Ljava/util/ArrayList;" to match the Java
		/// declaration.
		/// </summary>
		global::System.Collections.Generic.IList<string> ClusterServers {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/interface[@name='SessionInterface']/method[@name='getClusterServers' and count(parameter)=0]"
			[Register ("getClusterServers", "()Ljava/util/ArrayList;", "GetGetClusterServersHandler:Org.H2.Engine.ISessionInterfaceInvoker, H2Database.Lib")]
			get;
		}

		/// <summary>
		/// DataHandler returns the bound IDataHandler interface. Its JNI type in the signature is
		/// org/h2/store/DataHandler.
		/// </summary>
		global::Org.H2.Store.IDataHandler DataHandler {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/interface[@name='SessionInterface']/method[@name='getDataHandler' and count(parameter)=0]"
			[Register ("getDataHandler", "()Lorg/h2/store/DataHandler;", "GetGetDataHandlerHandler:Org.H2.Engine.ISessionInterfaceInvoker, H2Database.Lib")]
			get;
		}

		/// <summary>
		/// HasPendingTransaction keeps the Java name hasPendingTransaction and has no setter.
		/// </summary>
		bool HasPendingTransaction {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/interface[@name='SessionInterface']/method[@name='hasPendingTransaction' and count(parameter)=0]"
			[Register ("hasPendingTransaction", "()Z", "GetHasPendingTransactionHandler:Org.H2.Engine.ISessionInterfaceInvoker, H2Database.Lib")]
			get;
		}

		/// <summary>
		/// This interface extends ICloseable, and Close below is redeclared with new. That makes it
		/// carry this interface's own Register binding to close, and IsClosed reports the result of
		/// that call.
		/// </summary>
		bool IsClosed {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/interface[@name='SessionInterface']/method[@name='isClosed' and count(parameter)=0]"
			[Register ("isClosed", "()Z", "GetIsClosedHandler:Org.H2.Engine.ISessionInterfaceInvoker, H2Database.Lib")]
			get;
		}

		/// <summary>
		/// PowerOffCount is a Java int with both accessors bound, so values outside the 32-bit
		/// signed range cannot pass through.
		/// </summary>
		int PowerOffCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/interface[@name='SessionInterface']/method[@name='getPowerOffCount' and count(parameter)=0]"
			[Register ("getPowerOffCount", "()I", "GetGetPowerOffCountHandler:Org.H2.Engine.ISessionInterfaceInvoker, H2Database.Lib")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/interface[@name='SessionInterface']/method[@name='setPowerOffCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setPowerOffCount", "(I)V", "GetSetPowerOffCount_IHandler:Org.H2.Engine.ISessionInterfaceInvoker, H2Database.Lib")]
			set;
		}

		/// <summary>
		/// Trace returns the bound Trace class from org.h2.message, not an interface.
		/// </summary>
		global::Org.H2.Message.Trace Trace {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/interface[@name='SessionInterface']/method[@name='getTrace' and count(parameter)=0]"
			[Register ("getTrace", "()Lorg/h2/message/Trace;", "GetGetTraceHandler:Org.H2.Engine.ISessionInterfaceInvoker, H2Database.Lib")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/interface[@name='SessionInterface']/method[@name='addTemporaryLob' and count(parameter)=1 and parameter[1][@type='org.h2.value.Value']]"
		[Register ("addTemporaryLob", "(Lorg/h2/value/Value;)V", "GetAddTemporaryLob_Lorg_h2_value_Value_Handler:Org.H2.Engine.ISessionInterfaceInvoker, H2Database.Lib")]
		void AddTemporaryLob (global::Org.H2.Value.Value p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/interface[@name='SessionInterface']/method[@name='afterWriting' and count(parameter)=0]"
		[Register ("afterWriting", "()V", "GetAfterWritingHandler:Org.H2.Engine.ISessionInterfaceInvoker, H2Database.Lib")]
		void AfterWriting ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/interface[@name='SessionInterface']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler:Org.H2.Engine.ISessionInterfaceInvoker, H2Database.Lib")]
		void Cancel ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/interface[@name='SessionInterface']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler:Org.H2.Engine.ISessionInterfaceInvoker, H2Database.Lib")]
		new void Close ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/interface[@name='SessionInterface']/method[@name='isReconnectNeeded' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("isReconnectNeeded", "(Z)Z", "GetIsReconnectNeeded_ZHandler:Org.H2.Engine.ISessionInterfaceInvoker, H2Database.Lib")]
		bool IsReconnectNeeded (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/interface[@name='SessionInterface']/method[@name='prepareCommand' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("prepareCommand", "(Ljava/lang/String;I)Lorg/h2/command/CommandInterface;", "GetPrepareCommand_Ljava_lang_String_IHandler:Org.H2.Engine.ISessionInterfaceInvoker, H2Database.Lib")]
		global::Org.H2.Command.ICommandInterface PrepareCommand (string p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/interface[@name='SessionInterface']/method[@name='reconnect' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("reconnect", "(Z)Lorg/h2/engine/SessionInterface;", "GetReconnect_ZHandler:Org.H2.Engine.ISessionInterfaceInvoker, H2Database.Lib")]
		global::Org.H2.Engine.ISessionInterface Reconnect (bool p0);
	}
}
