/*
 * Declares a codec that compresses and decompresses byte arrays, with a level set per compression
 * type.
 */
using EnterpriseDT.Net.Ftp.Ssh;

namespace Compression
{
	internal interface ICompressionCodec
	{
		void SetCompressionLevel(CompressionType type, int level);
		byte[] Compress(byte[] data);
		byte[] Decompress(byte[] data);
	}
}
