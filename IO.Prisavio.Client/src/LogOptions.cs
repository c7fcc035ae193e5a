using System;
using Android.Runtime;
using Android.Util;

namespace IO.Prisavio.Client {

	/// <summary>
	/// Logging of the client: the log level, how entries are written and the directory for log files.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client']/class[@name='LogOptions']"
	[global::Android.Runtime.Register ("io/prisavio/client/LogOptions", DoNotGenerateAcw=true)]
	public sealed class LogOptions : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/LogOptions", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LogOptions); }
		}

		internal LogOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_ILio_prisavio_client_OutputType_Ljava_io_File_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client']/class[@name='LogOptions']/constructor[@name='LogOptions' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='io.prisavio.client.OutputType&lt;?&gt;'] and parameter[3][@type='java.io.File']]"
		[Register (".ctor", "(ILio/prisavio/client/OutputType;Ljava/io/File;)V", "")]
		public unsafe LogOptions (int level, global::IO.Prisavio.Client.IOutputType? outputType, global::Java.IO.File? dir)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (level);
				__args [1] = new JValue (outputType);
				__args [2] = new JValue (dir);
				if (id_ctor_ILio_prisavio_client_OutputType_Ljava_io_File_ == IntPtr.Zero)
					id_ctor_ILio_prisavio_client_OutputType_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILio/prisavio/client/OutputType;Ljava/io/File;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_ILio_prisavio_client_OutputType_Ljava_io_File_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_ILio_prisavio_client_OutputType_Ljava_io_File_, __args);
			} finally {
				global::System.GC.KeepAlive (outputType);
				global::System.GC.KeepAlive (dir);
			}
		}

		/// <summary>
		/// Creates log options from an Android log priority, converted to a log level.
		/// </summary>
		/// <param name="logPriority">Log priority, converted to a log level</param>
		/// <param name="dir">Log output directory</param>
		/// <param name="outputType">Where the logs should be recorded</param>
		public LogOptions (LogPriority logPriority, global::Java.IO.File? dir = null, global::IO.Prisavio.Client.IOutputType? outputType = null)
			: this (((global::Java.Lang.Number) ToLogLevel (logPriority)).IntValue (), outputType, dir)
		{
		}

		static IntPtr id_toLogLevel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='LogOptions']/method[@name='toLogLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("toLogLevel", "(I)Ljava/lang/Integer;", "")]
		public static unsafe global::Java.Lang.Integer ToLogLevel (int priority)
		{
			if (id_toLogLevel_I == IntPtr.Zero)
				id_toLogLevel_I = JNIEnv.GetStaticMethodID (class_ref, "toLogLevel", "(I)Ljava/lang/Integer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (priority);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallStaticObjectMethod (class_ref, id_toLogLevel_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The log level for an Android log priority.
		/// </summary>
		public static global::Java.Lang.Integer ToLogLevel (LogPriority logPriority)
		{
			return ToLogLevel ((int) logPriority);
		}

		/// <summary>
		/// Converts managed format arguments to Java objects for the Java logger: Java objects are
		/// passed as they are, strings and primitives are boxed, anything else is passed as its text.
		/// </summary>
		public static global::Java.Lang.Object? []? Args (params object? []? args)
		{
			if (args == null)
				return null;
			var result = new global::Java.Lang.Object? [args.Length];
			for (int i = 0; i < args.Length; i++) {
				result [i] = args [i] switch {
					null => null,
					global::Java.Lang.Object o => o,
					string s => s,
					bool b => b,
					int n => n,
					long l => l,
					double d => d,
					float f => f,
					_ => args [i]!.ToString (),
				};
			}
			return result;
		}
	}
}
