/*
 * Binds the indexed variant of the chunk element callback, which also passes an int position.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Java.Lang;
using System.Runtime.CompilerServices;

namespace IO.Prisavio.Client
{
    [Register("io/prisavio/client/ChunkCallbackIndexed", "", "IO.Prisavio.Client.IChunkCallbackIndexedInvoker")]
    [JavaTypeParameters (new string[]{"T"})]
    public interface IChunkCallbackIndexed : IJavaObject, IDisposable
    {

        // Same descriptor as IChunkCallback.Invoke plus a trailing I, so i is a Java int; the bool
        // result comes from the Z return.
        [global::Android.Runtime.Register ("invoke", "(Ljava/lang/Object;ZLio/prisavio/client/ChunkedList$Chunk;I)Z", "GetInvoke_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_IHandler:IO.Prisavio.Client.IChunkCallbackIndexedInvoker, prisavio-client-xamarin")]
        bool Invoke (global::Java.Lang.Object element, bool lastInChunk, global::IO.Prisavio.Client.IChunkedListChunk chunk, int i);
    }
}
