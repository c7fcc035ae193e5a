/*
 * Wraps a Java quadrilateral object so .NET code can hold and pass it. Every member reads from one
 * shared peer-members table keyed by the Java class name, and instances come only from existing
 * Java references through the handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Evsanix.DataCapture.Core.Common.Geometry {
	/// <summary>
	/// Four corner points; the view location an augmenter computes for a tracked object.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/common/geometry/Quadrilateral", DoNotGenerateAcw=true)]
	public partial class Quadrilateral : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the Java class from this name and ties it to the managed type. class_ref,
		/// JniPeerMembers and both threshold members all read from this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/common/geometry/Quadrilateral", typeof (Quadrilateral));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer says whether this wrapper takes over the
		/// passed handle and releases it.
		/// </summary>
		protected Quadrilateral (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
