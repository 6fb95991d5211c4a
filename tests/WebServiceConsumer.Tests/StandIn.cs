using System;
using BusinessObjects.DSWS;
using BusinessObjects.DSWS.Session;

namespace WebServiceConsumer.Tests
{
	/// <summary>
	/// What the tests need of the stand-in beside the library: a server of their own, and a logon
	/// token obtained as the session DLL obtains one, by a login of the SDK's own.
	/// </summary>
	internal static class StandIn
	{
		internal static String NewServerURL()
		{
			return "http://localhost/" + Guid.NewGuid().ToString("N") + "/dswsbobje";
		}

		internal static String Token(String url, String user, String password)
		{
			EnterpriseCredential credential = new EnterpriseCredential();
			credential.Login = user;
			credential.Password = password;
			return new Session(new Connection(url)).Login(credential).LogonToken;
		}
	}
}
