using System.Management;

/// <summary>
/// Reads identifiers of this computer's hardware.
/// </summary>
internal static class HardwareInfo
{
    /// <summary>
    /// The volume serial number of a drive such as "C" or "C:", read through WMI (Windows only).
    /// </summary>
    public static string GetHDDSerialNo(string drive)
    {
        string deviceId = drive.TrimEnd('\\').TrimEnd(':') + ":";
        using (ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"" + deviceId + "\""))
        {
            disk.Get();
            return disk["VolumeSerialNumber"].ToString();
        }
    }
}
