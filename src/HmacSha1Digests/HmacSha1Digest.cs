using gXsBvBr6RSAXMF8aCp;

namespace HmacSha1Digests
{
	/// <summary> 
	/// Wrapper class for the HMAC-SHA1 implementation.
	/// </summary>
	internal class HmacSha1Digest : MacAlgorithm
	{
		/// <summary>
		/// Twenty bytes is the SHA-1 output size; Size reports this value, so it must match what
		/// the HMAC produces.
		/// </summary>
		internal const int DigestLength = 20;
		internal const int HashLength = 20;
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="key">Secret key</param>
		public HmacSha1Digest(byte[] key) : base()
		{
			// P6g6ITsDsM is set here from the inherited base; the key is handed straight to the
			// HMAC.
			P6g6ITsDsM = new EnterpriseDT.Net.Ssh.Routrek.Crypto.HMACSHA1(key);
		}
		/// <summary> Returns the HMAC size</summary>
		public override int Size
		{
			get
			{
				return HmacSha1Digest.DigestLength;
			}
		}
	}
}
