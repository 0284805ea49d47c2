/*
 * Names the two directions a cipher operation can run in: encryption (0) or decryption (1).
 */
namespace Jallavik.Shared.Common.Crypto
{
	internal enum CipherDir
	{
		ENCRYPTION = 0,
		DECRYPTION = 1
	};
}
