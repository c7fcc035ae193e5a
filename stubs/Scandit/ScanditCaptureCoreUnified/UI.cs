// Stand-in for the Scandit Data Capture SDK, Xamarin.Forms views: the capture view
// (Scandit.DataCapture.Core.UI.Unified), brushes (Core.UI.Style.Unified) and viewfinders
// (Core.UI.Viewfinder.Unified). With no camera the view shows no preview; while its context's
// licence is refused it shows why, as the SDK does on a device.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Scandit.DataCapture.Core.Capture.Unified;
using Scandit.DataCapture.Core.Common.Geometry.Unified;
using Xamarin.Forms;
using Point = Scandit.DataCapture.Core.Common.Geometry.Unified.Point;

namespace Scandit.DataCapture.Core.UI.Unified
{
    /// <summary>
    /// An overlay drawn over the capture view (barcode capture or tracking overlays).
    /// </summary>
    public interface IDataCaptureOverlay
    {
    }

    /// <summary>
    /// Shows the frames of a data capture context with its overlays on top. The overlays share the
    /// view's binding context.
    /// </summary>
    [ContentProperty(nameof(Children))]
    public class DataCaptureView : ContentView
    {
        public static readonly BindableProperty DataCaptureContextProperty = BindableProperty.Create(
            nameof(DataCaptureContext), typeof(DataCaptureContext), typeof(DataCaptureView), null,
            propertyChanged: (bindable, oldValue, newValue) => ((DataCaptureView)bindable).ShowLicenseState());

        public DataCaptureView()
        {
            var children = new ObservableCollection<IDataCaptureOverlay>();
            children.CollectionChanged += OnChildrenChanged;
            Children = children;
        }

        public DataCaptureContext DataCaptureContext
        {
            get { return (DataCaptureContext)GetValue(DataCaptureContextProperty); }
            set { SetValue(DataCaptureContextProperty, value); }
        }

        public ObservableCollection<IDataCaptureOverlay> Children { get; }

        /// <summary>
        /// Maps a quadrilateral in frame coordinates (0..1 across the frame, which fills the view)
        /// to view coordinates.
        /// </summary>
        public Quadrilateral MapFrameQuadrilateralToView(Quadrilateral quadrilateral)
        {
            float width = (float)Width;
            float height = (float)Height;
            Point Map(Point p) => new Point(p.X * width, p.Y * height);
            return new Quadrilateral(Map(quadrilateral.TopLeft), Map(quadrilateral.TopRight), Map(quadrilateral.BottomRight), Map(quadrilateral.BottomLeft));
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            foreach (IDataCaptureOverlay overlay in Children)
            {
                if (overlay is BindableObject bindable)
                {
                    SetInheritedBindingContext(bindable, BindingContext);
                }
            }
        }

        private void OnChildrenChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems == null)
            {
                return;
            }
            foreach (object overlay in e.NewItems)
            {
                if (overlay is BindableObject bindable)
                {
                    SetInheritedBindingContext(bindable, BindingContext);
                }
            }
        }

        private void ShowLicenseState()
        {
            string error = DataCaptureContext?.LicenseError;
            Content = error == null ? null : new Label { Text = error, HorizontalTextAlignment = TextAlignment.Center, VerticalOptions = LayoutOptions.Center };
        }
    }
}

namespace Scandit.DataCapture.Core.UI.Style.Unified
{
    /// <summary>
    /// Fill, stroke and stroke width used to highlight a code.
    /// </summary>
    public class Brush
    {
        public Brush(Color fillColor, Color strokeColor, float strokeWidth)
        {
            FillColor = fillColor;
            StrokeColor = strokeColor;
            StrokeWidth = strokeWidth;
        }

        public Color FillColor { get; }

        public Color StrokeColor { get; }

        public float StrokeWidth { get; }
    }
}

namespace Scandit.DataCapture.Core.UI.Viewfinder.Unified
{
    public interface IViewfinder
    {
    }

    /// <summary>
    /// A rectangle drawn over the preview to show where to aim.
    /// </summary>
    public class RectangularViewfinder : IViewfinder
    {
    }
}
