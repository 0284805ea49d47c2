/*
 * Names the two directions a cipher operation can run in.
 */
namespace RennoTro.Crypto {
	internal enum CipherDir { 
		ENCRYPTION, 
		DECRYPTION
	}
}
