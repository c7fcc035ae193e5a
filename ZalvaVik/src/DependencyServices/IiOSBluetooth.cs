/*
 * Declares listing bound devices, connecting by a protocol string, checking the connection and
 * writing byte jobs, with bool results.
 */
using System.Collections.Generic;
using ZalvaVik.Models.Bluetooth;

namespace ZalvaVik.DependencyServices
{
    public interface IiOSBluetooth
    {
        List<BTDevicesModel> BoundedDevices();
        bool WriteToDevice(byte[] job);
        bool IsConnected();
        bool ConnectToDevice(string selectedProtocol);

    }
}
