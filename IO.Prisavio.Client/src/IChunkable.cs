using Android.Runtime;
using Java.Interop;
using System;
using Java.Lang;
using System.Runtime.CompilerServices;

namespace IO.Prisavio.Client
{
    /// <summary>
    /// Represents a partial execution state.
    /// </summary>
    [Register("io/prisavio/client/Chunkable", "", "IO.Prisavio.Client.IChunkableInvoker")]
    public interface IChunkable : IJavaObject, IDisposable
    {

	/// <summary>
	/// Get whether this executor is chunked.
		/// </summary>
	bool Chunked {
	    // When false, the whole result arrives at once and ProcessChunk is not needed.
	    [global::Android.Runtime.Register ("getChunked", "()Z", "GetGetChunkedHandler:IO.Prisavio.Client.IChunkableInvoker, prisavio-client-xamarin")] get;
	}


	/// <summary>
	/// Get the amount of processChunk number attempts.
		/// </summary>
	Java.Lang.Long ProcessChunkAttempted {
	    // A boxed Long, so it may be null rather than zero when no count is available.
	    [global::Android.Runtime.Register ("getProcessChunkAttempted", "()Ljava/lang/Long;", "GetGetProcessChunkAttemptedHandler:IO.Prisavio.Client.IChunkableInvoker, prisavio-client-xamarin")] get;
	}

	/// <summary>
	/// Process a chunk.
		/// </summary>
		/// <returns>
		/// True if this handler wants to process another chunk, false otherwise.
		/// </returns>
		/// <param name="current">
		/// Current chunk.
		/// </param>
		[global::Android.Runtime.Register ("processChunk", "(Lio/prisavio/client/ChunkedList$Chunk;)Z", "GetProcessChunk_Lio_prisavio_client_ChunkedList_Chunk_Handler:IO.Prisavio.Client.IChunkableInvoker, prisavio-client-xamarin")]
        bool ProcessChunk (global::IO.Prisavio.Client.IChunkedListChunk current);
    }
}
