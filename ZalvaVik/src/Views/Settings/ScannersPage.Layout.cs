/*
 * Builds the scanner settings page: a 48-unit bar on top and, below it, a scrolling grid of white
 * section cards. InitializeComponent assembles the root and calls the bar and grid builders. Those
 * builders are made from small helpers that place a view across a grid row, add styled labels and
 * buttons, and bind them by property path to the page's binding context. Sections for different
 * scanner types share grid rows, and bound visibility flags choose which one shows. Styles and
 * colors are looked up by key in the application-wide resources.
 */
using Xamarin.Forms;

namespace ZalvaVik.Views.Settings
{
    public partial class ScannersPage : ContentPage
    {
        /// <summary>
        /// The page's own navigation bar is hidden, so the custom bar built here takes its place in
        /// the fixed 48-unit top row, and the star row gives the rest of the height to the scroll
        /// view.
        /// </summary>
        private void InitializeComponent()
        {
            SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);
            NavigationPage.SetHasNavigationBar(this, false);
            Visual = VisualMarker.Material;

            var rootGrid = new Grid { ColumnSpacing = 0, RowSpacing = 0 };
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(48) });
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            rootGrid.Children.Add(CreateNavigationBar());

            var scrollView = new ScrollView { BackgroundColor = Color.FromRgb(244, 242, 249) };
            Grid.SetRow(scrollView, 1);
            scrollView.Content = CreateSettingsGrid();
            rootGrid.Children.Add(scrollView);

            Content = rootGrid;
        }

        private static Grid CreateNavigationBar()
        {
            // The dark outer grid has one unit of bottom padding, so the lighter inner grid leaves
            // a one-unit dark line showing at its bottom edge, which acts as a border.
            var navigationBar = new Grid
            {
                Padding = new Thickness(0, 0, 0, 1),
                BackgroundColor = Color.DarkGray
            };
            Grid.SetRow(navigationBar, 0);

            // Three columns of 70, remaining width and 50; only the first two get content, and the
            // fixed side columns keep the title off the edges.
            var barGrid = new Grid { BackgroundColor = Color.FromRgb(246, 246, 249) };
            barGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(70) });
            barGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            barGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50) });

            // The close control is shown only on iOS; on other platforms the label is present but
            // invisible.
            var closeLabel = new Label
            {
                IsVisible = Device.RuntimePlatform == Device.iOS,
                Style = (Style)FindResource("NavigationBarLeftStyle")
            };
            Grid.SetColumn(closeLabel, 0);
            // The tap runs whatever command the binding path ClosePageCommand resolves to; it is
            // set up by path, so the bar holds no reference to the view model.
            var closeTap = new TapGestureRecognizer();
            closeTap.SetBinding(TapGestureRecognizer.CommandProperty, "ClosePageCommand");
            closeLabel.GestureRecognizers.Add(closeTap);
            barGrid.Children.Add(closeLabel);

            var titleLabel = new Label
            {
                Style = (Style)FindResource("NavigationBarMiddleStyle"),
                Text = "SCANNERS"
            };
            Grid.SetColumn(titleLabel, 1);
            barGrid.Children.Add(titleLabel);

            navigationBar.Children.Add(barGrid);
            return navigationBar;
        }

        /// <summary>
        /// Seven auto-height rows and three columns; every child is placed through PlaceInRow and
        /// so spans all three columns.
        /// </summary>
        private Grid CreateSettingsGrid()
        {
            var settingsGrid = new Grid
            {
                ColumnSpacing = 20,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            for (int row = 0; row < 7; row++)
            {
                settingsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            }
            settingsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            settingsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
            settingsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });

            // Empty transparent frame in row 0 that only adds 5 units of padding above the first
            // section.
            var topFrame = new Frame
            {
                Padding = new Thickness(5),
                BackgroundColor = Color.Transparent,
                HasShadow = false
            };
            PlaceInRow(topFrame, 0);
            settingsGrid.Children.Add(topFrame);

            // Scanner type
            settingsGrid.Children.Add(CreateSectionTitle("TYPE", 1, null));
            // A null visibility path means no binding is made, so the TYPE title and card are
            // always shown.
            settingsGrid.Children.Add(CreateSectionFrame(1, null, CreateTypeSection()));

            // Camera scanner
            settingsGrid.Children.Add(CreateSectionTitle("CAMERA", 2, "CameraSettingsIsVisible"));
            // The camera, Zebra and Honeywell blocks all use rows 2 and 3 and sit in the same grid
            // cells. Which one appears depends on their IsVisible flags; if more than one flag
            // were true, their cards would draw over each other.
            settingsGrid.Children.Add(CreateSectionFrame(2, "CameraSettingsIsVisible", CreateCameraSection()));
            settingsGrid.Children.Add(CreateSectionTitle("SETTINGS", 3, "CameraSettingsIsVisible"));
            settingsGrid.Children.Add(CreateSectionFrame(3, "CameraSettingsIsVisible",
                CreateStack(3, CreateButton("Symbologies Settings", "SymbologiesSettingsCommand", null))));

            // Zebra scanner
            settingsGrid.Children.Add(CreateSectionTitle("Zebra", 2, "ZebraSettingsIsVisible"));
            settingsGrid.Children.Add(CreateSectionFrame(2, "ZebraSettingsIsVisible", CreateZebraSection()));
            settingsGrid.Children.Add(CreateSectionTitle("SETTINGS", 3, "ZebraSettingsIsVisible"));
            settingsGrid.Children.Add(CreateSectionFrame(3, "ZebraSettingsIsVisible", CreateZebraSettingsSection()));

            // Honeywell scanner
            settingsGrid.Children.Add(CreateSectionTitle("Honeywell", 2, "HoneywellSettingsIsVisible"));
            settingsGrid.Children.Add(CreateSectionFrame(2, "HoneywellSettingsIsVisible", CreateStack(3,
                new Label { Style = (Style)FindResource("SecondaryTitleStyle"), Text = "Barcode Scanner" },
                new Label { Style = (Style)FindResource("PrimaryBodyStyle"), Text = "Internal" })));
            settingsGrid.Children.Add(CreateSectionTitle("SETTINGS", 3, "HoneywellSettingsIsVisible"));
            // The Honeywell symbologies button is enabled only while HoneywellScannerConnnected is
            // true, unlike the camera one, which has no enabled binding.
            settingsGrid.Children.Add(CreateSectionFrame(3, "HoneywellSettingsIsVisible",
                CreateStack(3, CreateButton("Symbologies Settings", "SymbologiesSettingsCommand", "HoneywellScannerConnnected"))));

            // HID scanner
            settingsGrid.Children.Add(CreateSectionTitle("SETTINGS", 4, "HIDSettingsIsVisible"));
            // HID has only a settings card, in row 4, holding the prefix and suffix commands.
            settingsGrid.Children.Add(CreateSectionFrame(4, "HIDSettingsIsVisible", CreateStack(3,
                CreateButton("Prefix", "HIDPrefixCommand", null),
                CreateButton("Suffix", "HIDSuffixCommand", null))));

            return settingsGrid;
        }

        /// <summary>
        /// An instance method, unlike most builders, because it wires an instance event handler.
        /// </summary>
        private StackLayout CreateTypeSection()
        {
            var typePicker = new Picker { Title = "Select Scanner Type" };
            // The handler is attached before the ItemsSource and SelectedItem bindings, so it also
            // sees index changes caused by those bindings, not only by the user.
            typePicker.SelectedIndexChanged += Picker_SelectedIndexChanged;
            typePicker.ItemDisplayBinding = new Binding("Name");
            typePicker.SetBinding(Picker.ItemsSourceProperty, "ScannerTypes");
            typePicker.SetBinding(Picker.SelectedItemProperty, "SelectedScannerType");
            typePicker.Style = (Style)FindResource("MainPickerStyle");

            var inputMethodGrid = new Grid();
            inputMethodGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40) });
            inputMethodGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            inputMethodGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(30) });

            var inputMethodLabel = new Label
            {
                Text = "Use new scanner input method",
                Style = (Style)FindResource("SecondaryTitleStyle")
            };
            Grid.SetColumn(inputMethodLabel, 0);
            inputMethodGrid.Children.Add(inputMethodLabel);

            // The 30-unit column keeps the checkbox at a fixed width on the right, with the label
            // taking the rest of the 40-unit row.
            var inputMethodCheckBox = new CheckBox();
            Grid.SetColumn(inputMethodCheckBox, 1);
            inputMethodCheckBox.SetBinding(CheckBox.IsCheckedProperty, "UseNewJsScanEndpoint");
            inputMethodGrid.Children.Add(inputMethodCheckBox);

            return CreateStack(3, typePicker, inputMethodGrid);
        }

        private static StackLayout CreateCameraSection()
        {
            var licenseRow = new StackLayout { Orientation = StackOrientation.Horizontal };
            licenseRow.Children.Add(new Label
            {
                Style = (Style)FindResource("SecondaryTitleStyle"),
                Text = "Scanner License Added"
            });

            // Disabled, so the user cannot toggle it; it only shows the bound license-activated
            // flag even though the binding is TwoWay.
            var licenseCheckBox = new CheckBox
            {
                HorizontalOptions = LayoutOptions.End,
                IsEnabled = false,
                VerticalOptions = LayoutOptions.Center,
                Color = (Color)FindResource("grayDark")
            };
            licenseCheckBox.SetBinding(CheckBox.IsCheckedProperty,
                new Binding("ScanditSettingsModel.ScanditBarcodeScannerAppKeyActivated", BindingMode.TwoWay));
            licenseRow.Children.Add(licenseCheckBox);

            // A spacing of 0 here, with the separator's 10-unit top and bottom margins giving the
            // gap instead.
            return CreateStack(0,
                licenseRow,
                CreateSeparator(new Thickness(0, 10)),
                CreateButton("Request Scanner License", "RequestScannerLicenseCommand", null));
        }

        private static StackLayout CreateZebraSection()
        {
            var scannerNameLabel = new Label { Style = (Style)FindResource("PrimaryBodyStyle") };
            scannerNameLabel.SetBinding(Label.TextProperty, "ScannerName");

            var inputTypePicker = new Picker { Title = "Select Input Type" };
            inputTypePicker.ItemDisplayBinding = new Binding("Name");
            inputTypePicker.SetBinding(Picker.ItemsSourceProperty, "ScannerInputTypes");
            inputTypePicker.SetBinding(Picker.SelectedItemProperty, "SelectedScannerInputType");
            inputTypePicker.Style = (Style)FindResource("MainPickerStyle");

            Button scanToConnectButton = CreateButton("Scan-To-Connect", "ScanToConnectCommand", null);
            // Scan-To-Connect is shown only on iOS and Android; the Scanner List button is always
            // shown.
            scanToConnectButton.IsVisible = Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android;

            return CreateStack(3,
                scannerNameLabel,
                CreateSeparator(new Thickness(0, 5)),
                inputTypePicker,
                scanToConnectButton,
                CreateButton("Scanner List", "ListScannersCommand", null));
        }

        /// <summary>
        /// An instance method because the timeout button uses a Clicked handler on the page rather
        /// than a bound command. The timeout button has no enabled binding, so it stays usable
        /// while no scanner is connected; the other four buttons follow ScannerConnected.
        /// </summary>
        private StackLayout CreateZebraSettingsSection()
        {
            var timeoutButton = new Button
            {
                Style = (Style)FindResource("MainButtonStyle"),
                Text = "Set connection timeout for scanners"
            };
            timeoutButton.Clicked += OnClick_SetConnectionTimer;

            return CreateStack(3,
                timeoutButton,
                CreateButton("Beeper Setings", "BeeperSettingsCommand", "ScannerConnected"),
                CreateButton("Symbologies Settings", "SymbologiesSettingsCommand", "ScannerConnected"),
                CreateButton("Set Default settings", "DefaultSettingsCommand", "ScannerConnected"),
                CreateButton("Disconnect Scanner", "DisconnectScannerCommand", "ScannerConnected"));
        }

        /// <summary>
        /// Column 0 with a span of 3 makes the view fill the full grid width, so the star column
        /// widths never split a section.
        /// </summary>
        private static void PlaceInRow(View view, int row)
        {
            Grid.SetRow(view, row);
            Grid.SetColumn(view, 0);
            Grid.SetColumnSpan(view, 3);
        }

        /// <summary>
        /// The title goes in the same row as its card. The card's 30-unit top margin leaves room
        /// for the title above the card's white area.
        /// </summary>
        private static Label CreateSectionTitle(string text, int row, string visibilityPath)
        {
            var title = new Label
            {
                Style = (Style)FindResource("PrimaryTitleStyle"),
                Text = text
            };
            PlaceInRow(title, row);
            if (visibilityPath != null)
            {
                title.SetBinding(VisualElement.IsVisibleProperty, visibilityPath);
            }
            return title;
        }

        /// <summary>
        /// With a null visibilityPath, IsVisible keeps its default, so the card always shows;
        /// otherwise it follows the bound flag, as its title does.
        /// </summary>
        private static Frame CreateSectionFrame(int row, string visibilityPath, View content)
        {
            var frame = new Frame
            {
                Margin = new Thickness(0, 30, 0, 10),
                Padding = new Thickness(10),
                BackgroundColor = Color.White,
                BorderColor = Color.White,
                HasShadow = false,
                Content = content
            };
            PlaceInRow(frame, row);
            if (visibilityPath != null)
            {
                frame.SetBinding(VisualElement.IsVisibleProperty, visibilityPath);
            }
            return frame;
        }

        /// <summary>
        /// Children are added in the order passed, top to bottom.
        /// </summary>
        private static StackLayout CreateStack(double spacing, params View[] children)
        {
            var stack = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = spacing
            };
            foreach (View child in children)
            {
                stack.Children.Add(child);
            }
            return stack;
        }

        /// <summary>
        /// commandPath is always bound. When enabledPath is null, IsEnabled is left at its default,
        /// so the button stays enabled and depends only on its command.
        /// </summary>
        private static Button CreateButton(string text, string commandPath, string enabledPath)
        {
            var button = new Button();
            button.SetBinding(Button.CommandProperty, commandPath);
            if (enabledPath != null)
            {
                button.SetBinding(VisualElement.IsEnabledProperty, enabledPath);
            }
            button.Style = (Style)FindResource("MainButtonStyle");
            button.Text = text;
            return button;
        }

        private static BoxView CreateSeparator(Thickness margin)
        {
            // Visual is set to Default so this one-unit line does not take the Material visual set
            // on the page.
            return new BoxView
            {
                Margin = margin,
                HeightRequest = 1,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Visual = VisualMarker.Default,
                Color = (Color)FindResource("Secondary")
            };
        }

        /// <summary>
        /// Only the application-wide dictionary is searched, not the page's own resources, which
        /// lets the static builders call this.
        /// </summary>
        private static object FindResource(string key)
        {
            // When the key is missing, value stays null. The (Style) casts at call sites then give
            // a null style, while the (Color) casts fail when unboxing null.
            Application.Current.Resources.TryGetValue(key, out object value);
            return value;
        }
    }
}
