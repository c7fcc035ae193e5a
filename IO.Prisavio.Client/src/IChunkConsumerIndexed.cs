/*
 * Binds the obsolete-marked indexed consumer, matching IChunkCallbackIndexed.Invoke in parameters
 * and return but registered under the accept name.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Java.Lang;
using System.Runtime.CompilerServices;

namespace IO.Prisavio.Client
{
    /// <summary>
    /// Indexed chunk set consumer.
    /// </summary>
    [Obsolete ("This class is obsoleted in this android platform")]
    [Register("io/prisavio/client/ChunkConsumerIndexed", "", "IO.Prisavio.Client.IChunkConsumerIndexedInvoker")]
    [JavaTypeParameters (new string[]{"T"})]
    public interface IChunkConsumerIndexed : IJavaObject, IDisposable
    {

        [global::Android.Runtime.Register ("accept", "(Ljava/lang/Object;ZLio/prisavio/client/ChunkedList$Chunk;I)Z", "GetAccept_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_IHandler:IO.Prisavio.Client.IChunkConsumerIndexedInvoker, prisavio-client-xamarin")]
        bool Accept (global::Java.Lang.Object element, bool lastInChunk, global::IO.Prisavio.Client.IChunkedListChunk chunk, int i);
    }
}
