using System;
using System.Windows.Forms;
using System.IO;

/*
 * The multi key authentication, using the cytevex's encryption methods
*/



namespace Windows_Cytevex_1.Authentication 
{
    public static class MultiAuthAPI 
    {

        /// <summary>
        /// RemMedLocation is joined to the file name with no separator, so it must already end with
        /// one (for example "E:\").
        /// </summary>
        public static void CreatePair(string RemMedLocation)
        {
            try
            {
                // the delete operation will not throw a failure exception
                if(File.Exists(RemMedLocation + "CytevexAuth.key"))
                {
                    // The old key is removed first so the write below creates a fresh file, since
                    // writing over an existing hidden file can throw.
                    File.Delete(RemMedLocation + "CytevexAuth.key");
                }

                string auth = CytevexSecureStoreClass.Generate_Str();

                CytevexSecureStoreClass.UnlockVSS();
                File.AppendAllText(CytevexSecureStoreClass.vssPath, Environment.NewLine + CytevexSecureStoreClass.Encrypt(CytevexSecureStoreClass.Hash(auth)));
                CytevexSecureStoreClass.LockVSS();

                File.WriteAllText(RemMedLocation + "CytevexAuth.key", auth);
                File.SetAttributes(RemMedLocation + "CytevexAuth.key", FileAttributes.Hidden);
            }
            catch (Exception ex)
            {
                // Failures are only shown to the user; the caller gets no result.
                MessageBox.Show(ex.ToString());
            }


        }

        public static bool AlreadyPairExists()
        {
            string[] vssFile = CytevexSecureStoreClass.ReadVSS();
            // A pair counts as existing once the store has a third line, the first pairing's hash.
            if(vssFile.Length > 2)
            {
                return true;
            }

            return false;
        }

        public static bool Check(string RemMedLocation)
        {
            if(File.Exists(RemMedLocation + "CytevexAuth.key") == false)
            {
                return false;
            }
            else
            {
                string auth = File.ReadAllText(RemMedLocation + "CytevexAuth.key");

                string computedHash = CytevexSecureStoreClass.Hash(auth);

                string[] vssFile = CytevexSecureStoreClass.ReadVSS();
                // The last line holds the newest pairing's hash, which the key file now holds.
                string lastHashInVSS = vssFile[vssFile.Length - 1];

                if(computedHash == lastHashInVSS)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
    }
}
