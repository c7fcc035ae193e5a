using System.Threading.Tasks;
using Xamarin.Forms;

namespace ZalvaVik.Controls
{
    /// <summary>
    /// A sheet that slides up from the bottom of the page over a dimmed backdrop. It starts closed
    /// and hidden; tapping the backdrop or dragging the sheet down closes it again.
    /// </summary>
    public class BottomSheetControl : ContentView
    {
        const uint AnimationLength = 250;

        readonly BoxView backdrop;
        readonly Frame sheet;
        double panStartY;

        public static readonly BindableProperty SheetHeightProperty = BindableProperty.Create(
            propertyName: nameof(SheetHeight),
            returnType: typeof(double),
            declaringType: typeof(BottomSheetControl),
            defaultValue: 300d,
            propertyChanged: (bindable, oldValue, newValue) => ((BottomSheetControl)bindable).OnSheetHeightChanged((double)newValue));

        public static readonly BindableProperty SheetContentProperty = BindableProperty.Create(
            propertyName: nameof(SheetContent),
            returnType: typeof(View),
            declaringType: typeof(BottomSheetControl),
            defaultValue: default(View),
            propertyChanged: (bindable, oldValue, newValue) => ((BottomSheetControl)bindable).sheet.Content = (View)newValue);

        /// <summary>
        /// Height of the sheet when open.
        /// </summary>
        public double SheetHeight
        {
            get { return (double)GetValue(SheetHeightProperty); }
            set { SetValue(SheetHeightProperty, value); }
        }

        /// <summary>
        /// What the sheet shows.
        /// </summary>
        public View SheetContent
        {
            get { return (View)GetValue(SheetContentProperty); }
            set { SetValue(SheetContentProperty, value); }
        }

        public BottomSheetControl()
        {
            backdrop = new BoxView
            {
                Color = Color.Black,
                Opacity = 0
            };
            var backdropTap = new TapGestureRecognizer();
            backdropTap.Tapped += async (s, e) => await CloseSheet();
            backdrop.GestureRecognizers.Add(backdropTap);

            sheet = new Frame
            {
                CornerRadius = 10,
                HasShadow = true,
                BackgroundColor = Color.White,
                Padding = new Thickness(20, 20, 20, 10),
                VerticalOptions = LayoutOptions.End,
                HeightRequest = SheetHeight,
                TranslationY = SheetHeight
            };
            var pan = new PanGestureRecognizer();
            pan.PanUpdated += OnPanUpdated;
            sheet.GestureRecognizers.Add(pan);

            Content = new Grid
            {
                Children = { backdrop, sheet }
            };

            IsVisible = false;
        }

        /// <summary>
        /// Shows the control and slides the sheet up.
        /// </summary>
        public async Task OpenSheet()
        {
            IsVisible = true;
            await Task.WhenAll(
                backdrop.FadeTo(0.4, AnimationLength),
                sheet.TranslateTo(0, 0, AnimationLength, Easing.SinOut));
        }

        /// <summary>
        /// Slides the sheet down and hides the control; does nothing when it is already closed.
        /// </summary>
        public async Task CloseSheet()
        {
            if (!IsVisible)
            {
                return;
            }
            await Task.WhenAll(
                backdrop.FadeTo(0, AnimationLength),
                sheet.TranslateTo(0, SheetHeight, AnimationLength, Easing.SinIn));
            IsVisible = false;
        }

        void OnSheetHeightChanged(double height)
        {
            sheet.HeightRequest = height;
            if (!IsVisible)
            {
                sheet.TranslationY = height;
            }
        }

        /// <summary>
        /// The sheet follows a downward drag; let go past a third of its height and it closes,
        /// otherwise it springs back.
        /// </summary>
        async void OnPanUpdated(object sender, PanUpdatedEventArgs e)
        {
            switch (e.StatusType)
            {
                case GestureStatus.Started:
                    panStartY = sheet.TranslationY;
                    break;
                case GestureStatus.Running:
                    sheet.TranslationY = System.Math.Max(0, panStartY + e.TotalY);
                    break;
                case GestureStatus.Completed:
                case GestureStatus.Canceled:
                    if (sheet.TranslationY > SheetHeight / 3)
                    {
                        await CloseSheet();
                    }
                    else
                    {
                        await sheet.TranslateTo(0, 0, AnimationLength, Easing.SinOut);
                    }
                    break;
            }
        }
    }
}
