using System;

namespace Crypto.Rsa;

internal class RsaCipher
{
    private EnterpriseDT.Util.BigInteger modulus;

    private EnterpriseDT.Util.BigInteger exponent;

    internal RsaCipher(EnterpriseDT.Util.BigInteger modulus, EnterpriseDT.Util.BigInteger exponent)
    {
        this.modulus = modulus;
        this.exponent = exponent;
    }

    internal byte[] Encrypt(byte[] data)
    {
        int num = data.Length;
        byte[] array = new byte[num + 1];
        array[0] = 0;
        int sourceIndex = 0;
        Array.Copy(data, sourceIndex, array, 1, num);
        EnterpriseDT.Util.BigInteger value = new EnterpriseDT.Util.BigInteger(array, array.Length);
        EnterpriseDT.Util.BigInteger bigInteger = value.modPow(exponent, modulus);
        return bigInteger.getBytes();
    }

    internal byte[] Decrypt(byte[] data)
    {
        EnterpriseDT.Util.BigInteger bigInteger = new EnterpriseDT.Util.BigInteger(data);
        EnterpriseDT.Util.BigInteger bigInteger2 = bigInteger.modPow(exponent, modulus);
        return bigInteger2.getBytes();
    }
}
