/*
 * Names the two directions a cipher operation can run: encryption or decryption.
 */
using System.Security.Cryptography;
using NLog;
using System.Security.Principal;
using Jallavik.Analytics.DataService.Security;

namespace RennoTro.Crypto
{
	enum CipherDir { ENCRYPTION, DECRYPTION }
}
