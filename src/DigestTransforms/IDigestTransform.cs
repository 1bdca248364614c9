/*
 * Declares a contract that tests whether a byte block is valid and computes a digest from bytes.
 */
namespace DigestTransforms
{
	internal interface IDigestTransform
	{
		bool IsValidBlock(byte[] data);
		byte[] ComputeDigest(byte[] data);
	}
}
