/*
 * Binds the Java Action$ChunkableCallback type, a chunk-aware action callback combining
 * IActionCallback with IChunkable.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Java.Lang;
using System.Runtime.CompilerServices;

namespace IO.Prisavio.Client
{
	[Register("io/prisavio/client/Action$ChunkableCallback", "", "IO.Prisavio.Client.IActionChunkableCallbackInvoker")]
	[JavaTypeParameters (new string[]{"T"})]
	public interface IActionChunkableCallback : IActionCallback, IJavaObject, IDisposable, IChunkable
	{

		// Redeclares ProcessChunk under this interface's own invoker; the descriptor takes a
		// ChunkedList$Chunk and returns a Java boolean.
		[global::Android.Runtime.Register ("processChunk", "(Lio/prisavio/client/ChunkedList$Chunk;)Z", "GetProcessChunk_Lio_prisavio_client_ChunkedList_Chunk_Handler:IO.Prisavio.Client.IActionChunkableCallbackInvoker, prisavio-client-xamarin")]
		bool ProcessChunk (global::IO.Prisavio.Client.IChunkedListChunk current);
	}
}
