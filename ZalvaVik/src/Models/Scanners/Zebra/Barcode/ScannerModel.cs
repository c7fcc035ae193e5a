/*
 * Wraps a Zebra SDK Scanner object together with its name, id, mode type and connection status as
 * plain strings. Nothing here keeps those strings in step with the object.
 */
using ZebraBarcodeScannerSDK;

namespace ZalvaVik.Models.Scanners.Zebra.Barcode
{
    public class ScannerModel
    {
        private string _name;
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
            }
        }
        public string Id { get; set; }
        public string ModeType { get; set; }
        public Scanner ScannerObject { get; set; }
        public string ConnectionStatus { get; set; }
    }
}
