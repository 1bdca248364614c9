/*
 * Declares a cipher that encrypts and decrypts byte ranges between buffers and reports its block
 * size.
 */
namespace BlockCiphers
{
	internal interface IBlockCipher
	{
		void EncryptBlock(byte[] input, int inputOffset, int length, byte[] output, int outputOffset);

		void DecryptBlock(byte[] input, int inputOffset, int length, byte[] output, int outputOffset);

		int BlockSize
		{
			get;
		}
	}
}
