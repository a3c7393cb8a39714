/*
 * Binds a Java command interface: four read-only properties map to Java getters or isQuery, and
 * four methods map to the execute, cancel and close calls, with results exposed as
 * IResultInterface bindings.
 */
using Android.Runtime;
using Java.Interop;
using Org.H2.Expression;
using Org.H2.Result;
using System;
using System.Collections.Generic;

namespace Org.H2.Command
{
	/// <summary>
	///  A command object represents a statement.
	/// </summary>
	[Register("org/h2/command/CommandInterface", "", "Org.H2.Command.ICommandInterfaceInvoker")]
	public interface ICommandInterface : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// Only a getter is registered, so the property is read-only; the Java getter
		/// getCommandType returns an int.
		/// </summary>
		int CommandType
		{
			[Register("getCommandType", "()I", "GetGetCommandTypeHandler:Org.H2.Command.ICommandInterfaceInvoker, H2Database.Lib")]
			get;
		}

		bool IsQuery
		{
			[Register("isQuery", "()Z", "GetIsQueryHandler:Org.H2.Command.ICommandInterfaceInvoker, H2Database.Lib")]
			get;
		}

		IResultInterface MetaData
		{
			[Register("getMetaData", "()Lorg/h2/result/ResultInterface;", "GetGetMetaDataHandler:Org.H2.Command.ICommandInterfaceInvoker, H2Database.Lib")]
			get;
		}

		IList<IParameterInterface> Parameters
		{
			// Java returns a java.util.ArrayList, exposed here as IList<IParameterInterface>.
			[Register("getParameters", "()Ljava/util/ArrayList;", "GetGetParametersHandler:Org.H2.Command.ICommandInterfaceInvoker, H2Database.Lib")]
			get;
		}

		[Register("cancel", "()V", "GetCancelHandler:Org.H2.Command.ICommandInterfaceInvoker, H2Database.Lib")]
		void Cancel();

		[Register("close", "()V", "GetCloseHandler:Org.H2.Command.ICommandInterfaceInvoker, H2Database.Lib")]
		void Close();

		/// <summary>
		/// The (IZ) descriptor is an int followed by a boolean, matching p0 and p1; the result
		/// comes back as an IResultInterface.
		/// </summary>
		[Register("executeQuery", "(IZ)Lorg/h2/result/ResultInterface;", "GetExecuteQuery_IZHandler:Org.H2.Command.ICommandInterfaceInvoker, H2Database.Lib")]
		IResultInterface ExecuteQuery(int p0, bool p1);

		[Register("executeUpdate", "()I", "GetExecuteUpdateHandler:Org.H2.Command.ICommandInterfaceInvoker, H2Database.Lib")]
		int ExecuteUpdate();
	}
}
