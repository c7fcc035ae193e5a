/*
 * Holds the Zebra symbology options as a bindable collection, filled once in the constructor from
 * SymbologiesModel.GetSymbologyList.
 */
using ZalvaVik.Models.Scanners.Zebra.Barcode;
using System.Collections.ObjectModel;

namespace ZalvaVik.ViewModels.Settings.Zebra.Barcode
{
    public class SymbologiesSettingsViewModel : BaseViewModel
{
    public ObservableCollection<SymbologiesModel> SymbologyOptions { get; private set; }

    public SymbologiesSettingsViewModel()
    {
        SymbologyOptions = SymbologiesModel.GetSymbologyList();
    }
}
}
