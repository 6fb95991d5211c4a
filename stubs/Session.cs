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
		private readonly DswsStandIn.Server server;
		private String sessionID;

		public Session(Connection connection)
		{
			server = DswsStandIn.Server.At(connection.URL);
		}

		/// <summary>
		/// Opens the session when the user name and password match a user of the server.
		/// </summary>
		public SessionInfo Login(EnterpriseCredential credential)
		{
			String password;
			if (credential.Login == null || !server.Users.TryGetValue(credential.Login, out password)
				|| password != credential.Password)
				throw new DSWSException(DswsStandIn.Server.LoginRefused, "Wrong user name or password.");
			return Open(credential.Login, server.IssueToken(credential.Login));
		}

		/// <summary>
		/// Opens the session for a token that the server issued.
		/// </summary>
		public SessionInfo LoginWithToken(String token, String locale, String timeZone)
		{
			return Open(server.UserOfToken(token), token);
		}

		public void ChangePassword(String oldPassword, String newPassword)
		{
			String user = server.UserOfSession(sessionID);
			if (server.Users[user] != oldPassword)
				throw new DSWSException(DswsStandIn.Server.PasswordRefused, "The old password is wrong.");
			server.Users[user] = newPassword;
		}

		public void ResetSessionTimeOut()
		{
			server.UserOfSession(sessionID);
		}

		public void Logout()
		{
			server.EndSession(sessionID);
		}

		/// <summary>
		/// The URL of the named service ("ReportEngine", "BICatalog") on this session's server.
		/// </summary>
		public String[] GetAssociatedServicesURL(String serviceName)
		{
			server.UserOfSession(sessionID);
			return new String[] { server.ServiceURL(serviceName) };
		}

		/// <summary>
		/// The server behind an open session, for the services bound to it; an ended session throws
		/// ID "5".
		/// </summary>
		internal DswsStandIn.Server OpenServer()
		{
			server.UserOfSession(sessionID);
			return server;
		}

		/// <summary>
		/// The server's check that a service is bound to the URL that it advertises.
		/// </summary>
		internal void CheckServiceURL(String serviceName, String url)
		{
			if (url != server.ServiceURL(serviceName))
				throw new DSWSException(DswsStandIn.Server.NotFound, "No " + serviceName + " service at " + url + ".");
		}

		private SessionInfo Open(String user, String token)
		{
			sessionID = server.OpenSession(user);
			SessionInfo info = new SessionInfo();
			info.LogonToken = token;
			return info;
		}
	}
}
