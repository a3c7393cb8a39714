using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Org.H2.Engine {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.h2.engine']/interface[@name='DbObject']"
	[global::Android.Runtime.Register ("org/h2/engine/DbObject", "", "Org.H2.Engine.IDbObjectInvoker")]
	public interface IDbObject : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// Children binds to getChildren, whose Java return type is ArrayList. The signature string
		/// must keep "Ljava/util/ArrayList;" exactly, because the Java method is found by name and
		/// signature together, and a mismatch fails only at runtime.
		/// </summary>
		global::System.Collections.Generic.IList<IDbObject> Children {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/interface[@name='DbObject']/method[@name='getChildren' and count(parameter)=0]"
			[Register ("getChildren", "()Ljava/util/ArrayList;", "GetGetChildrenHandler:Org.H2.Engine.IDbObjectInvoker, H2Database.Lib")]
			get;
		}

		/// <summary>
		/// The getter and setter each carry their own Register attribute, so each binds to a
		/// separate Java method. Each connector name must match a handler on IDbObjectInvoker in
		/// H2Database.Lib.
		/// </summary>
		string Comment {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/interface[@name='DbObject']/method[@name='getComment' and count(parameter)=0]"
			[Register ("getComment", "()Ljava/lang/String;", "GetGetCommentHandler:Org.H2.Engine.IDbObjectInvoker, H2Database.Lib")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/interface[@name='DbObject']/method[@name='setComment' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setComment", "(Ljava/lang/String;)V", "GetSetComment_Ljava_lang_String_Handler:Org.H2.Engine.IDbObjectInvoker, H2Database.Lib")] set;
		}

		/// <summary>
		/// CreateSQL is read-only here, since only getCreateSQL is bound. GetCreateSQLForCopy below
		/// is the separate call that takes a table and a string.
		/// </summary>
		string CreateSQL {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/interface[@name='DbObject']/method[@name='getCreateSQL' and count(parameter)=0]"
			[Register ("getCreateSQL", "()Ljava/lang/String;", "GetGetCreateSQLHandler:Org.H2.Engine.IDbObjectInvoker, H2Database.Lib")] get;
		}

		/// <summary>
		/// This returns the bound Database class rather than an interface, so the JNI type in the
		/// signature is org/h2/engine/Database.
		/// </summary>
		global::Org.H2.Engine.Database Database {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/interface[@name='DbObject']/method[@name='getDatabase' and count(parameter)=0]"
			[Register ("getDatabase", "()Lorg/h2/engine/Database;", "GetGetDatabaseHandler:Org.H2.Engine.IDbObjectInvoker, H2Database.Lib")] get;
		}

		string DropSQL {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/interface[@name='DbObject']/method[@name='getDropSQL' and count(parameter)=0]"
			[Register ("getDropSQL", "()Ljava/lang/String;", "GetGetDropSQLHandler:Org.H2.Engine.IDbObjectInvoker, H2Database.Lib")] get;
		}

		/// <summary>
		/// Id maps to a Java int ("I"), so it is a 32-bit signed value on both sides.
		/// </summary>
		int Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/interface[@name='DbObject']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()I", "GetGetIdHandler:Org.H2.Engine.IDbObjectInvoker, H2Database.Lib")] get;
		}

		string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/interface[@name='DbObject']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Org.H2.Engine.IDbObjectInvoker, H2Database.Lib")] get;
		}

		string SQL {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/interface[@name='DbObject']/method[@name='getSQL' and count(parameter)=0]"
			[Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler:Org.H2.Engine.IDbObjectInvoker, H2Database.Lib")] get;
		}

		/// <summary>
		/// The getter binds to isTemporary, not getTemporary, because the Java name uses the
		/// boolean "is" form. "Z" is the JNI code for boolean.
		/// </summary>
		bool Temporary {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/interface[@name='DbObject']/method[@name='isTemporary' and count(parameter)=0]"
			[Register ("isTemporary", "()Z", "GetIsTemporaryHandler:Org.H2.Engine.IDbObjectInvoker, H2Database.Lib")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/interface[@name='DbObject']/method[@name='setTemporary' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setTemporary", "(Z)V", "GetSetTemporary_ZHandler:Org.H2.Engine.IDbObjectInvoker, H2Database.Lib")] set;
		}

		/// <summary>
		/// Type is a raw Java int. This interface gives no names for its values.
		/// </summary>
		int Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/interface[@name='DbObject']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()I", "GetGetTypeHandler:Org.H2.Engine.IDbObjectInvoker, H2Database.Lib")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/interface[@name='DbObject']/method[@name='checkRename' and count(parameter)=0]"
		[Register ("checkRename", "()V", "GetCheckRenameHandler:Org.H2.Engine.IDbObjectInvoker, H2Database.Lib")]
		void CheckRename ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/interface[@name='DbObject']/method[@name='getCreateSQLForCopy' and count(parameter)=2 and parameter[1][@type='org.h2.table.Table'] and parameter[2][@type='java.lang.String']]"
		[Register ("getCreateSQLForCopy", "(Lorg/h2/table/Table;Ljava/lang/String;)Ljava/lang/String;", "GetGetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_Handler:Org.H2.Engine.IDbObjectInvoker, H2Database.Lib")]
		string GetCreateSQLForCopy (global::Org.H2.Table.Table p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/interface[@name='DbObject']/method[@name='removeChildrenAndResources' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("removeChildrenAndResources", "(Lorg/h2/engine/Session;)V", "GetRemoveChildrenAndResources_Lorg_h2_engine_Session_Handler:Org.H2.Engine.IDbObjectInvoker, H2Database.Lib")]
		void RemoveChildrenAndResources (global::Org.H2.Engine.Session p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/interface[@name='DbObject']/method[@name='rename' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("rename", "(Ljava/lang/String;)V", "GetRename_Ljava_lang_String_Handler:Org.H2.Engine.IDbObjectInvoker, H2Database.Lib")]
		void Rename (string p0);
	}
}
