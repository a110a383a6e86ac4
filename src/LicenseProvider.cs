/*
 * Decides whether the application may run, either through a valid user/key pair or a 30-day trial
 * counted from the first launch. The single shared instance is built once; its constructor reads
 * saved settings, records the first-run time on a fresh install, and works out the trial time
 * left. EnableProduct combines the trial and license state, and TryRegisterProduct checks a new
 * pair and saves it to settings.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using GifCreator;

namespace GifCreator
{
  class LicenseProvider
  {
    public static readonly LicenseProvider Instance = new LicenseProvider();

    static private bool CheckLicenseValid(string user, string key)
    {
      if (string.IsNullOrWhiteSpace(user) || string.IsNullOrWhiteSpace(key))
      {
        return false;
      }

      // A key is valid only when it equals the first 10 hex characters of the MD5 of the user name
      // joined with the product name, upper-cased; the comparison is case-sensitive, so a
      // lowercase key fails.
      return key == GetMd5Hash(user + Application.ProductName).Substring(0, 10).ToUpper();
    }

    public String Key { get; private set; }

    public String UserName { get; private set; }

    public bool IsLicenseValid
    {
      get { return CheckLicenseValid(UserName, Key); }
    }

    public bool IsTrial { get; private set; }

    public TimeSpan TrialDaysRemaining { get; private set; }

    public bool EnableProduct
    {
      get
      {
        // Either a trial with time left or a valid license enables the product, so a licensed user
        // still passes even while IsTrial is true.
        if (IsTrial && TrialDaysRemaining > TimeSpan.Zero)
        {
          return true;
        }
        if (IsLicenseValid)
        {
          return true;
        }
        return false;
      }
    }

    public bool TryRegisterProduct(string user, string key, out string err)
    {
      err = null;
      if (CheckLicenseValid(user, key))
      {
        UserName = user;
        Key = key;
        Properties.Settings.Default.UserName = user;
        Properties.Settings.Default.Key = key;
        Properties.Settings.Default.Save();
        // TrialDaysRemaining is left unchanged here; only IsTrial is cleared.
        IsTrial = false;

        return true;
      }

      err = "The Product Key or User Name invalid.";
      return false;
    }

    private LicenseProvider()
    {
      // Zero means no first-run time has been saved yet, so this run starts the trial and stores
      // the current ticks.
      if (Properties.Settings.Default.FIRST_RUN == 0)
      {
        Properties.Settings.Default.FIRST_RUN = DateTime.Now.Ticks;
        Properties.Settings.Default.Save();
        IsTrial = true;
        TrialDaysRemaining = TimeSpan.FromDays(30);
      }
      else
      {
        Key = Properties.Settings.Default.Key;
        UserName = Properties.Settings.Default.UserName;
        if (!IsLicenseValid)
        {
          IsTrial = true;
          try
          {
            DateTime start = new DateTime(Properties.Settings.Default.FIRST_RUN);
            // The time left is 30 days minus the time since the first run; for example, a first
            // run 12 days ago leaves 18 days. The catch covers stored ticks that fall outside the
            // DateTime range, which ends the trial.
            TrialDaysRemaining = TimeSpan.FromDays(30) - (DateTime.Now - start);
            if (TrialDaysRemaining < TimeSpan.Zero)
            {
              TrialDaysRemaining = TimeSpan.Zero;
            }
          }
          catch
          {
            TrialDaysRemaining = TimeSpan.Zero;
          }
        }
      }
    }

    //get MD5 hash with the specified input 
    public static string GetMd5Hash(string input)
    {
      // Convert the input string to a byte array and compute the hash. 
      byte[] data;
      using (MD5 md5 = MD5.Create())
      {
        data = md5.ComputeHash(Encoding.UTF8.GetBytes(input));
      }

      // Create a new Stringbuilder to collect the bytes 
      // and create a string. 
      StringBuilder sBuilder = new StringBuilder();

      // Loop through each byte of the hashed data  
      // and format each one as a hexadecimal string. 
      for (int i = 0; i < data.Length; i++)
      {
        // "x2" gives two lowercase hex digits per byte, so the 16-byte MD5 result becomes a
        // 32-character string.
        sBuilder.Append(data[i].ToString("x2"));
      }

      // Return the hexadecimal string. 
      return sBuilder.ToString();
    }
  }
}
