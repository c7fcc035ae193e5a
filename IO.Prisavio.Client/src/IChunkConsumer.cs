/*
 * Binds the obsolete-marked Java ChunkConsumer, whose accept call has the same parameters and
 * boolean return as IChunkCallback.Invoke.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Java.Lang;
using System.Runtime.CompilerServices;

namespace IO.Prisavio.Client
{
    /// <summary>
    /// Chunk set consumer.
    /// </summary>
    [Obsolete ("This class is obsoleted in this android platform")]
    [Register("io/prisavio/client/ChunkConsumer", "", "IO.Prisavio.Client.IChunkConsumerInvoker")]
    [JavaTypeParameters (new string[]{"T"})]
    public interface IChunkConsumer : IJavaObject, IDisposable
    {

        // Receives each element untyped, a flag for the chunk's last element and the chunk info;
        // the Java boolean maps to bool.
        [global::Android.Runtime.Register ("accept", "(Ljava/lang/Object;ZLio/prisavio/client/ChunkedList$Chunk;)Z", "GetAccept_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_Handler:IO.Prisavio.Client.IChunkConsumerInvoker, prisavio-client-xamarin")]
        bool Accept (global::Java.Lang.Object element, bool lastInChunk, global::IO.Prisavio.Client.IChunkedListChunk chunk);
    }
}
