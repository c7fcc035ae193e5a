/*
 * Binds a Java per-element callback for chunked lists, invoked with each element, a last-in-chunk
 * flag and the chunk's info.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Java.Lang;
using System.Runtime.CompilerServices;

namespace IO.Prisavio.Client
{
    [Register("io/prisavio/client/ChunkCallback", "", "IO.Prisavio.Client.IChunkCallbackInvoker")]
    [JavaTypeParameters (new string[]{"T"})]
    public interface IChunkCallback : IJavaObject, IDisposable
    {

        // Returns a Java boolean per the Z in the descriptor; element is untyped because T is not
        // carried over.
        [global::Android.Runtime.Register ("invoke", "(Ljava/lang/Object;ZLio/prisavio/client/ChunkedList$Chunk;)Z", "GetInvoke_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_Handler:IO.Prisavio.Client.IChunkCallbackInvoker, prisavio-client-xamarin")]
        bool Invoke (global::Java.Lang.Object element, bool lastInChunk, global::IO.Prisavio.Client.IChunkedListChunk chunk);
    }
}
