// Namespaces that files of the app name in a using but that hold no type of their own. C# knows a
// namespace only through a type declared in it, so each gets an empty NamespaceDoc.

namespace ZalvaVik.Utils
{
    /// <summary>
    /// Named by a using in FindItemPage, ItemInfoPage and the Scandit SymbologiesSettingsViewModel.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

namespace ZalvaVik.Models._Base
{
    /// <summary>
    /// Named by a using in the Zebra BeeperSettingsViewModel and ConnectNewScannerViewModel.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

namespace ZalvaVik.Models.Calculations.Modifiers.OpenModAmount
{
    /// <summary>
    /// Named by a using in the Scandit SymbologiesSettingsViewModel.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

namespace ZalvaVik.Views.Scanning.Scandit.Barcode
{
    /// <summary>
    /// Named by a using in the Scandit SymbologiesSettingsViewModel; its page is
    /// ZalvaVik.Views.Settings.Scandit.Settings.SymbologiesSettingsPage.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

namespace ZalvaVik.Models.Settings
{
    /// <summary>
    /// Named by a using in BCEnvironmentListPage.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

namespace ZalvaVik.API.Responses.Scanners.Settings
{
    /// <summary>
    /// Named by a using in ScannersPageViewModel.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
