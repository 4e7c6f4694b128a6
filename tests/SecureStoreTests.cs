/*
 * Tests the encrypted credential store and drive pairing in a fresh temporary folder for each
 * test. xUnit creates a new instance for every test, so the constructor points the store's static
 * paths at a unique GUID-named folder before each one runs. Every test therefore starts with no
 * store file.
 */
using System;
using System.IO;
using Windows_Cytevex_1.Authentication;
using Xunit;

namespace Windows_Cytevex_1.Tests
{
    public class SecureStoreTests
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "cytevex-tests-" + Guid.NewGuid().ToString("N"));

        public SecureStoreTests()
        {
            CytevexSecureStoreClass.vssDirPath = Path.Combine(folder, "store");
            CytevexSecureStoreClass.vssPath = Path.Combine(CytevexSecureStoreClass.vssDirPath, "default.vss");
        }

        /// <summary>
        /// Creates a folder used as a drive root and returns its full path ending in a separator,
        /// so file names can be appended by plain concatenation.
        /// </summary>
        string Drive(string name)
        {
            return Directory.CreateDirectory(Path.Combine(folder, name)).FullName + Path.DirectorySeparatorChar;
        }

        [Fact]
        public void StoredDetailsComeBackAndStayEncryptedOnDisk()
        {
            CytevexSecureStoreClass.CreateVSS("alice", "pw1");

            Assert.Equal(new[] { "alice", "pw1" }, CytevexSecureStoreClass.ReadVSS());
            string onDisk = File.ReadAllText(CytevexSecureStoreClass.vssPath);
            // The raw file must contain neither the user name nor the password as plain text.
            Assert.DoesNotContain("alice", onDisk);
            Assert.DoesNotContain("pw1", onDisk);
        }

        [Fact]
        public void SecondCreateKeepsTheFirstDetails()
        {
            CytevexSecureStoreClass.CreateVSS("alice", "pw1");
            // A second create must leave the first details in place.
            CytevexSecureStoreClass.CreateVSS("bob", "pw2");

            Assert.Equal(new[] { "alice", "pw1" }, CytevexSecureStoreClass.ReadVSS());
        }

        [Fact]
        public void PairingAcceptsOnlyTheNewestKeyOfThePairedDrive()
        {
            CytevexSecureStoreClass.CreateVSS("alice", "pw1");
            string drive = Drive("drive");
            File.WriteAllText(drive + "CytevexAuth.key", CytevexSecureStoreClass.Generate_Str());
            // A key file already on the drive must not count before any pairing.
            Assert.False(MultiAuthAPI.AlreadyPairExists());
            Assert.False(MultiAuthAPI.Check(drive));

            MultiAuthAPI.CreatePair(drive);
            Assert.True(MultiAuthAPI.AlreadyPairExists());
            Assert.True(MultiAuthAPI.Check(drive));
            // A folder without a key file must fail even after pairing.
            Assert.False(MultiAuthAPI.Check(Drive("empty")));

            MultiAuthAPI.CreatePair(drive);
            Assert.True(MultiAuthAPI.Check(drive));

            File.Delete(drive + "CytevexAuth.key");
            // A newly generated key in the same place must fail, so the pairing depends on the
            // key's content and not just on the drive.
            File.WriteAllText(drive + "CytevexAuth.key", CytevexSecureStoreClass.Generate_Str());
            Assert.False(MultiAuthAPI.Check(drive));
        }

        [Fact]
        public void UnreadableValueGivesEmptyTextAndMarksTheDataCorrupt()
        {
            try
            {
                // Three bytes are not valid stored data. Decrypt should return empty text and
                // raise the static DataCorrupt flag; the finally block clears that flag so later
                // tests do not see it.
                Assert.Equal("", CytevexSecureStoreClass.Decrypt(Convert.ToBase64String(new byte[] { 1, 2, 3 })));
                Assert.True(CytevexSecureStoreClass.DataCorrupt);
            }
            finally
            {
                CytevexSecureStoreClass.DataCorrupt = false;
            }
        }
    }
}
