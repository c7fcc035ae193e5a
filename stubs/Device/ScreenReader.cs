// Part of the device program (the phone stand-in). Reads the phone's screen as text: the page on top (the top
// modal page, else the main page, down through navigation, tabbed and flyout pages to the current page), the popups
// over it, and what the phone shows over the app (other apps, the camera scanner, dialogs). Walks the Forms visual
// tree (content, layout children, scroll views, frames, grids in row order, table sections and cells, list and
// collection items made from their templates), skips what is invisible, and numbers every input. It runs on the UI
// thread and makes the registered renderer of each control that has one (HybridWebView -> HybridWebViewRenderer with
// its Android web view), as the platform does for what is on screen.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;
using AWebView = Android.Webkit.WebView;

namespace ZalvaVik.Device
{
    /// <summary>
    /// One input on the screen and what the commands do with it (on the UI thread).
    /// </summary>
    sealed class Input
    {
        public int Number;
        public string Kind;
        public string Text;
        public Element Element;
        public Action Tap;
        public Action<string> Type;
        public Action Toggle;
        public Func<string, string> Pick;

        public override string ToString() => $"[{Number}] {Kind}: {Text}";
    }

    sealed class ScreenReader
    {
        static readonly ConditionalWeakTable<ItemsView, Dictionary<object, View>> itemViews = new ConditionalWeakTable<ItemsView, Dictionary<object, View>>();

        readonly Phone phone;
        readonly StringBuilder text = new StringBuilder();
        readonly HashSet<Element> captions = new HashSet<Element>();

        public ScreenReader(Phone phone)
        {
            this.phone = phone;
        }

        public List<Input> Inputs { get; } = new List<Input>();

        public string Read()
        {
            var other = phone.TopOtherApp;
            if (other != null)
            {
                Line("=== another app is in front ===");
                Line(other.ToString());
                Line("(result KEY VALUE ... | back | open URI)");
                Dialogs();
                return text.ToString().TrimEnd();
            }

            var application = Xamarin.Forms.Application.Current;
            var platform = (phone.Activity as FormsAppCompatActivity)?.Platform;
            var root = platform?.RootPage ?? application?.MainPage;
            if (root == null)
                Line("=== (the app shows nothing) ===");
            else
                Page(root, true);

            foreach (var popup in Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack)
            {
                Line("--- popup: " + Title(popup) + " ---");
                Page(popup, false);
            }

            var camera = ZXing.Mobile.StandIn.BarcodeCamera.Current;
            if (camera != null)
            {
                Line("=== camera scanner" + (string.IsNullOrEmpty(camera.TopText) ? "" : ": " + camera.TopText) + " ===");
                Line("(scan CODE | back)");
            }

            Dialogs();
            return text.ToString().TrimEnd();
        }

        void Dialogs()
        {
            foreach (var dialog in phone.OpenDialogsForScreen())
                Line(dialog.Describe());
        }

        static string Title(Page page) => string.IsNullOrEmpty(page.Title) ? page.GetType().Name : page.Title;

        void Page(Page page, bool header)
        {
            switch (page)
            {
                case NavigationPage navigation:
                    var current = navigation.CurrentPage;
                    if (current == null)
                        return;
                    if (NavigationPage.GetHasNavigationBar(current))
                    {
                        Line("=== " + Title(current) + " ===");
                        if (navigation.Navigation.NavigationStack.Count > 1 && NavigationPage.GetHasBackButton(current))
                            Line("(< back)");
                        ToolbarItems(current);
                        header = false;
                    }
                    Page(current, header);
                    return;
                case TabbedPage tabbed:
                    foreach (var tab in tabbed.Children)
                    {
                        var t = tab;
                        Add("tab", Title(t) + (t == tabbed.CurrentPage ? " (selected)" : ""), t, tap: () => tabbed.CurrentPage = t);
                    }
                    if (tabbed.CurrentPage != null)
                        Page(tabbed.CurrentPage, true);
                    return;
                case FlyoutPage flyout:
                    if (flyout.IsPresented && flyout.Flyout != null)
                        Page(flyout.Flyout, true);
                    else if (flyout.Detail != null)
                        Page(flyout.Detail, header);
                    return;
            }

            if (header)
            {
                Line("=== " + Title(page) + " ===");
                ToolbarItems(page);
            }
            if (page is ContentPage content)
                View(content.Content, false);
        }

        void ToolbarItems(Page page)
        {
            foreach (var item in page.ToolbarItems)
            {
                var i = item;
                Add("toolbar", i.Text, i, tap: () => ((IMenuItemController)i).Activate(), enabled: i.IsEnabled);
            }
        }

        void View(View view, bool insideTappable)
        {
            if (view == null || !view.IsVisible)
                return;

            EnsureRenderer(view);

            var tappable = view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList();
            switch (view)
            {
                case Label label:
                    var labelText = LabelText(label);
                    if (tappable.Count > 0)
                        Add("tap", labelText.Length > 0 ? labelText : "(icon)", label, tap: () => SendTapped(label, tappable));
                    else if (!insideTappable && !captions.Contains(label) && labelText.Length > 0 && !IsIconOnly(labelText))
                        Line(labelText);
                    return;
                case Button button:
                    Add("button", Caption(button, button.Text), button, tap: () => ((IButtonController)button).SendClicked(), enabled: button.IsEnabled);
                    return;
                case ImageButton imageButton:
                    Add("button", Caption(imageButton, null), imageButton, tap: () => ((IButtonController)imageButton).SendClicked(), enabled: imageButton.IsEnabled);
                    return;
                case Entry entry:
                    Add("entry", Field(entry.Placeholder, entry.IsPassword ? Mask(entry.Text) : entry.Text), entry,
                        type: s => { entry.Text = s; ((IEntryController)entry).SendCompleted(); }, enabled: entry.IsEnabled && !entry.IsReadOnly);
                    return;
                case Editor editor:
                    Add("editor", Field(editor.Placeholder, editor.Text), editor, type: s => { editor.Text = s; ((IEditorController)editor).SendCompleted(); }, enabled: editor.IsEnabled && !editor.IsReadOnly);
                    return;
                case SearchBar search:
                    Add("search", Field(search.Placeholder, search.Text), search, type: s => { search.Text = s; ((ISearchBarController)search).OnSearchButtonPressed(); }, enabled: search.IsEnabled);
                    return;
                case Switch toggle:
                    Add("switch", toggle.IsToggled ? "on" : "off", toggle, toggle: () => toggle.IsToggled = !toggle.IsToggled, enabled: toggle.IsEnabled);
                    return;
                case CheckBox check:
                    Add("checkbox", check.IsChecked ? "checked" : "unchecked", check, toggle: () => check.IsChecked = !check.IsChecked, enabled: check.IsEnabled);
                    return;
                case RadioButton radio:
                    Add("radio", Convert.ToString(radio.Content, CultureInfo.InvariantCulture) + (radio.IsChecked ? " (selected)" : ""), radio, toggle: () => radio.IsChecked = true, tap: () => radio.IsChecked = true, enabled: radio.IsEnabled);
                    return;
                case Picker picker:
                    Add("picker", Field(picker.Title, picker.SelectedIndex >= 0 && picker.SelectedIndex < picker.Items.Count ? picker.Items[picker.SelectedIndex] : "") + "  {" + string.Join(" | ", picker.Items) + "}", picker,
                        pick: item => PickItem(picker, item), enabled: picker.IsEnabled);
                    return;
                case DatePicker date:
                    Add("date", date.Date.ToString(date.Format ?? "d", CultureInfo.InvariantCulture), date,
                        type: s => date.Date = DateTime.Parse(s, CultureInfo.InvariantCulture), enabled: date.IsEnabled);
                    return;
                case TimePicker time:
                    Add("time", time.Time.ToString(), time, type: s => time.Time = TimeSpan.Parse(s, CultureInfo.InvariantCulture), enabled: time.IsEnabled);
                    return;
                case Stepper stepper:
                    Add("stepper", stepper.Value.ToString(CultureInfo.InvariantCulture), stepper, type: s => stepper.Value = double.Parse(s, CultureInfo.InvariantCulture), enabled: stepper.IsEnabled);
                    return;
                case Slider slider:
                    Add("slider", slider.Value.ToString(CultureInfo.InvariantCulture), slider, type: s => slider.Value = double.Parse(s, CultureInfo.InvariantCulture), enabled: slider.IsEnabled);
                    return;
                case ActivityIndicator busy:
                    if (busy.IsRunning)
                        Line("(busy)");
                    return;
                case Image picture when tappable.Count == 0 && picture.Source is StreamImageSource made:
                    // A picture the app made itself (e.g. a barcode for a scanner to read off the screen).
                    var opened = made.Stream(System.Threading.CancellationToken.None);
                    using (var stream = opened.Wait(1000) ? opened.Result : null)
                        Line(stream == null || !stream.CanSeek ? "(picture)" : "(picture, " + stream.Length + " bytes)");
                    return;
                case WebView web:
                    WebViewLines(web);
                    return;
                case ListView list:
                    ListItems(list);
                    return;
                case TableView table:
                    TableCells(table);
                    return;
                case ItemsView items:
                    CollectionItems(items);
                    return;
            }

            if (tappable.Count > 0)
            {
                var texts = Texts(view).ToList();
                Add("tap", texts.Count > 0 ? string.Join("  ", texts) : "(" + Describe(view) + ")", view, tap: () => SendTapped(view, tappable));
                insideTappable = true;
            }

            var children = Children(view);
            FindCaptions(children);
            foreach (var child in children)
                View(child, insideTappable);
        }

        /// <summary>
        /// What a tappable view without text shows: an image names its file or icon.
        /// </summary>
        static string Describe(View view)
        {
            switch ((view as Image)?.Source)
            {
                case FileImageSource file:
                    return "image " + file.File;
                case FontImageSource font:
                    return "icon";
                default:
                    return view.GetType().Name;
            }
        }

        static List<View> Children(View view)
        {
            var children = ((IElementController)view).LogicalChildren.OfType<View>().ToList();
            if (view is Grid)
                children = children.OrderBy(Grid.GetRow).ThenBy(Grid.GetColumn).ToList();
            return children;
        }

        /// <summary>
        /// A button with no text of its own takes the text of the only label beside it (an icon button with its
        /// caption under it).
        /// </summary>
        void FindCaptions(List<View> siblings)
        {
            var bare = siblings.Where(c => c.IsVisible && ((c is Button b && string.IsNullOrEmpty(b.Text)) || c is ImageButton)).ToList();
            var labels = siblings.OfType<Label>().Where(l => l.IsVisible && LabelText(l).Length > 0 && !l.GestureRecognizers.Any()).ToList();
            if (bare.Count == 1 && labels.Count == 1)
            {
                captions.Add(bare[0]);
                captions.Add(labels[0]);
                captionOf[bare[0]] = LabelText(labels[0]);
            }
        }

        readonly Dictionary<Element, string> captionOf = new Dictionary<Element, string>();

        string Caption(View button, string own) =>
            !string.IsNullOrEmpty(own) ? own : captionOf.TryGetValue(button, out var c) ? c : "(" + button.GetType().Name + ")";

        /// <summary>
        /// The texts shown inside a view (labels and button texts), for a row or a tappable area.
        /// </summary>
        static IEnumerable<string> Texts(View view)
        {
            if (view == null || !view.IsVisible)
                yield break;
            switch (view)
            {
                case Label label:
                    var t = LabelText(label);
                    if (t.Length > 0 && !IsIconOnly(t))
                        yield return t;
                    yield break;
                case Button button:
                    if (!string.IsNullOrEmpty(button.Text))
                        yield return button.Text;
                    yield break;
                case Entry _:
                case Switch _:
                case CheckBox _:
                case Picker _:
                case ItemsView _:
                case TableView _:
                    yield break;
            }
            foreach (var child in Children(view))
                foreach (var s in Texts(child))
                    yield return s;
        }

        static string LabelText(Label label)
        {
            var t = label.FormattedText != null ? string.Concat(label.FormattedText.Spans.Select(s => s.Text)) : label.Text;
            return (t ?? "").Trim();
        }

        /// <summary>
        /// Icon fonts put their glyphs in Unicode's private use area.
        /// </summary>
        static bool IsIconOnly(string s) => s.All(c => (c >= '\uE000' && c <= '\uF8FF') || char.IsWhiteSpace(c) || char.IsSurrogate(c));

        static string Field(string placeholder, string value) =>
            (string.IsNullOrEmpty(placeholder) ? "" : "(" + placeholder + ") ") + (value ?? "");

        static string Mask(string value) => new string('*', value?.Length ?? 0);

        static void SendTapped(View view, List<TapGestureRecognizer> taps)
        {
            foreach (var tap in taps.Where(t => t.NumberOfTapsRequired == 1))
                tap.SendTapped(view);
        }

        static string PickItem(Picker picker, string item)
        {
            var index = picker.Items.IndexOf(picker.Items.FirstOrDefault(i => string.Equals(i, item, StringComparison.OrdinalIgnoreCase)));
            if (index < 0)
                index = picker.Items.IndexOf(picker.Items.FirstOrDefault(i => i.StartsWith(item, StringComparison.OrdinalIgnoreCase)));
            if (index < 0 && int.TryParse(item, out var n) && n >= 1 && n <= picker.Items.Count)
                index = n - 1;
            if (index < 0)
                return "the picker has: " + string.Join(" | ", picker.Items);
            picker.SelectedIndex = index;
            return null;
        }

        void WebViewLines(WebView web)
        {
            var control = (Platform.GetRenderer(web) as ViewRenderer<WebView, AWebView>)?.Control;
            if (control == null)
            {
                Line("web: " + ((web as ZalvaVik.Controls.HybridWebView)?.Uri ?? (web.Source as UrlWebViewSource)?.Url ?? ""));
                return;
            }
            var state = control.IsLoading ? " (loading)" : control.LoadError != null ? " (error: " + control.LoadError + ")" : "";
            Line("web: " + (control.Url ?? "") + state + (control.Title != null && control.Title != control.Url ? "  \"" + control.Title + "\"" : ""));
            var scripts = control.EvaluatedScripts;
            if (scripts.Count > 0)
            {
                Line($"  scripts run: {scripts.Count}, the last:");
                foreach (var s in scripts.Skip(Math.Max(0, scripts.Count - 3)))
                    Line("    " + (s.Length > 120 ? s.Substring(0, 117) + "..." : s));
            }
            if (control.JavascriptInterfaces.Count > 0)
                Line("  the page can call: " + string.Join(", ", control.JavascriptInterfaces.Keys) + "  (js ...)");
        }

        void ListItems(ListView list)
        {
            HeaderOrFooter(list.Header, list.HeaderTemplate);
            var templated = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            if (list.IsGroupingEnabled)
            {
                for (var g = 0; g < templated.Count; g++)
                {
                    var group = templated.GetGroup(g);
                    var header = group.HeaderContent;
                    if (header != null)
                        Line("-- " + CellText(header) + " --");
                    for (var i = 0; i < ((IReadOnlyList<Cell>)group).Count; i++)
                    {
                        int gi = g, ii = i;
                        var cell = ((IReadOnlyList<Cell>)group)[i];
                        Cell(cell, () => list.NotifyRowTapped(gi, ii, cell));
                    }
                }
            }
            else
            {
                var cells = (IReadOnlyList<Cell>)templated;
                for (var i = 0; i < cells.Count; i++)
                {
                    var ii = i;
                    var cell = cells[i];
                    Cell(cell, () => list.NotifyRowTapped(ii, cell));
                }
            }
            if (list.IsRefreshing)
                Line("(refreshing)");
            HeaderOrFooter(list.Footer, list.FooterTemplate);
        }

        void HeaderOrFooter(object content, DataTemplate template)
        {
            if (content is View view)
                View(view, false);
            else if (content != null && template == null)
                Line(content.ToString());
        }

        void TableCells(TableView table)
        {
            var model = ((ITableViewController)table).Model;
            for (var s = 0; s < model.GetSectionCount(); s++)
            {
                var title = model.GetSectionTitle(s);
                if (!string.IsNullOrEmpty(title))
                    Line("-- " + title + " --");
                for (var r = 0; r < model.GetRowCount(s); r++)
                {
                    int ss = s, rr = r;
                    Cell(model.GetCell(s, r), () => model.RowSelected(ss, rr));
                }
            }
        }

        void Cell(Cell cell, Action tapRow)
        {
            if (cell == null)
                return;
            switch (cell)
            {
                case SwitchCell switchCell:
                    Add("switch", switchCell.Text + ": " + (switchCell.On ? "on" : "off"), switchCell, toggle: () => switchCell.On = !switchCell.On, enabled: switchCell.IsEnabled);
                    return;
                case EntryCell entryCell:
                    Add("entry", Field(entryCell.Label, entryCell.Text), entryCell, type: s => { entryCell.Text = s; ((IEntryCellController)entryCell).SendCompleted(); }, enabled: entryCell.IsEnabled);
                    return;
                case TextCell textCell:
                    Add("item", CellText(textCell), textCell, tap: tapRow, enabled: textCell.IsEnabled);
                    return;
                case ViewCell viewCell:
                    if (viewCell.View == null || !viewCell.View.IsVisible)
                        return;
                    var texts = Texts(viewCell.View).ToList();
                    Add("item", texts.Count > 0 ? string.Join("  ", texts) : "(row)", viewCell, tap: tapRow, enabled: viewCell.IsEnabled);
                    // The inputs inside the row; its texts are on the row's line.
                    View(viewCell.View, true);
                    return;
            }
        }

        static string CellText(Cell cell)
        {
            switch (cell)
            {
                case TextCell t:
                    return string.IsNullOrEmpty(t.Detail) ? t.Text : t.Text + " - " + t.Detail;
                case ViewCell v:
                    return string.Join("  ", Texts(v.View));
                default:
                    return cell?.ToString() ?? "";
            }
        }

        void CollectionItems(ItemsView items)
        {
            var source = items.ItemsSource?.Cast<object>().ToList() ?? new List<object>();
            if (source.Count == 0)
            {
                if (items.EmptyView is View emptyView)
                    View(emptyView, false);
                else if (items.EmptyView != null)
                    Line(items.EmptyView.ToString());
                return;
            }
            var views = itemViews.GetValue(items, _ => new Dictionary<object, View>());
            var selectable = items as SelectableItemsView;
            var grouped = items is GroupableItemsView groupable && groupable.IsGrouped;
            foreach (var entry in source)
            {
                var members = grouped && entry is IEnumerable group && !(entry is string) ? group.Cast<object>().ToList() : null;
                if (members != null)
                {
                    Line("-- " + entry + " --");
                    foreach (var member in members)
                        CollectionItem(items, views, selectable, member);
                }
                else
                    CollectionItem(items, views, selectable, entry);
            }
        }

        void CollectionItem(ItemsView items, Dictionary<object, View> views, SelectableItemsView selectable, object item)
        {
            if (!views.TryGetValue(item, out var view))
            {
                var template = items.ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, items) : items.ItemTemplate;
                view = template?.CreateContent() as View;
                if (view != null)
                {
                    view.BindingContext = item;
                    view.Parent = items;
                }
                views[item] = view;
            }
            var texts = view == null ? new List<string> { item?.ToString() ?? "" } : Texts(view).ToList();
            var canSelect = selectable != null && selectable.SelectionMode != SelectionMode.None;
            if (canSelect)
            {
                var selected = selectable.SelectionMode == SelectionMode.Single ? Equals(selectable.SelectedItem, item) : selectable.SelectedItems?.Contains(item) == true;
                Add("item", string.Join("  ", texts) + (selected ? " (selected)" : ""), items, tap: () => Select(selectable, item));
                if (view != null)
                    View(view, true);
            }
            else if (view != null)
                View(view, false);
            else
                Line(string.Join("  ", texts));
        }

        static void Select(SelectableItemsView view, object item)
        {
            if (view.SelectionMode == SelectionMode.Single)
                view.SelectedItem = item;
            else if (view.SelectedItems.Contains(item))
                view.SelectedItems.Remove(item);
            else
                view.SelectedItems.Add(item);
        }

        void EnsureRenderer(VisualElement element)
        {
            if (Platform.GetRenderer(element) != null || phone.Activity == null)
                return;
            Platform.CreateRendererWithContext(element, phone.Activity);
        }

        void Add(string kind, string label, Element element, Action tap = null, Action<string> type = null, Action toggle = null, Func<string, string> pick = null, bool enabled = true)
        {
            var input = new Input
            {
                Number = Inputs.Count + 1,
                Kind = kind,
                Text = label,
                Element = element,
                Tap = enabled ? tap : null,
                Type = enabled ? type : null,
                Toggle = enabled ? toggle : null,
                Pick = enabled ? pick : null,
            };
            Inputs.Add(input);
            Line($"[{input.Number}] {kind}: {label}" + (enabled ? "" : " (disabled)"));
        }

        void Line(string line)
        {
            text.AppendLine(line);
        }
    }
}
