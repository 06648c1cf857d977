using System;
using System.IO;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using LogicNP.CryptoLicensing;


namespace WELROFEN.License
{
  public class License
  {
    private CryptoLicense   license;
    private string     assemblyDllName;
    private string     assemblyFolder;
    private string     assemblyLicenseFile;
    private string     assembly30dayLicenseFile;
    private string     assemblyName;
    private string     assemblyNameFull;
    private string     version;

    public License()
    {
      this.FirstCopyrightYear   = "2016";
      // GetCallingAssembly gives the assembly whose code called this constructor, so every path
      // below points beside that caller and not beside this library.
      this.assemblyNameFull     = Assembly.GetCallingAssembly().Location;
      this.assemblyDllName      = Path.GetFileName(assemblyNameFull);
      this.assemblyName         = Path.GetFileNameWithoutExtension(assemblyNameFull);
      this.assemblyFolder       = Path.GetDirectoryName(assemblyNameFull);
      this.assemblyLicenseFile  = Path.Combine(assemblyFolder, assemblyName + ".license");
      this.assembly30dayLicenseFile = Path.Combine(assemblyFolder, assemblyName + ".30daylicense");
      // Only the full license file is checked here, so if neither file exists the trial path is
      // kept and Load in IsValid then fails on it.
      if (!File.Exists(assemblyLicenseFile))
        assemblyLicenseFile = assembly30dayLicenseFile;
      Version v = Assembly.GetCallingAssembly().GetName().Version;
      // Minor is padded to two digits, so version 3.5 is shown as "3.05".
      this.version = v.Major + "." + v.Minor.ToString("D2");
      string pubKey = "AMAAMACGOrrgUWAa5XqOZOawF/7vWNPZbaNUr7Rd7MATEnFGmoejRGUrJOWiDXKg/twU9IkDAAEAAQ==";
      license = new CryptoLicense(LicenseStorageMode.ToFile, this.assemblyLicenseFile, pubKey);
    }

    public string AssemblyDllName
      { get { return this.assemblyDllName; } }
    public string AssemblyFolder
      { get { return this.assemblyFolder; } }
    public string AssemblyLicenseFile
      { get { return this.assemblyLicenseFile; } }
    public string AssemblyName
      { get { return this.assemblyName; } }
    public string AssemblyNameFull
      { get { return this.assemblyNameFull; } }
    public bool DesignMode
      { get; set; }
    public string DependentProduct
      { get; set; }
    public string DependentProductInfo
      { get; set; }
    public string DependentProductURL
      { get; set; }
    public string FirstCopyrightYear
      { get; set; }
    public bool LicenseTested
      { get; set; }
    public bool LicenseValidated
      { get; set; }
    public string MessageBoxCaption
      { get; set; }
    public string Product
      { get; set; }
    public string Version
    {
      get
      {
        // Unlike the version field, which comes from the calling assembly, this reads the version
        // of this library's own assembly, and the error captions show this value.
        Version v = Assembly.GetExecutingAssembly().GetName().Version;
        string version = v.Major + "." + v.Minor.ToString("D2");
        return version;
      }
    }

    public void About()
    {
      // The "-year" range is appended only when the current year differs from the year in the
      // condition; FirstCopyrightYear itself is not compared.
      string copyRight = "Copyright © " + FirstCopyrightYear
                       + (DateTime.Now.Year!=2016? "-" + DateTime.Now.Year.ToString() : "")
                       + " Galnobex Consulting";
      string text = "";
      text += license.HasMaxUsageDays? "TRIAL VERSION\n\n" : "";
      text += assemblyDllName;
      text += "\nVersion " + version;
      text += "\n" + copyRight;
      text += "\nAll rights reserved.";
      
      if (license.HasUserData)
      {
        // A key missing from the parsed user data comes back null from the Hashtable, and its line
        // is then left out of the text.
        Hashtable dataNameValues = license.ParseUserData("#");
        string userName = (string)dataNameValues["UserName"];
        string company  = (string)dataNameValues["Company"];
        text += "\n";
        if (userName != null) text += "\nLicensed to:\t\t" + userName;
        if (company  != null) text += "\nCompany:    \t\t" + company;
        text += "\n";
      }

      if (license.HasMaxUsageDays)
      {
        text += "\nTrial period:\t\t" + license.MaxUsageDays + " days";
        // Remaining days is the trial length minus the days used, so 30 - 12 gives 18.
        text += "\nRemaining days:\t\t" + (license.MaxUsageDays - license.CurrentUsageDays) + " days";
      }
    
      text += "\n\nThe registered " + assemblyDllName + " is in folder:"
            + "\n\n" + assemblyFolder;
      
      // A new TopMost form is passed as the owner so the box appears above other windows.
      MessageBox.Show(new Form(){TopMost=true}, text, "About...",
                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    public bool IsValid()
    {
      // After the first full check, the cached result is returned without reloading the license or
      // showing any message again.
      if (LicenseTested)
        return LicenseValidated;
        
      // Design mode passes without loading the license and does not set LicenseTested, so the
      // check runs again on every call.
      if (DesignMode)
        return LicenseValidated = true;
      
      string prd = DependentProduct ?? "";
      string url = DependentProductURL ?? "";
      string inf = DependentProductInfo ?? "";
      string text = "";
      
      if (!license.Load())
      {
        text  = "License file (" + Path.GetFileName(assemblyLicenseFile) + ") not found!";
        text += "\n\nIf you have a License file, please copy it to the folder";
        text += "\nwhich contains the " + assemblyDllName + " and try again.";
        text += "\n\nIf you don't have one, please request a License file to:";
        text += "\norders@vendor.example";
        text += "\n";
        text += "\nThe folder containing the registered " + assemblyDllName + " is:";
        text += "\n\n" + assemblyFolder;
        MessageBoxCaption = "Error (WELROFEN.License.dll v" + Version + ")";
        MessageBox.Show(text, MessageBoxCaption,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
        LicenseTested = true;
        LicenseValidated = false;
        return false;
      }

      // The status cases are tested in this order and only the first match builds the text. A
      // Valid status leaves the text empty, which lets the method fall through to success.
      if (license.Status == LicenseStatus.LicenseFileCouldntBeDecrypted)
      {
        text  = "The license is not valid!"
              + "\n\nReason:\tLicense Status = " + license.Status
              + "\n\n";
        text += GetAllStatusExceptionsAsString(license);
      }
      else if (license.Status == LicenseStatus.EvaluationExpired)
      {
        text = "Your 30-days Trial period has expired!";
      }
      else if (license.Status == LicenseStatus.DebuggerDetected)
      {
        text = "You are not allowed to use " + assemblyDllName + " (debugger detected!)";
      }
      else if (license.Status != LicenseStatus.Valid)
      {
        text  = "You are not allowed to use " + assemblyDllName;
        text += "\n\nReason:\tLicense Status = " + license.Status;
        text += "\n\n";
        text += GetAllStatusExceptionsAsString(license);
      }
      // A non-empty text means one of the failure branches above matched, so the shared ordering
      // advice is appended and the failure is cached.
      if (text != "")
      {
        text += "\n\nIf you want to continue using this DLL, please:\n";
        text += "\n- order a copy of " + prd + " at " + url + " " + inf;
        text += "\n- order a copy of the " + assemblyName + " DLL to: orders@vendor.example";
        text += "\n\nThe registered " + assemblyDllName + " is in folder:"
              + "\n\n" + assemblyFolder;
        MessageBoxCaption = "Error (WELROFEN.License.dll v" + Version + ")";
        MessageBox.Show(text, MessageBoxCaption,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
        LicenseTested = true;
        LicenseValidated = false;
        return false;
      }

      LicenseTested = true;
      LicenseValidated = true;
      return true;
    }

    private string GetAllStatusExceptionsAsString(CryptoLicense license)
    {
      // Every LicenseStatus value is queried, so the result lists each status that has an
      // exception recorded, one per line as "Status: message". No newline comes before the first
      // entry, and the result is empty when no status has an exception.
      LicenseStatus[] statusList = (LicenseStatus[])Enum.GetValues(typeof(LicenseStatus));
      System.Text.StringBuilder sb = new System.Text.StringBuilder();
      foreach (LicenseStatus status in statusList)
      {
        Exception e = license.GetStatusException(status);
        if (e != null)
        {
          if (sb.Length > 0)
            sb.Append("\n");
          sb.Append(status);
          sb.Append(": ");
          sb.Append(e.Message);
        }
      }
      return sb.ToString();
    }
  }
}
