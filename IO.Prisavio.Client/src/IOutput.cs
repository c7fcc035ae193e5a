using System;
using Android.Runtime;

namespace IO.Prisavio.Client {

	/// <summary>
	/// An object that can be turned into another form (text, JSON, ...) by an IOutputType.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Output']"
	[Register ("io/prisavio/client/Output", "", "IO.Prisavio.Client.IOutputInvoker")]
	public partial interface IOutput : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Output']/method[@name='immutable' and count(parameter)=0]"
		[Register ("immutable", "()Z", "GetImmutableHandler:IO.Prisavio.Client.IOutputInvoker, prisavio-client-xamarin")]
		bool Immutable ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Output']/method[@name='toOutput' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.OutputType&lt;T&gt;']]"
		[Register ("toOutput", "(Lio/prisavio/client/OutputType;)Ljava/lang/Object;", "GetToOutput_Lio_prisavio_client_OutputType_Handler:IO.Prisavio.Client.IOutputInvoker, prisavio-client-xamarin")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		global::Java.Lang.Object? ToOutput (global::IO.Prisavio.Client.IOutputType? type);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Output']/method[@name='toOutput' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.OutputType&lt;T&gt;'] and parameter[2][@type='java.lang.Integer']]"
		[Register ("toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;)Ljava/lang/Object;", "GetToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Handler:IO.Prisavio.Client.IOutputInvoker, prisavio-client-xamarin")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		global::Java.Lang.Object? ToOutput (global::IO.Prisavio.Client.IOutputType? type, global::Java.Lang.Integer? index);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Output']/method[@name='toOutput' and count(parameter)=4 and parameter[1][@type='io.prisavio.client.OutputType&lt;T&gt;'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.lang.Integer'] and parameter[4][@type='java.lang.String']]"
		[Register ("toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;)Ljava/lang/Object;", "GetToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_Handler:IO.Prisavio.Client.IOutputInvoker, prisavio-client-xamarin")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		global::Java.Lang.Object? ToOutput (global::IO.Prisavio.Client.IOutputType? type, global::Java.Lang.Integer? index, global::Java.Lang.Integer? logLevel, string? tag);
	}
}
