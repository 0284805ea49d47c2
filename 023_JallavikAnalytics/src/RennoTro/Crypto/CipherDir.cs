/*
 * Names the two directions of a cipher operation: encryption and decryption.
 */
using System.Security.Cryptography;

namespace RennoTro.Crypto
{
    internal enum CipherDir {
	  ENCRYPTION,
	  DECRYPTION
	}
}
