using Android.Runtime;
using Java.Interop;
using System;
using Java.Lang;
using System.Runtime.CompilerServices;

namespace IO.Prisavio.Client
{
    /// <summary>
    /// Chunk info.
    /// </summary>
	[global::Android.Runtime.Register ("io/prisavio/client/ChunkedList$Chunk", "", "IO.Prisavio.Client.IChunkedListChunkInvoker")]
    public interface IChunkedListChunk : Java.Lang.IComparable, IJavaObject, IDisposable, IJavaPeerable
    {

		/// <summary>
		/// Whether this chunk was capped.
		/// </summary>
		bool Capped {
			// True when this chunk was cut short at a size limit and holds fewer elements than the
			// range requested.
			[Android.Runtime.Register ("getCapped", "()Z", "GetGetCappedHandler:IO.Prisavio.Client.IChunkedListChunkInvoker, prisavio-client-xamarin")] get;
        }

		/// <summary>
		/// Chunk index.
		/// </summary>
		int Chunk {
			// Position of this chunk in the sequence of chunks.
			[Android.Runtime.Register ("getChunk", "()I", "GetGetChunkHandler:IO.Prisavio.Client.IChunkedListChunkInvoker, prisavio-client-xamarin")] get;
        }

		/// <summary>
		/// Chunk end.
		/// </summary>
		int End {
			// End bound of this chunk within the full result; it pairs with Start.
			[Android.Runtime.Register ("getEnd", "()I", "GetGetEndHandler:IO.Prisavio.Client.IChunkedListChunkInvoker, prisavio-client-xamarin")] get;
        }

		/// <summary>
		/// Is this the last chunk?
		/// </summary>
		bool Last {
			// True only for the final chunk; use it to know when no further chunks will follow.
			[Android.Runtime.Register ("getLast", "()Z", "GetGetLastHandler:IO.Prisavio.Client.IChunkedListChunkInvoker, prisavio-client-xamarin")] get;
        }

		/// <summary>
		/// The number of elements in this chunk.
		/// </summary>
		int Size {
			// Element count of this chunk, which may differ from the full list length.
			[Android.Runtime.Register ("getSize", "()I", "GetGetSizeHandler:IO.Prisavio.Client.IChunkedListChunkInvoker, prisavio-client-xamarin")] get;
        }

		/// <summary>
		/// Chunk start.
		/// </summary>
		int Start {
			// Offset of this chunk's first element within the full result.
			[Android.Runtime.Register ("getStart", "()I", "GetGetStartHandler:IO.Prisavio.Client.IChunkedListChunkInvoker, prisavio-client-xamarin")] get;
        }
    }
}
