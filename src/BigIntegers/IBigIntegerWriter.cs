/*
 * Declares a sink that accepts BigInteger values through one Write call.
 */
using EnterpriseDT.Util;

namespace BigIntegers
{
	internal interface IBigIntegerWriter
	{
		void Write(BigInteger value);
	}
}
