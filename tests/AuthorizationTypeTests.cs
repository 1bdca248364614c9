/*
 * Checks that AuthorizationType.FromId returns the WINDOWS and SERVER instances only for their
 * exact upper-case ids, throws ArgumentException for anything else, and that SERVER is the
 * default.
 */
using System;
using Authorization;
using Xunit;

namespace Tests
{
	public class AuthorizationTypeTests
	{
		[Fact]
		public void FromIdMatchesBothIdsExactlyAndDefaultsToServer()
		{
			Assert.Same(AuthorizationType.WINDOWS, AuthorizationType.FromId("WINDOWS"));
			Assert.Same(AuthorizationType.SERVER, AuthorizationType.FromId("SERVER"));
			Assert.Throws<ArgumentException>(() => AuthorizationType.FromId("windows"));
			Assert.Throws<ArgumentException>(() => AuthorizationType.FromId("LDAP"));
			Assert.Same(AuthorizationType.SERVER, AuthorizationType.GetDefault());
		}
	}
}
