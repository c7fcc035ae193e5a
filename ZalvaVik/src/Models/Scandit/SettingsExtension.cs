/*
 * Pairs an extension name string with a flag saying whether it is enabled.
 */
namespace ZalvaVik.Models.Scandit
{
    public class SettingsExtension
    {
        public string Extention { get; set; }
        public bool Enabled { get; set; }
    }
}
