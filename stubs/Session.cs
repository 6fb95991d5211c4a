// Stand-in for the DSWS web-services SDK and its server: the session service, written from what
// src/ calls. See README.md.
using System;

namespace BusinessObjects.DSWS.Session
{
	/// <summary>
	/// User name and password sent by Login; Domain and AuthType are not checked.
	/// </summary>
	public class EnterpriseCredential
	{
		public String Domain { get; set; }
		public String Login { get; set; }
		public String Password { get; set; }
		public String AuthType { get; set; }
	}

	/// <summary>
	/// Answer of a login: the logon token that LoginWithToken takes later.
	/// </summary>
	public class SessionInfo
	{
		public String LogonToken { get; set; }
	}

	/// <summary>
	/// One session on the server at the connection's URL.
	/// </summary>
	public class Session
	{
		public Session(Connection connection)
		{
			throw new NotImplementedException();
		}

		public SessionInfo Login(EnterpriseCredential credential)
		{
			throw new NotImplementedException();
		}

		public SessionInfo LoginWithToken(String token, String locale, String timeZone)
		{
			throw new NotImplementedException();
		}

		public void ChangePassword(String oldPassword, String newPassword)
		{
			throw new NotImplementedException();
		}

		public void ResetSessionTimeOut()
		{
			throw new NotImplementedException();
		}

		public void Logout()
		{
			throw new NotImplementedException();
		}

		public String[] GetAssociatedServicesURL(String serviceName)
		{
			throw new NotImplementedException();
		}
	}
}
