using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

/// <summary>
/// Example: PPCL_L reads as char then object handle, returning an object handle, which is exactly
/// (char p0, nint p1) returning nint.
/// </summary>
internal delegate nint _JniMarshal_PPCL_L (nint jnienv, nint klass, char p0, nint p1);
internal delegate nint _JniMarshal_PPIII_L (nint jnienv, nint klass, int p0, int p1, int p2);
internal delegate bool _JniMarshal_PPIII_Z (nint jnienv, nint klass, int p0, int p1, int p2);
internal delegate nint _JniMarshal_PPII_L (nint jnienv, nint klass, int p0, int p1);
internal delegate nint _JniMarshal_PPIL_L (nint jnienv, nint klass, int p0, nint p1);
internal delegate void _JniMarshal_PPIL_V (nint jnienv, nint klass, int p0, nint p1);
internal delegate bool _JniMarshal_PPIL_Z (nint jnienv, nint klass, int p0, nint p1);
internal delegate nint _JniMarshal_PPI_L (nint jnienv, nint klass, int p0);
internal delegate bool _JniMarshal_PPLIL_Z (nint jnienv, nint klass, nint p0, int p1, nint p2);
internal delegate void _JniMarshal_PPLI_V (nint jnienv, nint klass, nint p0, int p1);
internal delegate void _JniMarshal_PPLLLIL_V (nint jnienv, nint klass, nint p0, nint p1, nint p2, int p3, nint p4);
internal delegate nint _JniMarshal_PPLLLL_L (nint jnienv, nint klass, nint p0, nint p1, nint p2, nint p3);
internal delegate void _JniMarshal_PPLLLL_V (nint jnienv, nint klass, nint p0, nint p1, nint p2, nint p3);
internal delegate nint _JniMarshal_PPLLL_L (nint jnienv, nint klass, nint p0, nint p1, nint p2);
internal delegate void _JniMarshal_PPLLL_V (nint jnienv, nint klass, nint p0, nint p1, nint p2);
internal delegate bool _JniMarshal_PPLLL_Z (nint jnienv, nint klass, nint p0, nint p1, nint p2);
internal delegate nint _JniMarshal_PPLL_L (nint jnienv, nint klass, nint p0, nint p1);
/// <summary>
/// PPLL_V fits a Java method taking two objects and returning void, the shape of the onSuccess and
/// invoke descriptors registered in this namespace.
/// </summary>
internal delegate void _JniMarshal_PPLL_V (nint jnienv, nint klass, nint p0, nint p1);
internal delegate bool _JniMarshal_PPLL_Z (nint jnienv, nint klass, nint p0, nint p1);
/// <summary>
/// PPLZLI_Z mirrors the descriptor (Ljava/lang/Object;ZLio/prisavio/client/ChunkedList$Chunk;I)Z:
/// object, bool, chunk handle, int, returning bool.
/// </summary>
internal delegate bool _JniMarshal_PPLZLI_Z (nint jnienv, nint klass, nint p0, bool p1, nint p2, int p3);
internal delegate nint _JniMarshal_PPLZL_L (nint jnienv, nint klass, nint p0, bool p1, nint p2);
internal delegate void _JniMarshal_PPLZL_V (nint jnienv, nint klass, nint p0, bool p1, nint p2);
internal delegate bool _JniMarshal_PPLZL_Z (nint jnienv, nint klass, nint p0, bool p1, nint p2);
internal delegate bool _JniMarshal_PPLZ_Z (nint jnienv, nint klass, nint p0, bool p1);
internal delegate int _JniMarshal_PPL_I (nint jnienv, nint klass, nint p0);
internal delegate long _JniMarshal_PPL_J (nint jnienv, nint klass, nint p0);
internal delegate nint _JniMarshal_PPL_L (nint jnienv, nint klass, nint p0);
internal delegate void _JniMarshal_PPL_V (nint jnienv, nint klass, nint p0);
internal delegate bool _JniMarshal_PPL_Z (nint jnienv, nint klass, nint p0);
internal delegate double _JniMarshal_PP_D (nint jnienv, nint klass);
internal delegate int _JniMarshal_PP_I (nint jnienv, nint klass);
internal delegate long _JniMarshal_PP_J (nint jnienv, nint klass);
internal delegate nint _JniMarshal_PP_L (nint jnienv, nint klass);
internal delegate void _JniMarshal_PP_V (nint jnienv, nint klass);
/// <summary>
/// With no letters after PP, this takes only the two leading pointers and returns bool, the shape
/// of a no-argument boolean getter such as getChunked.
/// </summary>
internal delegate bool _JniMarshal_PP_Z (nint jnienv, nint klass);
