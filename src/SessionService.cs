using System;
using System.Runtime.InteropServices;
using BOE = BusinessObjects.DSWS;

namespace WebServiceConsumer
{
	/// <summary>
	/// Owns the SDK session and the details needed to restore it. Login or LoginWithToken must run
	/// first: each builds a new session over a connection to the given URL and replaces
	/// sessionInfo. GetAssociatedService then creates report-engine or catalog service wrappers
	/// bound to that session, and gives the report engine a reference back to this object so it can
	/// log in again. Logout, ChangePassword and ResetSessionTimeOut do nothing before a session
	/// exists, and SDK failures in most methods are rethrown as WSException with an
	/// operation-specific ErrorMessageID.
	/// </summary>
	[Guid("A98CCBBF-704A-433d-B4B9-DD7066596D04"), ClassInterface(ClassInterfaceType.None)]
	public class SessionService :ISessionService
	{
		private BOE.Session.Session session;
		private WebServiceConsumer.ISessionInfo sessionInfo;
		
		public SessionService() {}
		
		public void Login(String connectionURL, String cmsname, String username, String password, String authType)
		{
			try
			{
				// A null user name or password is sent as an empty string.
				username = (username == null) ? "" : username;
				password = (password == null) ? "" : password;
				BOE.Connection connection = new BOE.Connection(connectionURL);
				BOE.Session.EnterpriseCredential credential = new BOE.Session.EnterpriseCredential();
				credential.Domain = cmsname;
				credential.Login = username;
				credential.Password = password;
				credential.AuthType = authType;
				session = new BOE.Session.Session(connection);
				session.Login(credential);
				// No token is stored here, so a later error "5" in GetAssociatedService is not
				// retried after this kind of login.
				sessionInfo = new SessionInfo();
				sessionInfo.User = username;
				sessionInfo.Password = password;
				sessionInfo.URL = connectionURL;
			}
			catch(BOE.DSWSException bex)
			{	
				WSException ex = new WSException(bex);
				ex.ErrorMessageID = ErrorMessageID.Login;
				throw ex;
			}
		}
		
		public void Logout()
		{
			try
			{
				if(session != null)
					session.Logout();
			}
			catch(BOE.DSWSException bex)
			{
				WSException ex = new WSException(bex);
				ex.ErrorMessageID = ErrorMessageID.Logout;
				throw ex;
			}
		}
		
		public void ChangePassword(String oldPassword, String newPassword)
		{	
			try
			{
				if(session != null)
					session.ChangePassword(oldPassword, newPassword);
			}
			catch(BOE.DSWSException bex)
			{	
				WSException ex = new WSException(bex);
				ex.ErrorMessageID = ErrorMessageID.ChangePassword;
				throw ex;
			}
		}
		
		public void ResetSessionTimeOut() 
		{	
			try
			{
				if(session != null)
					session.ResetSessionTimeOut();
			}
			catch(BOE.DSWSException bex)
			{	
				WSException ex = new WSException(bex);
				ex.ErrorMessageID = ErrorMessageID.ResetTimeOut;
				throw ex;
			}
			
		}

		public object GetAssociatedService(WebServiceConsumer.ServiceType serviceType)
		{			
			try 
			{	
				object ret = null;
				// Only the first URL returned for each service is used; any other ServiceType
				// gives null.
				if(serviceType == ServiceType.ReportEngineType)
				{
					String[] reportEngineURLs = session.GetAssociatedServicesURL("ReportEngine");
					WebServiceConsumer.ReportEngineService iReportEngine = new WebServiceConsumer.ReportEngineService(session, reportEngineURLs[0]);
					iReportEngine.PutSessionService(this);
					ret = iReportEngine;
				}
				else
					if(serviceType == ServiceType.BICatalogType)
				{
					String[] biCatalogURLs = session.GetAssociatedServicesURL("BICatalog");
					WebServiceConsumer.BICatalogService biCatalog = new WebServiceConsumer.BICatalogService(session, biCatalogURLs[0]);
					ret = biCatalog;
				}
				return ret;
				
			}
			catch(BOE.DSWSException bex)
			{
				String errorID = bex.ID;
				// A retry happens only for error ID "5" with a stored token, that is after
				// LoginWithToken; the call then repeats with the new session.
				String tokenLoginString = sessionInfo.LoginToken;
				
				if(errorID == "5"
					&& !String.IsNullOrEmpty(tokenLoginString))
				{
					this.LoginWithToken(sessionInfo.URL, sessionInfo.LoginToken);	
					return GetAssociatedService(serviceType);
				}
				else
					throw new System.Exception(bex.Message, bex);
			}
		}

		public ISessionInfo GetSessionInfo()
		{ 
			return this.sessionInfo; 
		}

		public void LoginWithToken(String connectionURL, String token)
		{
			try 
			{ 
				BOE.Connection connection = new BOE.Connection(connectionURL);
				session = null;
				session = new BOE.Session.Session(connection);
				session.LoginWithToken(token, null, null);
				// Replacing sessionInfo drops any User and Password stored by an earlier Login.
				sessionInfo = new SessionInfo();
				sessionInfo.URL = connectionURL;
				sessionInfo.LoginToken = token;
			}
			catch(BOE.DSWSException bex)
			{	
				WSException ex = new WSException(bex);
				ex.ErrorMessageID = ErrorMessageID.Login;
				throw ex;
			}
		}

		public BOE.Session.Session GetBOSession ()
		{ 
			return session;
		}

	}
}
