using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;


namespace Windows_Cytevex_1 {
  public static class CytevexSecureStoreClass {
    public static bool DataCorrupt = false;
    private static bool AlreadyNotifiedAboutCorruptData = false;
    public static string vssDirPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Cytevex_VPN";
    public static string vssPath = vssDirPath + "\\default.vss";

    /// <summary>
    /// Checks whether the directory exists or not
    /// </summary>
    private static bool dirExists() {
      return Directory.Exists(vssDirPath);
    }

    private static void createDirectory() {
      Directory.CreateDirectory(vssDirPath);
    }

    /// <summary>
    /// Checks if the VSS file exists
    /// </summary>
    public static bool exists() {
      return File.Exists(vssPath);
    }

    /// <summary>
    /// Generates a random base64 string from 64 random bytes
    /// </summary>
    public static string Generate_Str() {
      using (RandomNumberGenerator rng = new RNGCryptoServiceProvider()) {
        byte[] tokenData = new byte[64];
        rng.GetBytes(tokenData);

        return Convert.ToBase64String(tokenData);
      }
    }

    /// <summary>
    /// Generates a hash using SHA256 algorithm
    /// </summary>
    /// <param name="input">The information that you want to obscure from the output</param>
    public static string Hash(string input) {
      SHA256Managed sha256 = new SHA256Managed();
      StringBuilder hash = new StringBuilder();
      byte[] hashValue = sha256.ComputeHash(Encoding.UTF8.GetBytes(input));
      foreach (byte x in hashValue) {
        hash.Append(String.Format("{0:x2}", x));
      }
      return hash.ToString();
    }

    public static string Encrypt(string data) {
      // LocalMachine scope lets any account on this PC unprotect the value, but not another PC,
      // which is when the "device change" message appears. Decrypt must use the same UTF-16
      // encoding.
      return Convert.ToBase64String(ProtectedData.Protect(Encoding.Unicode.GetBytes(data), null, DataProtectionScope.LocalMachine));
    }

    public static string Decrypt(string data) {
      try {
        return Encoding.Unicode.GetString(ProtectedData.Unprotect(Convert.FromBase64String(data), null, DataProtectionScope.LocalMachine));
      } catch {
        // Only the first failure in a run notifies the user; later failures still return an empty
        // string.
        if (!AlreadyNotifiedAboutCorruptData) {
          NotifyUser.Notify("Unable to read saved login information due to device change", "Please enter your credentials again.");
          DataCorrupt = true;
          AlreadyNotifiedAboutCorruptData = true;
        }
        return "";
      }
    }

    /// <summary>
    /// Unlocks the VSS
    /// </summary>
    public static void UnlockVSS() {
      // Removes the outer layer by rewriting the file in place. On failure the file is overwritten
      // with an empty string.
      File.WriteAllText(vssPath, Decrypt(File.ReadAllText(vssPath))); // Decrypt VSS
    }

    /// <summary>
    /// Locks the VSS
    /// </summary>
    public static void LockVSS() {
      File.WriteAllText(vssPath, Encrypt(File.ReadAllText(vssPath))); // Encrypt VSS

    }

    /// <summary>
    /// Reads the VSS
    /// </summary>
    public static string[] ReadVSS() {
      if (!exists())
        return new string[] { "", "" };

      UnlockVSS();

      try {
        // After unlocking, the file holds one encrypted value per line, username first, then
        // password, separated as CreateVSS wrote them.
        string[] vssData = File.ReadAllText(vssPath).Split(new[] { Environment.NewLine }, StringSplitOptions.None);
        // Restores the outer layer right after reading, so the unlocked form stays on disk only
        // briefly.
        LockVSS();
        List<string> vsslist = new List<string>();

        foreach (var d in vssData) {
          vsslist.Add(Decrypt(d));
        }

        // Deleting the file and restarting the executable makes the app start without saved
        // details. Exit(0) stops this process from using the empty values.
        if (DataCorrupt) {
          File.Delete(vssPath);
          System.Diagnostics.Process.Start(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName);
          Environment.Exit(0);
        }

        return vsslist.ToArray();

      } catch {
        LockVSS();
        return new string[] { "", "" };
      }
    }

    /// <summary>
    /// Creates a vss file.
    /// </summary>
    /// <param name="username">The username.</param>
    /// <param name="password">The password.</param>
    public static void CreateVSS(string username, string password) {
      try {
        string usernameEncrypted = Encrypt(username);
        string passwordEncrypted = Encrypt(password);

        if (!dirExists())
          createDirectory();

        // An existing file is kept as it is, so only a new file receives these credentials.
        if (!exists()) {
          File.WriteAllText(vssPath, $"{usernameEncrypted}{Environment.NewLine}{passwordEncrypted}"); // Write the VSS file.

          // Adds the outer layer over the two separately encrypted lines.
          LockVSS(); // Lock the VSS
        }

      } catch (Exception ex) {
        // Failures are only shown to the user; the caller gets no result.
        MessageBox.Show(ex.ToString());
      }

    }
  }
}
