/*
 * Backs a log settings page. It shows the log file size, toggles two flags kept in SettingsModel,
 * uploads the log through NpMposBlobStorage and clears it through LogFileService.
 */
using System.Windows.Input;
using ZalvaVik.API.Http;
using ZalvaVik.Models;
using ZalvaVik.Services;
using ZalvaVik.Util;
using Xamarin.Forms;
using UserDialogs = Acr.UserDialogs.UserDialogs;

namespace ZalvaVik.ViewModels.Settings
{
    internal class LogSettingsViewModel : BaseViewModel
    {
        /// <summary>
        /// Recomputed on every read, so it only updates when a FileSize change notice makes the
        /// view read it again.
        /// </summary>
        public string FileSize => GetLogFileSize();

        public ICommand UploadLogCommand { get; private set; }

        public ICommand ClearLogCommand { get; private set; }

        public bool FullLogging
        {
            get => SettingsModel.FullLogging;
            set => SettingsModel.FullLogging = value;
        }

        public bool PosLogging
        {
            get => SettingsModel.PosLogging;
            set => SettingsModel.PosLogging = value;
        }

        public LogSettingsViewModel(INavigation navigation)
        {
            _navigation = navigation;
            UploadLogCommand = new Command((UploadLog));
            ClearLogCommand = new Command(ClearLog);
        }

        /// <summary>
        /// Under 1024 bytes returns the raw count, under 1000 Kb returns kilobytes, and otherwise
        /// megabytes, both with two decimals. For example, 1,024,000 bytes is exactly 1000 Kb, so
        /// it falls through to 0.98 Mb.
        /// </summary>
        private string GetLogFileSize()
        {
            var fileSizeInBytes = LogFileService.GetFileSizeInBytes();

            if (fileSizeInBytes < 1024)
            {
                return fileSizeInBytes + " b";
            }

            var kilobytes = (decimal)fileSizeInBytes / 1024.0m;
            if (kilobytes < 1000.0m)
            {
                return $"{kilobytes:N2} Kb";
            }

            var megabytes = kilobytes / 1024;
            return $"{megabytes:N2} Mb";
        }

        private async void UploadLog()
        {
            var resultBlobUploader = await NpMposBlobStorage.UploadLogs();

            // On failure the alert text is the result's Error.
            var message = resultBlobUploader.Match(
                success: _ => "Log was uploaded!",
                failure: err => resultBlobUploader.Error
            );

            await UserDialogs.Instance.AlertAsync(message);
        }

        private void ClearLog()
        {
            LogFileService.ClearLog();
            // Without this notice the page would keep showing the size from before the clear.
            NotifyPropertyChanged(nameof(FileSize));
        }
    }
}
