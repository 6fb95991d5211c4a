using System;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	/// <summary>
	/// Plain holder of login details, with no checks. SessionService.Login fills User, Password and
	/// URL; LoginWithToken creates a fresh one holding only URL and LoginToken, which the re-login
	/// paths read later.
	/// </summary>
	[ComVisible(false)]
	public class SessionInfo :ISessionInfo
	{
		private String user;
		private String password;
		private String url;
		private String cms;
		private String authType;
		private String logonToken;

		public SessionInfo()
		{
		}

		public String User
		{
			get { return user; }
			set	{ user = value; }
		}
		public String Password 
		{
			get { return password; }
			set { password = value; }
		}

		public String URL 
		{
			get { return url; }
			set { url = value; }
		}

		public String CMS
		{
			get { return cms; }
			set { cms = value; }
		}

		public String AuthType
		{
			get { return authType; }
			set { authType = value; }
		}

		public String LoginToken
		{
			get { return logonToken; }
			set { logonToken = value; }
		}
	}
}
