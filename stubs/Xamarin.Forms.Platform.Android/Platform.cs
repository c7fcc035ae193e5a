// Stand-in for Xamarin.Forms' Android Platform: the renderer registry (CreateRendererWithContext, GetRenderer,
// SetRenderer) and the part of the platform that shows pages. It follows what is on screen (the application's main
// page, the modal pages pushed over it, the current page of each navigation page): the pages it shows get
// IsPlatformEnabled (so DisplayAlert and the like send their requests) and Appearing/Disappearing as they come and
// go, the renderers of elements that leave the screen are disposed, and the back key goes to the page on top.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	public class Platform
	{
		internal static readonly BindableProperty RendererProperty =
			BindableProperty.CreateAttached ("Renderer", typeof (IVisualElementRenderer), typeof (Platform), default (IVisualElementRenderer));

		readonly Context context;
		readonly Application application;
		readonly List<Page> shown = new List<Page> ();
		bool visible;

		internal Platform (Context context, Application application)
		{
			this.context = context;
			this.application = application;
			application.PropertyChanged += (s, e) => {
				if (e.PropertyName == nameof (Application.MainPage))
					Refresh ();
			};
			application.ModalPushed += (s, e) => Refresh ();
			application.ModalPopped += (s, e) => {
				DisposeRenderers (e.Modal);
				Refresh ();
			};
			application.DescendantAdded += OnDescendantAdded;
			application.DescendantRemoved += OnDescendantRemoved;
			foreach (var page in AllPages (application.MainPage))
				Watch (page);
		}

		/// <summary>The renderer of the element, or null.</summary>
		public static IVisualElementRenderer GetRenderer (BindableObject bindable) =>
			(IVisualElementRenderer) bindable.GetValue (RendererProperty);

		public static void SetRenderer (BindableObject bindable, IVisualElementRenderer value) =>
			bindable.SetValue (RendererProperty, value);

		/// <summary>
		/// Makes the renderer registered for the element's type (ExportRenderer, nearest base type first) and gives it
		/// the element; null when no renderer is registered for it.
		/// </summary>
		public static IVisualElementRenderer CreateRendererWithContext (VisualElement element, Context context)
		{
			var type = Registrar.Registered.GetHandlerTypeForObject (element);
			if (type == null || !typeof (IVisualElementRenderer).IsAssignableFrom (type))
				return null;
			var renderer = (IVisualElementRenderer) Activator.CreateInstance (type, context);
			renderer.SetElement (element);
			return renderer;
		}

		/// <summary>The modal pages over the main page, bottom first.</summary>
		public IReadOnlyList<Page> ModalStack => application.MainPage?.Navigation.ModalStack ?? new List<Page> ();

		/// <summary>The page the user sees: the top modal page, else the main page.</summary>
		public Page RootPage => ModalStack.LastOrDefault () ?? application.MainPage;

		/// <summary>The pages on screen now, from the root page down to the innermost current page.</summary>
		public IReadOnlyList<Page> ShownPages => shown.ToArray ();

		/// <summary>The activity is in front: the pages on screen appear (the activity resumed).</summary>
		internal void Show ()
		{
			visible = true;
			Refresh ();
		}

		/// <summary>The activity left the front: the pages on screen disappear (the activity paused).</summary>
		internal void Hide (bool sendDisappearing)
		{
			visible = false;
			if (!sendDisappearing)
				return;
			for (var i = shown.Count - 1; i >= 0; i--)
				shown [i].SendDisappearing ();
			shown.Clear ();
		}

		/// <summary>The back key: the modal page on top handles it or is closed, else the main page handles it.</summary>
		internal bool SendBackButtonPressed ()
		{
			var modals = ModalStack;
			if (modals.Count > 0) {
				var top = modals [modals.Count - 1];
				if (top.SendBackButtonPressed ())
					return true;
				application.MainPage.Navigation.PopModalAsync ();
				return true;
			}
			return application.MainPage?.SendBackButtonPressed () ?? false;
		}

		void Refresh ()
		{
			foreach (var page in AllPages (application.MainPage).Concat (ModalStack.SelectMany (AllPages)))
				page.IsPlatformEnabled = true;
			if (!visible)
				return;
			var now = new List<Page> ();
			for (var page = RootPage; page != null; page = (page as IPageContainer<Page>)?.CurrentPage ?? (page as FlyoutPage)?.Detail)
				now.Add (page);
			for (var i = shown.Count - 1; i >= 0; i--)
				if (!now.Contains (shown [i]))
					shown [i].SendDisappearing ();
			var appeared = now.Where (p => !shown.Contains (p)).ToList ();
			shown.Clear ();
			shown.AddRange (now);
			foreach (var page in appeared)
				page.SendAppearing ();
		}

		void OnDescendantAdded (object sender, ElementEventArgs e)
		{
			if (e.Element is Page page) {
				page.IsPlatformEnabled = true;
				Watch (page);
			}
		}

		void Watch (Page page)
		{
			if (page is NavigationPage navigation) {
				navigation.Pushed -= OnNavigationChanged;
				navigation.Popped -= OnNavigationChanged;
				navigation.PoppedToRoot -= OnNavigationChanged;
				navigation.Pushed += OnNavigationChanged;
				navigation.Popped += OnNavigationChanged;
				navigation.PoppedToRoot += OnNavigationChanged;
			}
			if (page is MultiPage<Page> multi) {
				multi.CurrentPageChanged -= OnCurrentPageChanged;
				multi.CurrentPageChanged += OnCurrentPageChanged;
			}
		}

		void OnNavigationChanged (object sender, NavigationEventArgs e) => Refresh ();

		void OnCurrentPageChanged (object sender, EventArgs e) => Refresh ();

		void OnDescendantRemoved (object sender, ElementEventArgs e) => DisposeRenderer (e.Element);

		static void DisposeRenderers (Element element)
		{
			DisposeRenderer (element);
			foreach (var child in ((IElementController) element).LogicalChildren)
				DisposeRenderers (child);
		}

		static void DisposeRenderer (Element element)
		{
			if (element is VisualElement visual) {
				var renderer = GetRenderer (visual);
				if (renderer != null) {
					SetRenderer (visual, null);
					renderer.Dispose ();
				}
			}
		}

		static IEnumerable<Page> AllPages (Page page)
		{
			if (page == null)
				yield break;
			yield return page;
			foreach (var child in ((IElementController) page).LogicalChildren.OfType<Page> ())
				foreach (var p in AllPages (child))
					yield return p;
		}
	}
}
