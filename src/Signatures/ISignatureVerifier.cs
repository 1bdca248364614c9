/*
 * Declares a verifier that checks a signature against data and returns no result.
 */
namespace Signatures
{
	internal interface ISignatureVerifier
	{
		void Verify(byte[] data, byte[] signature);
	}
}
