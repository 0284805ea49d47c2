/*
 * Unit tests of small shared helpers: encrypting and decrypting strings with a key phrase, the
 * SHA-1 hex digest extension, building SIP addresses, a lock with a timer, and reading an address
 * back from its string form.
 */
using Jallavik.Shared.Common.Crypto;
using Xunit;

namespace Jallavik.Shared.Common.Tests
{
    public class ECryptoManagerTests
    {
        [Fact]
        public void EncryptedValueDecryptsWithItsKeyOnly()
        {
            // Encrypted text starts with $; DecryptString takes it with or without the !§! prefix,
            // and a wrong key gives null rather than an exception. Umlaut and euro sign cover
            // multi-byte characters.
            string encrypted = ECryptoManager.EncryptString("Geheim-Passwort ä€", "key phrase");
            Assert.StartsWith("$", encrypted);
            Assert.Equal("Geheim-Passwort ä€", ECryptoManager.DecryptString("!§!" + encrypted, "key phrase"));
            Assert.Equal("Geheim-Passwort ä€", ECryptoManager.DecryptString(encrypted, "key phrase"));
            Assert.Null(ECryptoManager.DecryptString(encrypted, "other key"));
        }

        [Fact]
        public void PlainValueIsRecognisedAsPlain()
        {
            // Text without the $ mark, or with it but followed by non-hex characters, counts as
            // not encrypted and gives null.
            Assert.Null(ECryptoManager.DecryptString("secret", ""));
            Assert.Null(ECryptoManager.DecryptString("$notHex", ""));
        }
    }

    public class StringManipulationTests
    {
        [Fact]
        public void SHA1BinHexIsTheSHA1Digest()
        {
            // The well-known SHA-1 digest of "abc", written as lower-case hex.
            Assert.Equal("a9993e364706816aba3e25717850c26c9cd0d89d", "abc".ToSHA1HashBinHex());
        }
    }

    public class SIPManagerTests
    {
        [Fact]
        public void ContactIdIsTrimmedAndGetsItsPrefix()
        {
            // Surrounding spaces are removed, the address is lower-cased and sip: is put in front.
            Assert.Equal("sip:alice@standin.local", SIPManager.GetSIPAddressFromString(" Alice@standin.local "));
        }
    }

    public class LockObjectAutoDisposeTests
    {
        [Fact]
        public void ReleasedLockNeitherTimesOutNorFailsOnDispose()
        {
            LockObjectAutoDispose lockObject = new LockObjectAutoDispose(1);
            bool elapsed = false;
            lockObject.LockTimerElapsed += (sender, e) => elapsed = true;
            // The lock is taken and released at once; after 1.5 seconds LockTimerElapsed must not
            // have fired, and Dispose must not throw.
            using (lockObject.GetLock())
            {
            }
            System.Threading.Thread.Sleep(1500);
            Assert.False(elapsed);
            lockObject.Dispose();
        }
    }

    public class UCAddressInformationTests
    {
        [Fact]
        public void UnknownPortAndFamilyReadBack()
        {
            // The target starts out with other values, so the checks show that parsing overwrites
            // them: an address made from an IP alone reads back with port -1 and
            // AddressFamily.Unknown.
            UCAddressInformation back = new UCAddressInformation("127.0.0.1", 7222);
            Assert.True(back.UCAddressInformationFromString(new UCAddressInformation("10.0.0.5").ToString()));
            Assert.Equal("10.0.0.5", back.sIPAddress);
            Assert.Equal(-1, back.iPort);
            Assert.Equal(System.Net.Sockets.AddressFamily.Unknown, back.eAddressFamily);
        }
    }
}
