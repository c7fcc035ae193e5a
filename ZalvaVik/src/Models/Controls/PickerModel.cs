/*
 * Pairs an integer key with a string value, both plain settable properties.
 */
namespace ZalvaVik.Models.Controls
{
    public class PickerModel
    {
        public int Key { get; set; }
        public string Value { get; set; }
    }
}
