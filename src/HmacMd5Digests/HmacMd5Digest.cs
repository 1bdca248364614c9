/*
 * Adapts HMAC-MD5 to the MacAlgorithm base by storing an HMACMD5 built from the caller's key and
 * reporting a 16-byte digest size.
 */
using gXsBvBr6RSAXMF8aCp;

namespace HmacMd5Digests
{
	/// <summary> A wrapper class for HMAC-MD5.</summary>
	internal class HmacMd5Digest : MacAlgorithm
	{
		internal const int DigestLength = 16;
		internal const int HashLength = 16;
		public HmacMd5Digest(byte[] key) : base()
		{
			P6g6ITsDsM = new EnterpriseDT.Net.Ssh.Routrek.Crypto.HMACMD5(key);
		}

		public override int Size
		{
			get
			{
				// Reports 16 bytes, the full MD5 output length.
				return HmacMd5Digest.DigestLength;
			}
		}	
	}
}
