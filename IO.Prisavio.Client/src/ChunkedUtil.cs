/*
 * Exposes the static Java methods of io/prisavio/client/ChunkedUtil to managed code through JNI.
 * Each Java-backed method looks up its method ID on first use and stores it in a static field. It
 * then packs its arguments into a stack-allocated JValue array and makes a static call on the
 * class handle from class_ref. Managed lists and collections become temporary local JNI references
 * that are deleted in a finally block, and returned Java objects are wrapped with ownership of the
 * local reference handed over. The generic overloads only turn managed delegates and IList<T>
 * values into the forms that the two private ProcessChunks methods and the public AsChunked
 * accept, then call them.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace IO.Prisavio.Client {
    /// <summary>
    /// Marks the class as the managed peer of the Java class; DoNotGenerateAcw means no Java
    /// callable wrapper is produced, so the existing Java class is used.
    /// </summary>
    [Register("io/prisavio/client/ChunkedUtil", DoNotGenerateAcw = true)]
    public sealed class ChunkedUtil : Java.Lang.Object {

        /// <summary>
        /// Global handle to the Java class, filled on first access to class_ref and reused after
        /// that; it is IntPtr.Zero until then.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Cached JNI method IDs, one per Java overload; each stays IntPtr.Zero until its wrapper
        /// method first runs and looks it up.
        /// </summary>
        private static IntPtr id_asChunked_Lio_prisavio_client_Chunkable_Ljava_util_List_;
        private static IntPtr id_asChunked_Ljava_util_Collection_Lio_prisavio_client_Chunkable_Lio_prisavio_client_ChunkedList_Chunk_Lio_prisavio_client_ChunkedList_Chunk_Z;
        private static IntPtr id_chunk_Ljava_lang_Object_;
        private static IntPtr id_chunked_Ljava_lang_Object_;
        private static IntPtr id_processChunks_Lio_prisavio_client_Chunkable_Ljava_util_List_Lio_prisavio_client_ChunkedList_Chunk_Lio_prisavio_client_ChunkCallback_;
        private static IntPtr id_processChunks_Lio_prisavio_client_Chunkable_Ljava_util_List_Lio_prisavio_client_ChunkedList_Chunk_Lio_prisavio_client_ChunkCallbackIndexed_;

        /// <summary>
        /// Looks the class up by its JNI name the first time and returns the stored handle
        /// afterwards; every JNI call in this class goes through it.
        /// </summary>
        internal static IntPtr class_ref => JNIEnv.FindClass("io/prisavio/client/ChunkedUtil", ref java_class_handle);

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// managed type this binding stands for.
        /// </summary>
        protected override IntPtr ThresholdClass => class_ref;

        protected override Type ThresholdType => typeof(ChunkedUtil);

        /// <summary>
        /// Used when wrapping an existing Java instance; transfer states whether this wrapper takes
        /// over the given reference.
        /// </summary>
        internal ChunkedUtil(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        /// <summary>
        /// Any argument that is not a Java.Lang.Object, null included, yields null without a JNI
        /// call; otherwise the overload taking Java.Lang.Object is chosen because it is the more
        /// specific match.
        /// </summary>
        [return: MaybeNull]
        public static IChunkedListChunk Chunk([MaybeNull] object? chunked) {
            if (chunked is Java.Lang.Object jObject) {
                return Chunk(jObject);
            }
            return null;
        }

        /// <summary>
        /// Answers through Chunk rather than the Java chunked method: true exactly when Chunk
        /// returns a non-null chunk, so a plain managed object such as a string gives false.
        /// </summary>
        public static bool Chunked([MaybeNull] object? chunked)
        => Chunk(chunked) != null;

        /// <summary>
        /// The cast requires request to also implement IChunkable and throws InvalidCastException
        /// otherwise. A list that already implements non-generic IList, such as List&lt;T&gt;, is
        /// passed as it is; any other IList&lt;T&gt; is first copied into a new List&lt;T&gt;.
        /// </summary>
        [return: NotNull]
        public static IChunkedList AsChunked<T>([NotNull] IRequest request, [NotNull] IList<T> result)
        where T : class, IJavaObject
        => AsChunked((IChunkable)request, result is IList ? (IList)result : new List<T>(result));

        /// <summary>
        /// The Action and Func overloads only wrap the delegate in the matching
        /// ChunkCallback&lt;T&gt; or ChunkCallbackIndexed&lt;T&gt; object; the indexed forms give
        /// the callback an extra int argument.
        /// </summary>
        public static bool ProcessChunks<T>([NotNull] IChunkable chunkable, [MaybeNull] IList<T> list, [MaybeNull] IChunkedListChunk chunk, [NotNull] Action<T, bool, IChunkedListChunk> callback)
        where T : class, IJavaObject
        => ProcessChunks(chunkable, list, chunk, new ChunkCallback<T>(callback));

        public static bool ProcessChunks<T>([NotNull] IChunkable chunkable, [MaybeNull] IList<T> list, [MaybeNull] IChunkedListChunk chunk, [NotNull] Action<T, bool, IChunkedListChunk, int> callback)
        where T : class, IJavaObject
        => ProcessChunks(chunkable, list, chunk, new ChunkCallbackIndexed<T>(callback));

        public static bool ProcessChunks<T>([NotNull] IChunkable chunkable, [MaybeNull] IList<T> list, [MaybeNull] IChunkedListChunk chunk, [NotNull] Func<T, bool, IChunkedListChunk, bool> callback)
        where T : class, IJavaObject
        => ProcessChunks(chunkable, list, chunk, new ChunkCallback<T>(callback));

        public static bool ProcessChunks<T>([NotNull] IChunkable chunkable, [MaybeNull] IList<T> list, [MaybeNull] IChunkedListChunk chunk, [NotNull] Func<T, bool, IChunkedListChunk, int, bool> callback)
        where T : class, IJavaObject
        => ProcessChunks(chunkable, list, chunk, new ChunkCallbackIndexed<T>(callback));

        /// <summary>
        /// A null list stays null, IList values pass through, and other IList&lt;T&gt; values are
        /// copied into a List&lt;T&gt;; the cast to IChunkCallback picks the private overload whose
        /// Java signature takes ChunkCallback.
        /// </summary>
        public static bool ProcessChunks<T>([NotNull] IChunkable chunkable, [MaybeNull] IList<T> list, [MaybeNull] IChunkedListChunk chunk, [NotNull] ChunkCallback<T> callback)
        where T : class, IJavaObject
        => ProcessChunks(chunkable, list == null || list is IList ? (IList)list : new List<T>(list), chunk, (IChunkCallback)callback);

        /// <summary>
        /// Same list conversion as above, but the cast to IChunkCallbackIndexed selects the Java
        /// processChunks that takes ChunkCallbackIndexed.
        /// </summary>
        public static bool ProcessChunks<T>([NotNull] IChunkable chunkable, [MaybeNull] IList<T> list, [MaybeNull] IChunkedListChunk chunk, [NotNull] ChunkCallbackIndexed<T> callback)
        where T : class, IJavaObject
        => ProcessChunks(chunkable, list == null || list is IList ? (IList)list : new List<T>(list), chunk, (IChunkCallbackIndexed)callback);

        [Register("asChunked", "(Lio/prisavio/client/Chunkable;Ljava/util/List;)Lio/prisavio/client/ChunkedList;", "")]
        [JavaTypeParameters(new string[] { "T" })]
        public static unsafe IChunkedList AsChunked(IChunkable chunkable, IList list) {
            // The method ID is looked up lazily: the first call resolves asChunked by name and JNI
            // signature, and later calls reuse the stored ID.
            if (id_asChunked_Lio_prisavio_client_Chunkable_Ljava_util_List_ == IntPtr.Zero) {
                id_asChunked_Lio_prisavio_client_Chunkable_Ljava_util_List_ = JNIEnv.GetStaticMethodID(class_ref, "asChunked", "(Lio/prisavio/client/Chunkable;Ljava/util/List;)Lio/prisavio/client/ChunkedList;");
            }
            // Creates a local JNI reference to a Java list for the managed list; it is deleted in
            // the finally block, so the reference is freed even when the Java call throws.
            IntPtr listHandle = JavaList.ToLocalJniHandle(list);
            IChunkedList result;
            try {
                JValue* args = stackalloc JValue[2];
                args[0] = new JValue(chunkable);
                args[1] = new JValue(listHandle);
                // TransferLocalRef hands the returned local reference to the wrapper, so it is not
                // deleted here.
                result = GetObject<IChunkedList>(JNIEnv.CallStaticObjectMethod(class_ref, id_asChunked_Lio_prisavio_client_Chunkable_Ljava_util_List_, args), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(listHandle);
            }
            // Keeps the managed wrappers reachable until after the Java call, so finalization
            // cannot release their Java handles while they are in use.
            GC.KeepAlive(chunkable);
            GC.KeepAlive(list);
            return result;
        }

        [Register("asChunked", "(Ljava/util/Collection;Lio/prisavio/client/Chunkable;Lio/prisavio/client/ChunkedList$Chunk;Lio/prisavio/client/ChunkedList$Chunk;Z)Lio/prisavio/client/ChunkedList;", "")]
        [JavaTypeParameters(new string[] { "T" })]
        public static unsafe IChunkedList AsChunked(ICollection collection, IChunkable chunkable, IChunkedListChunk chunk, IChunkedListChunk lastChunk, bool last) {
            if (id_asChunked_Ljava_util_Collection_Lio_prisavio_client_Chunkable_Lio_prisavio_client_ChunkedList_Chunk_Lio_prisavio_client_ChunkedList_Chunk_Z == IntPtr.Zero) {
                id_asChunked_Ljava_util_Collection_Lio_prisavio_client_Chunkable_Lio_prisavio_client_ChunkedList_Chunk_Lio_prisavio_client_ChunkedList_Chunk_Z = JNIEnv.GetStaticMethodID(class_ref, "asChunked", "(Ljava/util/Collection;Lio/prisavio/client/Chunkable;Lio/prisavio/client/ChunkedList$Chunk;Lio/prisavio/client/ChunkedList$Chunk;Z)Lio/prisavio/client/ChunkedList;");
            }
            // The collection becomes a local reference to a Java collection, released in finally
            // like the list handle in the two-argument form.
            IntPtr collectionHandle = JavaCollection.ToLocalJniHandle(collection);
            IChunkedList result;
            try {
                JValue* args = stackalloc JValue[5];
                args[0] = new JValue(collectionHandle);
                args[1] = new JValue(chunkable);
                args[2] = new JValue(chunk);
                args[3] = new JValue(lastChunk);
                // The bool goes in the last slot as a JNI boolean, matching the Z at the end of
                // the signature.
                args[4] = new JValue(last);
                result = GetObject<IChunkedList>(JNIEnv.CallStaticObjectMethod(class_ref, id_asChunked_Ljava_util_Collection_Lio_prisavio_client_Chunkable_Lio_prisavio_client_ChunkedList_Chunk_Lio_prisavio_client_ChunkedList_Chunk_Z, args), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(collectionHandle);
            }
            GC.KeepAlive(collection);
            GC.KeepAlive(chunkable);
            GC.KeepAlive(chunk);
            GC.KeepAlive(lastChunk);
            return result;
        }

        /// <summary>
        /// Wraps the Java result; a null Java result gives null.
        /// </summary>
        [Register("chunk", "(Ljava/lang/Object;)Lio/prisavio/client/ChunkedList$Chunk;", "")]
        public static unsafe IChunkedListChunk Chunk(Java.Lang.Object chunked) {
            if (id_chunk_Ljava_lang_Object_ == IntPtr.Zero) {
                id_chunk_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID(class_ref, "chunk", "(Ljava/lang/Object;)Lio/prisavio/client/ChunkedList$Chunk;");
            }
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(chunked);
            IChunkedListChunk result = GetObject<IChunkedListChunk>(JNIEnv.CallStaticObjectMethod(class_ref, id_chunk_Ljava_lang_Object_, args), JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(chunked);
            return result;
        }

        [Register("chunked", "(Ljava/lang/Object;)Z", "")]
        public static unsafe bool Chunked(Java.Lang.Object chunked) {
            if (id_chunked_Ljava_lang_Object_ == IntPtr.Zero) {
                id_chunked_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID(class_ref, "chunked", "(Ljava/lang/Object;)Z");
            }
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(chunked);
            bool result = JNIEnv.CallStaticBooleanMethod(class_ref, id_chunked_Ljava_lang_Object_, args);
            GC.KeepAlive(chunked);
            return result;
        }

        [Register("processChunks", "(Lio/prisavio/client/Chunkable;Ljava/util/List;Lio/prisavio/client/ChunkedList$Chunk;Lio/prisavio/client/ChunkCallback;)Z", "")]
        [JavaTypeParameters(new string[] { "T" })]
        private static unsafe bool ProcessChunks(IChunkable chunkable, IList list, IChunkedListChunk chunk, IChunkCallback callback) {
            if (id_processChunks_Lio_prisavio_client_Chunkable_Ljava_util_List_Lio_prisavio_client_ChunkedList_Chunk_Lio_prisavio_client_ChunkCallback_ == IntPtr.Zero) {
                id_processChunks_Lio_prisavio_client_Chunkable_Ljava_util_List_Lio_prisavio_client_ChunkedList_Chunk_Lio_prisavio_client_ChunkCallback_ = JNIEnv.GetStaticMethodID(class_ref, "processChunks", "(Lio/prisavio/client/Chunkable;Ljava/util/List;Lio/prisavio/client/ChunkedList$Chunk;Lio/prisavio/client/ChunkCallback;)Z");
            }
            IntPtr listHandle = JavaList.ToLocalJniHandle(list);
            bool result;
            try {
                JValue* args = stackalloc JValue[4];
                args[0] = new JValue(chunkable);
                args[1] = new JValue(listHandle);
                args[2] = new JValue(chunk);
                args[3] = new JValue(callback);
                // The call blocks until the Java method returns, and listHandle stays valid
                // throughout because it is freed only afterwards.
                result = JNIEnv.CallStaticBooleanMethod(class_ref, id_processChunks_Lio_prisavio_client_Chunkable_Ljava_util_List_Lio_prisavio_client_ChunkedList_Chunk_Lio_prisavio_client_ChunkCallback_, args);
            } finally {
                JNIEnv.DeleteLocalRef(listHandle);
            }
            GC.KeepAlive(chunkable);
            GC.KeepAlive(list);
            GC.KeepAlive(chunk);
            GC.KeepAlive(callback);
            return result;
        }

        [Register("processChunks", "(Lio/prisavio/client/Chunkable;Ljava/util/List;Lio/prisavio/client/ChunkedList$Chunk;Lio/prisavio/client/ChunkCallbackIndexed;)Z", "")]
        [JavaTypeParameters(new string[] { "T" })]
        private static unsafe bool ProcessChunks(IChunkable chunkable, IList list, IChunkedListChunk chunk, IChunkCallbackIndexed callback) {
            if (id_processChunks_Lio_prisavio_client_Chunkable_Ljava_util_List_Lio_prisavio_client_ChunkedList_Chunk_Lio_prisavio_client_ChunkCallbackIndexed_ == IntPtr.Zero) {
                id_processChunks_Lio_prisavio_client_Chunkable_Ljava_util_List_Lio_prisavio_client_ChunkedList_Chunk_Lio_prisavio_client_ChunkCallbackIndexed_ = JNIEnv.GetStaticMethodID(class_ref, "processChunks", "(Lio/prisavio/client/Chunkable;Ljava/util/List;Lio/prisavio/client/ChunkedList$Chunk;Lio/prisavio/client/ChunkCallbackIndexed;)Z");
            }
            IntPtr listHandle = JavaList.ToLocalJniHandle(list);
            bool result;
            try {
                JValue* args = stackalloc JValue[4];
                args[0] = new JValue(chunkable);
                args[1] = new JValue(listHandle);
                args[2] = new JValue(chunk);
                args[3] = new JValue(callback);
                result = JNIEnv.CallStaticBooleanMethod(class_ref, id_processChunks_Lio_prisavio_client_Chunkable_Ljava_util_List_Lio_prisavio_client_ChunkedList_Chunk_Lio_prisavio_client_ChunkCallbackIndexed_, args);
            } finally {
                JNIEnv.DeleteLocalRef(listHandle);
            }
            GC.KeepAlive(chunkable);
            GC.KeepAlive(list);
            GC.KeepAlive(chunk);
            GC.KeepAlive(callback);
            return result;
        }

    }
}
