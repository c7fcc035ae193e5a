using Android.Runtime;
using Java.Interop;
using System;
using Java.Lang;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using Java.Util;
using Kotlin.Jvm.Internal.Markers;

namespace IO.Prisavio.Client
{
    /// <summary>
    /// A read-only list whose elements are received in chunks.
		/// </summary>
		[global::Android.Runtime.Register ("io/prisavio/client/ChunkedList", "", "IO.Prisavio.Client.IChunkedListInvoker")]
    [JavaTypeParameters (new string[]{"T"})]
    public interface IChunkedList : IOutput, IJavaObject, IDisposable, Java.Util.IList, Java.Util.ICollection, Java.Lang.IIterable, IJavaPeerable, IKMappedMarker
    {

	/// <summary>
	/// Get the chunk info of this list.
		/// </summary>
	IChunkedListChunk Chunk {
	    // Describes the slice of the full result that this list holds, with its start, end, size
	    // and whether it is the last.
	    [global::Android.Runtime.Register ("getChunk", "()Lio/prisavio/client/ChunkedList$Chunk;", "GetGetChunkHandler:IO.Prisavio.Client.IChunkedListInvoker, prisavio-client-xamarin")] get;
	}


        /// <summary>
        /// Get request code of the request behind this list.
		/// </summary>
        /// <returns>
        /// The request code or null if not available.
		/// </returns>		
		 Java.Lang.Long RequestCode {
	    // A boxed Long, so null means the request code is not available.
	    [global::Android.Runtime.Register ("getRequestCode", "()Ljava/lang/Long;", "GetGetRequestCodeHandler:IO.Prisavio.Client.IChunkedListInvoker, prisavio-client-xamarin")] get;
	}


        /// <summary>
		/// Get request id of the request behind this list.
		/// </summary>
        /// <returns>
		/// The request id or null if not available.
		/// </returns>
		 string RequestId {
	    // Null when the request id is not available.
	    [global::Android.Runtime.Register ("getRequestId", "()Ljava/lang/String;", "GetGetRequestIdHandler:IO.Prisavio.Client.IChunkedListInvoker, prisavio-client-xamarin")] get;
	}

	/// <summary>
        /// Determine whether this instance is immutable.
	/// </summary>
        /// <returns>
        /// <c>true</c> if this instance is immutable; otherwise, <c>false</c>.
		/// </returns>
        [global::Android.Runtime.Register ("immutable", "()Z", "GetImmutableHandler:IO.Prisavio.Client.IChunkedListInvoker, prisavio-client-xamarin")]
        bool Immutable();

	/// <summary>
	/// Build a new output of given type.
		/// </summary>
		/// <returns>The output.</returns>
		/// <param name="type">Type.</param>
		/// <param name="p1">Offset.</param>
		/// <param name="p2">length.</param>
		/// <param name="tag">Tag.</param>
		[global::Android.Runtime.Register ("toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;)Ljava/lang/Object;", "GetToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_Handler:IO.Prisavio.Client.IChunkedListInvoker, prisavio-client-xamarin")]

        [JavaTypeParameters(new string[] {"T"})]
		Java.Lang.Object ToOutput (IO.Prisavio.Client.IOutputType type, Java.Lang.Integer p1, Java.Lang.Integer p2, string tag);
    }
}
