/*
 * Wraps a sealed Java transformation object for .NET. It carries only peer plumbing, reads the
 * class handle and managed type from one shared peer-members table, and cannot be constructed from
 * app code.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay {
	/// <summary>
	/// Maps frame coordinates to view coordinates; handed to an augmenter when it places a tracked object.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/Transformation", DoNotGenerateAcw=true)]
	public sealed partial class Transformation : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the Java class from this name. class_ref and ThresholdClass return the same
		/// handle from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/Transformation", typeof (Transformation));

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
			// Returns the managed type registered above, which is Transformation itself because
			// the class is sealed.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so only this assembly wraps Java references as Transformation. transfer
		/// decides whether the wrapper takes over the passed handle.
		/// </summary>
		internal Transformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
