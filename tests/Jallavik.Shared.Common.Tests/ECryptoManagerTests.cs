using Jallavik.Shared.Common.Crypto;
using Xunit;

namespace Jallavik.Shared.Common.Tests
{
    public class ECryptoManagerTests
    {
        [Fact]
        public void EncryptedValueDecryptsWithItsKeyOnly()
        {
            string encrypted = ECryptoManager.EncryptString("Geheim-Passwort ä€", "key phrase");
            Assert.StartsWith("$", encrypted);
            Assert.Equal("Geheim-Passwort ä€", ECryptoManager.DecryptString("!§!" + encrypted, "key phrase"));
            Assert.Equal("Geheim-Passwort ä€", ECryptoManager.DecryptString(encrypted, "key phrase"));
            Assert.Null(ECryptoManager.DecryptString(encrypted, "other key"));
        }

        [Fact]
        public void PlainValueIsRecognisedAsPlain()
        {
            Assert.Null(ECryptoManager.DecryptString("secret", ""));
            Assert.Null(ECryptoManager.DecryptString("$notHex", ""));
        }
    }

    public class SIPManagerTests
    {
        [Fact]
        public void ContactIdIsTrimmedAndGetsItsPrefix()
        {
            Assert.Equal("sip:alice@standin.local", SIPManager.GetSIPAddressFromString(" Alice@standin.local "));
        }
    }
}
