/*
 * Builds the settings page's visual tree in code: a 48-unit header bar with close label, title and
 * cog icon, above a scroll view of stacked cards. Labels, buttons and tap gestures bind by path to
 * properties and commands on the page's binding context, while the Adyen and Logging buttons use
 * Clicked handlers. The static helpers read styles, colors and glyphs from the application
 * resources, so those keys must exist before the page is built.
 */
using ZalvaVik.ViewModels.Settings;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalvaVik.Views.Settings
{
    public partial class SettingsPage : ContentPage
    {
        private void InitializeComponent()
        {
            SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);
            NavigationPage.SetHasNavigationBar(this, false);
            Visual = VisualMarker.Material;

            // Navigation bar
            var closeLabel = new Label
            {
                IsVisible = Device.RuntimePlatform == Device.iOS,
                Style = FindResource<Style>("NavigationBarLeftStyle")
            };
            Grid.SetColumn(closeLabel, 0);
            closeLabel.GestureRecognizers.Add(CreateTapGesture("ClosePageCommand"));

            var titleLabel = new Label
            {
                Style = FindResource<Style>("NavigationBarMiddleStyle"),
                Text = "PROFILE"
            };
            Grid.SetColumn(titleLabel, 1);

            var settingsIcon = new Image
            {
                Margin = new Thickness(0, 2, 5, 0),
                HeightRequest = 30,
                WidthRequest = 30,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center,
                Source = new FontImageSource
                {
                    FontFamily = "MaterialFontFamily",
                    Glyph = FindResource<string>("Cog"),
                    Size = 30,
                    Color = FindResource<Color>("bluePrimary")
                }
            };
            Grid.SetColumn(settingsIcon, 2);
            settingsIcon.GestureRecognizers.Add(CreateTapGesture("ShowSettingsUICommand"));

            var navigationBar = new Grid
            {
                BackgroundColor = Color.FromRgb(246, 246, 249),
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = 70 },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = 70 }
                },
                Children = { closeLabel, titleLabel, settingsIcon }
            };

            var header = new Grid
            {
                Padding = new Thickness(0, 0, 0, 1),
                BackgroundColor = Color.DarkGray,
                Children = { navigationBar }
            };
            Grid.SetRow(header, 0);

            // Content
            var contentGrid = new Grid
            {
                ColumnSpacing = 20,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            for (int row = 0; row < 7; row++)
                contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
            contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });

            // Device information
            var deviceAppLabel = new Label { Style = FindResource<Style>("DeviceInformationStyle") };
            deviceAppLabel.SetBinding(Label.TextProperty, "DeviceAppInformation");
            var deviceNoLabel = new Label { Style = FindResource<Style>("DeviceInformationStyle") };
            deviceNoLabel.SetBinding(Label.TextProperty, "DeviceNoInformation");

            var deviceFrame = new Frame
            {
                Margin = new Thickness(0, 15, 0, 5),
                BackgroundColor = FindResource<Color>("bluePrimary"),
                BorderColor = Color.FromRgb(244, 242, 249),
                HasShadow = false,
                Content = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Children =
                    {
                        new Image
                        {
                            HeightRequest = 40,
                            WidthRequest = 40,
                            HorizontalOptions = LayoutOptions.Center,
                            Source = "icon.png"
                        },
                        deviceAppLabel,
                        deviceNoLabel
                    }
                }
            };
            PlaceInRow(contentGrid, deviceFrame, 0);

            // Account
            var accountButton = CreateButton("Setup account");
            accountButton.SetBinding(Button.CommandProperty, "OpenBCSettingsPageCommand");
            var accountFrame = CreateCard(
                CreateTitleLabel("Account"),
                CreateBodyLabel("NavAccount"),
                CreateSeparator(),
                accountButton);
            PlaceInRow(contentGrid, accountFrame, 1);

            // Scanner
            var scannerButton = CreateButton("Scanner Settings");
            scannerButton.SetBinding(Button.CommandProperty, "OpenScannersPageCommand");
            var scannerFrame = CreateCard(
                CreateTitleLabel("Scanner"),
                CreateBodyLabel("ScannerName"),
                CreateSeparator(),
                scannerButton);
            PlaceInRow(contentGrid, scannerFrame, 2);

            // Printer
            var printerNameLabel = CreateBodyLabel("BTPrinterName");
            printerNameLabel.GestureRecognizers.Add(CreateTapGesture("TestPrintCommand"));
            var printerButton = CreateButton("Connect a printer");
            printerButton.SetBinding(Button.CommandProperty, "OpenBTDeviceListPageCommand");
            var printerFrame = CreateCard(
                CreateTitleLabel("Printer"),
                printerNameLabel,
                CreateSeparator(),
                printerButton);
            PlaceInRow(contentGrid, printerFrame, 3);

            // Adyen
            var adyenButton = CreateButton("Adyen Setup");
            adyenButton.Clicked += AdyenSetupClicked_Clicked;
            var adyenFrame = CreateCard(
                CreateTitleLabel("Adyen Setup"),
                CreateBodyLabel("SelectedAdyenIntegrationType"),
                CreateSeparator(),
                adyenButton);
            adyenFrame.SetBinding(VisualElement.IsVisibleProperty, "ShowAdyen");
            PlaceInRow(contentGrid, adyenFrame, 4);

            // Troubleshoot
            var loggingButton = CreateButton("Logging");
            loggingButton.Clicked += LoggingSetup_Clicked;
            var clearSettingsButton = CreateButton("Clear App Settings");
            clearSettingsButton.SetBinding(Button.CommandProperty, "ClearAppSettingsCommand");
            clearSettingsButton.BackgroundColor = Color.Red;
            var clearTempButton = CreateButton("Clear Tempoary Data");
            clearTempButton.SetBinding(Button.CommandProperty, "ClearTempCommand");
            clearTempButton.BackgroundColor = Color.Red;
            var troubleshootFrame = CreateCard(
                CreateTitleLabel("Troubleshoot"),
                loggingButton,
                clearSettingsButton,
                clearTempButton);
            PlaceInRow(contentGrid, troubleshootFrame, 5);

            var scrollView = new ScrollView
            {
                BackgroundColor = Color.FromRgb(244, 242, 249),
                Content = contentGrid
            };
            Grid.SetRow(scrollView, 1);

            Content = new Grid
            {
                ColumnSpacing = 0,
                RowSpacing = 0,
                RowDefinitions =
                {
                    new RowDefinition { Height = 48 },
                    new RowDefinition { Height = GridLength.Star }
                },
                Children = { header, scrollView }
            };
        }

        static T FindResource<T>(string key)
        {
            // A missing key or a value of another type makes the lookup or cast throw, so every
            // key used must be in the application resources.
            return (T)Application.Current.Resources[key];
        }

        static TapGestureRecognizer CreateTapGesture(string commandPath)
        {
            var tap = new TapGestureRecognizer();
            // The path resolves against the binding context the recognizer inherits from the view
            // it is added to.
            tap.SetBinding(TapGestureRecognizer.CommandProperty, commandPath);
            return tap;
        }

        static void PlaceInRow(Grid grid, View view, int row)
        {
            Grid.SetRow(view, row);
            Grid.SetColumn(view, 0);
            // Spanning all three columns lets each card use the full width of the content grid.
            Grid.SetColumnSpan(view, 3);
            grid.Children.Add(view);
        }

        static Frame CreateCard(params View[] children)
        {
            var layout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 3
            };
            // Children are stacked top to bottom in argument order.
            foreach (var child in children)
                layout.Children.Add(child);

            return new Frame
            {
                Margin = new Thickness(0, 5, 0, 5),
                Padding = new Thickness(10),
                BackgroundColor = Color.White,
                BorderColor = Color.White,
                HasShadow = false,
                Content = layout
            };
        }

        static Label CreateTitleLabel(string text)
        {
            return new Label
            {
                Style = FindResource<Style>("SecondaryTitleStyle"),
                Text = text
            };
        }

        static Label CreateBodyLabel(string textPath)
        {
            var label = new Label { Style = FindResource<Style>("PrimaryBodyStyle") };
            label.SetBinding(Label.TextProperty, textPath);
            return label;
        }

        static BoxView CreateSeparator()
        {
            return new BoxView
            {
                Margin = new Thickness(0, 10),
                HeightRequest = 1,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Visual = VisualMarker.Default,
                Color = FindResource<Color>("Secondary")
            };
        }

        static Button CreateButton(string text)
        {
            return new Button
            {
                Style = FindResource<Style>("MainButtonStyle"),
                Text = text
            };
        }
    }
}
