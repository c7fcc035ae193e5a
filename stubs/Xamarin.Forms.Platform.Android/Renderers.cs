// Stand-in for the renderer base types of Xamarin.Forms' Android platform: IVisualElementRenderer,
// ViewRenderer<TView, TNativeView> (a Forms element and the Android view that shows it) and the element-changed
// event arguments.
using System;
using System.ComponentModel;
using Android.Content;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
	/// <summary>Shows one Forms element with an Android view.</summary>
	public interface IVisualElementRenderer : IDisposable
	{
		VisualElement Element { get; }

		AView View { get; }

		void SetElement (VisualElement element);
	}

	public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
	{
		public ElementChangedEventArgs (TElement oldElement, TElement newElement)
		{
			OldElement = oldElement;
			NewElement = newElement;
		}

		public TElement NewElement { get; private set; }

		public TElement OldElement { get; private set; }
	}

	/// <summary>
	/// A renderer that shows a Forms view with a native Android view (<see cref="Control"/>), held as this view
	/// group's child.
	/// </summary>
	public abstract class ViewRenderer<TView, TNativeView> : global::Android.Views.ViewGroup, IVisualElementRenderer
		where TView : View where TNativeView : AView
	{
		protected ViewRenderer (Context context)
			: base (context)
		{
		}

		public TView Element { get; private set; }

		public TNativeView Control { get; private set; }

		VisualElement IVisualElementRenderer.Element => Element;

		AView IVisualElementRenderer.View => this;

		public void SetElement (VisualElement element)
		{
			var oldElement = Element;
			Element = (TView) element;
			if (oldElement != null) {
				oldElement.PropertyChanged -= OnElementPropertyChanged;
				if (ReferenceEquals (Platform.GetRenderer (oldElement), this))
					Platform.SetRenderer (oldElement, null);
			}
			if (Element != null) {
				Platform.SetRenderer (Element, this);
				Element.PropertyChanged += OnElementPropertyChanged;
			}
			OnElementChanged (new ElementChangedEventArgs<TView> (oldElement, Element));
		}

		protected virtual void OnElementChanged (ElementChangedEventArgs<TView> e)
		{
		}

		protected virtual void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary>Makes the native view this renderer's control (and child).</summary>
		protected void SetNativeControl (TNativeView control)
		{
			if (Control != null && !ReferenceEquals (Control, control) && ReferenceEquals (Control.Parent, this))
				RemoveView (Control);
			Control = control;
			if (control.Id == NoId)
				control.Id = GenerateViewId ();
			if (control.Parent == null)
				AddView (control);
		}

		protected override void Dispose (bool disposing)
		{
			if (disposing && Element != null) {
				Element.PropertyChanged -= OnElementPropertyChanged;
				if (ReferenceEquals (Platform.GetRenderer (Element), this))
					Platform.SetRenderer (Element, null);
			}
			base.Dispose (disposing);
		}
	}
}
