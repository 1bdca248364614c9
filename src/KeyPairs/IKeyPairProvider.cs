/*
 * Declares a source that builds a key pair from key bytes and a passphrase.
 */
using EnterpriseDT.Net.Ssh.Routrek.PKI;

namespace KeyPairs
{
	internal interface IKeyPairProvider
	{
		KeyPair GetKeyPair(byte[] keyData, string passphrase);
	}
}
