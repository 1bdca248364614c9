/*
 * Does raw RSA arithmetic: both methods read the input bytes as an integer and raise it to the
 * stored exponent modulo the stored modulus.
 */
using System;
using EnterpriseDT.Util;

namespace Crypto.Rsa;

internal class RsaCipher
{
    private BigInteger modulus;

    private BigInteger exponent;

    internal RsaCipher(BigInteger modulus, BigInteger exponent)
    {
        this.modulus = modulus;
        this.exponent = exponent;
    }

    internal byte[] Encrypt(byte[] data)
    {
        // The data is copied one byte to the right behind a zero byte, so padded is one byte
        // longer than data. Decrypt does not add this byte.
        byte[] padded = new byte[data.Length + 1];
        padded[0] = 0;
        Array.Copy(data, 0, padded, 1, data.Length);
        BigInteger value = new BigInteger(padded, padded.Length);
        return value.modPow(exponent, modulus).getBytes();
    }

    internal byte[] Decrypt(byte[] data)
    {
        BigInteger value = new BigInteger(data);
        return value.modPow(exponent, modulus).getBytes();
    }
}
