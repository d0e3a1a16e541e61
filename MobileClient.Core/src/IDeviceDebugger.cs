/*
 * Shows a titled message on the device.
 */
using System;

namespace MobileClient.Core
{
    public interface IDeviceDebugger
    {
        void ShowMessage(String title, String message);
    }
}
