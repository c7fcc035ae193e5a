/*
 * Models Zebra scanner symbologies as a bindable list of named entries, each mapped to a device
 * attribute ID through Globals.ConnectedScannerParameters. GetSymbologyList builds the fixed set,
 * asks the connected scanner for all their attributes in one call, and reads each entry's enabled
 * state from the returned XML text. Setting Enabled afterwards writes the change to the scanner
 * persistently and notifies listeners.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace ZalvaVik.Models.Scanners.Zebra.Barcode
{
    public class SymbologiesModel : INotifyPropertyChanged
    {
        private bool enabled;
        /// <summary>
        /// Private, so entries can only be created through GetSymbologyList.
        /// </summary>
        private SymbologiesModel(string name)
        {
            SymbologyName = name;
        }

        public string SymbologyName { get; private set; }

        /// <summary>
        /// Looks the symbology name up in the connected scanner's parameter map on every read and
        /// returns -1 when the name is absent.
        /// </summary>
        public int RMDAttribute
        {
            get
            {
                int result;
                if (API.Scanners.Zebra.Barcode.Globals.ConnectedScannerParameters.TryGetValue(SymbologyName, out result))
                {
                    return result;
                }
                return -1;
            }
        }

        public bool Enabled
        {
            get
            {
                return enabled;
            }
            set
            {
                // The call's outcome is not checked, so the field and PropertyChanged update
                // regardless of what the scanner does.
                enabled = value;
                API.Scanners.Zebra.Barcode.ScannerExtentions.ExecuteUpdateSymbologyPersistant(API.Scanners.Zebra.Barcode.Globals.ConnectedScanner, RMDAttribute, enabled);
                OnPropertyChanged(nameof(Enabled));
            }
        }

        public bool IsSupported { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }


        public static ObservableCollection<SymbologiesModel> GetSymbologyList()
        {
            //This list is the complete list which might be changed/extended when supporting new symbologies.
            ObservableCollection<SymbologiesModel> result = new ObservableCollection<SymbologiesModel>
            {
                new SymbologiesModel("EAN-8/JAN8"),
                new SymbologiesModel("EAN-13/JAN13"),
                new SymbologiesModel("ISBN"),
                new SymbologiesModel("Code 128"),
                new SymbologiesModel("GS1-128"),
                new SymbologiesModel("Code 39"),
                new SymbologiesModel("Datamatrix"),
                new SymbologiesModel("QR Code"),
                new SymbologiesModel("MicroQR")
            };

            // Names absent from the parameter map contribute -1 here.
            List<int> rmdAttributeList = new List<int>();

            for (var i = 0; i < result.Count; i++)
            {
                rmdAttributeList.Add(result[i].RMDAttribute);
            }

            string scannerConfig = API.Scanners.Zebra.Barcode.ScannerExtentions.ExecuteGetSymbologies(API.Scanners.Zebra.Barcode.Globals.ConnectedScanner, rmdAttributeList);

            for (var i = 0; i < result.Count; i++)
            {
                int rmdAttribute = result[i].RMDAttribute;
                // For ID 1, this matches
                // "<attribute><id>1</id><datatype>F</datatype><value>true</value></attribute>".
                // The digit must sit directly after "<id>" and before "</id>", apart from
                // whitespace, so 11 or 21 do not match. No digits may appear between the id and
                // value tags.
                Regex r = new Regex("<attribute>\\s*<id>\\s*" + rmdAttribute.ToString() + "\\s*<\\/id>[\\s<>a-zA-Z\\/]*<value>\\s*(true|True)\\s*<\\/value>\\s*(<\\/attribute>)+?");
                // Sets the backing field directly, bypassing the setter, so loading state neither
                // writes back to the scanner nor raises PropertyChanged.
                result[i].enabled = r.IsMatch(scannerConfig);
            }

            return result;
        }
    }
}
