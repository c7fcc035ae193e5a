/*
 * Exposes a Java interface to .NET through Android binding attributes, each member mapped to its
 * Java method and JNI signature.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Source
{
    /// <summary>
    /// Calls from managed code are routed through the named invoker class.
    /// </summary>
    [Register("com/evsanix/datacapture/core/internal/module/source/BufferStack", "", "Com.Evsanix.Datacapture.Core.Internal.Module.Source.IBufferStackInvoker")]
    public interface IBufferStack : IJavaObject, IDisposable, IJavaPeerable
    {
        bool IsEmpty { [Register("isEmpty", "()Z", "GetIsEmptyHandler:Com.Evsanix.Datacapture.Core.Internal.Module.Source.IBufferStackInvoker, ValriDex")] get; }

        /// <summary>
        /// Both A overloads bind the Java name "a" and are told apart only by their JNI signatures.
        /// </summary>
        [Register("a", "([B)V", "GetA_arrayBHandler:Com.Evsanix.Datacapture.Core.Internal.Module.Source.IBufferStackInvoker, ValriDex")]
        void A(byte[] buffer);

        [Register("a", "(I)[B", "GetA_IHandler:Com.Evsanix.Datacapture.Core.Internal.Module.Source.IBufferStackInvoker, ValriDex")]
        byte[] A(int size);
    }
}
