// Stand-in for LogicNP.CryptoLicensing, which no package registry serves. It holds only the
// members that WELROFEN.License calls. It can verify no licence, so it always refuses: a missing
// file fails Load(), and a file that is there reports LicenseFileCouldntBeDecrypted.
using System;
using System.Collections;
using System.IO;

namespace LogicNP.CryptoLicensing
{
  public enum LicenseStorageMode { ToFile }

  public enum LicenseStatus { Valid, LicenseFileCouldntBeDecrypted, EvaluationExpired, DebuggerDetected }

  public class CryptoLicense
  {
    private readonly string licenseFile;

    public CryptoLicense(LicenseStorageMode storageMode, string licenseFile, string publicKey)
    {
      this.licenseFile = licenseFile;
    }

    public LicenseStatus Status
      { get; private set; }
    public bool HasMaxUsageDays
      { get { return false; } }
    public int MaxUsageDays
      { get { return 0; } }
    public int CurrentUsageDays
      { get { return 0; } }
    public bool HasUserData
      { get { return false; } }

    public bool Load()
    {
      if (!File.Exists(licenseFile))
        return false;
      Status = LicenseStatus.LicenseFileCouldntBeDecrypted;
      return true;
    }

    public Exception GetStatusException(LicenseStatus status)
    {
      if (status != LicenseStatus.LicenseFileCouldntBeDecrypted)
        return null;
      return new Exception("The stand-in cannot verify the license file " + Path.GetFileName(licenseFile) + ".");
    }

    public Hashtable ParseUserData(string separator)
    {
      return new Hashtable();
    }
  }
}
