/*
 * Lists the Zebra barcode scanners reported by SdkHandler and connects or disconnects one when its
 * row is tapped. A refresh asks SdkHandler.GetScanerList on a thread-pool continuation and
 * replaces CustomScannerList with a new collection. Refreshes are triggered by commands, SDK
 * events and a completed connection. The connected scanner lives in the shared
 * Globals.ConnectedScanner and Globals.ConnectedId, which SelectItem reads to choose between
 * connecting, switching and disconnecting. IsLoading and IsPairing both write IsBusy.
 */
using ZalvaVik.API.Scanners.Zebra.Barcode;
using ZalvaVik.Models.Scanners.Zebra.Barcode;
using ZalvaVik.Views.Settings.Zebra.Barcode.Connect;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Command = Xamarin.Forms.Command;
using Scanner = ZebraBarcodeScannerSDK.Scanner;

namespace ZalvaVik.ViewModels.Settings.Zebra.Barcode
{
    public class ConnectPageViewModel : BaseViewModel
    {
        // PUBLIC COMMAND
        #region PUBLIC COMMAND

        public ICommand AddNewScannerCommand { get; private set; }
        public ICommand RefreshScannersCommand { get; private set; }

        #endregion PUBLIC COMMAND

        // PRIVATE ATTRIBUTES
        #region PRIVATE ATTRIBUTES

        private ObservableCollection<ScannerModel> customScannerList;
        /// <summary>
        /// IsBusy mirrors whichever of these two was written last. For example, IsLoading = true
        /// followed by IsPairing = false leaves IsBusy false while a load is still running.
        /// </summary>
        private bool isLoading;
        private bool isPairing;
        private bool isBusy;

        #endregion

        // BINDING OBJECTS
        #region BINDING OBJECTS

        public ObservableCollection<ScannerModel> CustomScannerList
        {
            get { return customScannerList; }
            private set
            {
                customScannerList = value;
                // The whole collection is replaced rather than edited, so bindings see a property
                // change instead of item changes.
                NotifyPropertyChanged("CustomScannerList");
            }
        }

        public bool IsLoading
        {
            get { return isLoading; }
            set
            {
                isLoading = value;
                // Overwrites IsBusy even if a pairing is still running.
                IsBusy = isLoading;
                NotifyPropertyChanged("IsLoading");
            }
        }

        public bool IsPairing
        {
            get { return isPairing; }
            set
            {
                isPairing = value;
                IsBusy = isPairing;
                NotifyPropertyChanged("IsPairing");
            }
        }

        public bool IsBusy
        {
            get { return isBusy; }
            set
            {
                isBusy = value;
                NotifyPropertyChanged("IsBusy");
            }
        }

        #endregion BINDING OBJECTS

        // PRIVATE DELEGATES
        #region PRIVATE DELEGATES

        private delegate void ConnectionDel();

        #endregion

        // PUBLIC FUNCTIONS
        #region PUBLIC FUNCTIONS

        public ConnectPageViewModel(INavigation navigation) : base()
        {
            _navigation = navigation;
            AddNewScannerCommand = new Command(() => AddNewScanner());
            RefreshScannersCommand = new Command(() => RefreshScanners());

            // These handlers are attached to static SDK events, so the list refreshes whenever a
            // scanner appears or a device disappears. The page detaches them while it is away
            // (FollowSdkEvents).
            SdkHandler.ScannerAppearEvent += OnScannerAppearEventHandler;
            SdkHandler.DeviceDisappeared += OnDeviceDisappearedEventHandler;
            SdkHandler.DeviceConnected += OnDeviceConnectedEventHandler;
            SdkHandler.DeviceDisconnected += OnDeviceDisconnectedEventHandler;
        }

        /// <summary>
        /// There are three cases. With no connection, it connects the tapped scanner. With a
        /// different scanner connected, it disconnects that one and then connects the tapped one.
        /// Tapping the connected scanner disconnects it and refreshes the list. The result is false
        /// on an exception or when no scanner is connected after the wait.
        /// </summary>
        public async Task<bool> SelectItem(Xamarin.Forms.ItemTappedEventArgs tappedEventArg)
        {
            try
            {
                // An index outside CustomScannerList throws, which the catch below turns into
                // false.
                int idx = tappedEventArg.ItemIndex;

                ScannerModel selectedScanner = CustomScannerList[idx];

                if (Globals.ConnectedScanner == null)
                {
                    // The connection runs on its own thread and is waited on for at most
                    // Globals.ScannerConnectionTimeoutMiliSeconds; then the attempt is interrupted
                    // (.NET cannot abort a thread). The continuation's result is not used; success
                    // is judged by whether a scanner is connected afterwards.
                    await Task.Run(() => IsPairing = true).ContinueWith(run =>
                    {
                        // A separate thread lets Join enforce the timeout while the connection
                        // call blocks.
                        Thread connectionThread = new Thread(ConnectScanner);
                        connectionThread.Start(selectedScanner);
                        if (connectionThread.Join(Globals.ScannerConnectionTimeoutMiliSeconds))
                        {
                            IsPairing = false;

                            return true;
                        }
                        else
                        {
                            // Interrupt only takes effect when the thread blocks in a wait, sleep
                            // or join. Otherwise the connection call keeps running after this
                            // method has returned.
                            connectionThread.Interrupt();
                            IsPairing = false;

                            return false;
                        }
                    });

                    return (Globals.ConnectedScanner != null);
                }
                else
                {
                    if (!Globals.ConnectedId.Equals(selectedScanner.Id))
                    {
                        await Task.Run(() => IsPairing = true).ContinueWith(run =>
                        {
                            // The current scanner is disconnected before the new thread starts, so
                            // the two connections never overlap.
                            API.Scanners.Zebra.Barcode.Globals.ConnectedScanner.Disconnect();

                            Thread connectionThread = new Thread(ConnectScanner);
                            connectionThread.Start(selectedScanner);
                            if (connectionThread.Join(Globals.ScannerConnectionTimeoutMiliSeconds))
                            {
                                IsPairing = false;

                                return true;
                            }
                            else
                            {
                                connectionThread.Interrupt();
                                IsPairing = false;

                                return false;
                            }
                        });

                        return (Globals.ConnectedScanner != null);
                    }
                    else
                    {
                        if (Globals.ConnectedId.Equals(selectedScanner.Id))
                        {
                            // After the disconnect the list is reloaded so its rows reflect the
                            // new state.
                            Globals.ConnectedScanner.Disconnect();
                            RefreshScanners();
                            return true;
                        }

                        return false;
                    }
                }
            }
            catch (Exception)
            {
                // Both flags are cleared so IsBusy ends false after a failure.
                IsPairing = false;
                IsLoading = false;
                return false;
            }
        }

        /// <summary>
        /// The SDK's events are static and would keep a page that was left alive and refreshing:
        /// the page detaches its view model while it is away and attaches it again when it returns.
        /// </summary>
        public void FollowSdkEvents(bool follow)
        {
            // Handlers are always removed first. Removing one that is not attached does nothing,
            // so repeated calls with true never attach a handler twice.
            SdkHandler.ScannerAppearEvent -= OnScannerAppearEventHandler;
            SdkHandler.DeviceDisappeared -= OnDeviceDisappearedEventHandler;
            SdkHandler.DeviceConnected -= OnDeviceConnectedEventHandler;
            SdkHandler.DeviceDisconnected -= OnDeviceDisconnectedEventHandler;
            if (!follow) return;
            SdkHandler.ScannerAppearEvent += OnScannerAppearEventHandler;
            SdkHandler.DeviceDisappeared += OnDeviceDisappearedEventHandler;
            SdkHandler.DeviceConnected += OnDeviceConnectedEventHandler;
            SdkHandler.DeviceDisconnected += OnDeviceDisconnectedEventHandler;
        }

        #endregion PUBLIC FUNCTIONS

        // PRIVATE FUNCTIONS
        #region PRIVATE FUNCTIONS

        private void ConnectScanner(object selectedScanner)
        {
            // Runs on the connection thread. An exception ends the thread quietly, so Join returns
            // early, and SelectItem then decides by Globals.ConnectedScanner.
            try
            {
                ((ScannerModel)selectedScanner).ScannerObject.Connect();
                // Only reached when Connect returns without throwing.
                RefreshScanners();
            }
            catch (Exception) { }
        }

        private void AddNewScanner()
        {
            // PushAsync is not awaited, so the command returns before the page is shown.
            _navigation.PushAsync(new ConnectNewScannerPage());
        }

        /// <summary>
        /// Fire-and-forget: called from commands, SDK event handlers and the connection thread. The
        /// list is swapped only once the device query completes.
        /// </summary>
        private async void RefreshScanners()
        {
            List<ScannerModel> newScanners = await GetAvaiableDevices();
                CustomScannerList = new ObservableCollection<ScannerModel>(newScanners);
        }

        private async Task<List<ScannerModel>> GetAvaiableDevices()
        {
            // Set on the calling thread before the query. The same value is written again on the
            // thread pool, and the continuation then runs GetScanerList there.
            IsLoading = true;

            // run non-Main Thread
            List<ScannerModel> result = await Task.Run(() => IsLoading = true)
                .ContinueWith(run => SdkHandler.GetScanerList());

            // Cleared after the query returns, which also clears IsBusy.
            IsLoading = false;

            return result;
        }

        #endregion

        // PRIVATE FUNCTIONS
        #region PRIVATE FUNCTIONS

        public void OnScannerAppearEventHandler(Scanner scanner)
        {
            // Every appearance reloads the whole list instead of adding one row.
            RefreshScanners();
        }

        public void OnDeviceDisappearedEventHandler(object obj, EventArgs args)
        {
            RefreshScanners();
        }

        public void OnDeviceConnectedEventHandler(object obj, EventArgs args)
        {
                // The sender is cast to the SDK Scanner to read its name.
                PrevioseConnectedScannerName = ((Scanner)obj).Name;
        }

        /// <summary>
        /// Does nothing; it is attached and detached together with the other handlers.
        /// </summary>
        public void OnDeviceDisconnectedEventHandler(object obj, EventArgs args)
        {
        }

        #endregion
    }
}
