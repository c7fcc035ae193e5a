/*
 * Declares a native marshaling delegate with four pointer-sized arguments and one pointer-sized
 * result.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

internal delegate nint _JniMarshal_PPLL_L (nint jnienv, nint klass, nint p0, nint p1);
