using System;

/// <summary>
/// Checks the licence serial at login. The licence data that would prove a serial (its expiry
/// and tolerance) cannot be read here, so no serial is accepted: every check answers Expired,
/// and the licence restrictions of the program stay in force.
/// </summary>
public static class VLicenseManager
{
    public enum LicenseStatus
    {
        InTolerance,
        Expired
    }

    public class LicenseResult
    {
        public LicenseStatus Status { get; set; }
        public DateTime ExpiryDate { get; set; }
        public int RemainingToleranceDays { get; set; }
    }

    public static LicenseResult CheckLicense(string serialNo)
    {
        return new LicenseResult { Status = LicenseStatus.Expired, ExpiryDate = DateTime.MinValue, RemainingToleranceDays = 0 };
    }
}
