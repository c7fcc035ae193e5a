/*
 * Declares setup from a license key and cancel text, plus an async scan returning ScanResult.
 */
using ZalvaVik.Models.Scandit;
using System.Threading.Tasks;

namespace ZalvaVik.DependencyServices
{
    public interface IScanner
    {
        Task<ScanResult> ScanAsync();
        void Configure(string licenseKey, string cancelText);
    }
}
