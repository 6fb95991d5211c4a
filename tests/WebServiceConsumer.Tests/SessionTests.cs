/*
 * Checks SessionService login, token login, password change, timeout reset, logout and service
 * lookup. Each test runs against a server at a new URL, where the constructor registers one user
 * and password. Most failures are expected as a WSException carrying both the ErrorMessageID of
 * the failing call and the server's ID. After a password session has ended, GetAssociatedService
 * instead fails with a plain Exception that wraps a DSWSException.
 */
using System;
using BusinessObjects.DSWS;
using DswsStandIn;
using WebServiceConsumer;
using Xunit;

namespace WebServiceConsumer.Tests
{
	/// <summary>
	/// SessionService against a stand-in server of its own.
	/// </summary>
	public class SessionTests
	{
		private readonly String url = StandIn.NewServerURL();
		private readonly SessionService service = new SessionService();

		public SessionTests()
		{
			Server.At(url).Users["alice"] = "secret";
		}

		[Fact]
		public void LoginKeepsUserPasswordAndURL()
		{
			service.Login(url, "cms", "alice", "secret", "secEnterprise");

			ISessionInfo info = service.GetSessionInfo();
			// The session info is expected to hand back the user, the password and the URL exactly
			// as they were given to Login.
			Assert.Equal(new[] { "alice", "secret", url }, new[] { info.User, info.Password, info.URL });
		}

		[Fact]
		public void WrongPasswordGivesLoginError()
		{
			WSException ex = Assert.Throws<WSException>(() => service.Login(url, "cms", "alice", "wrong", "secEnterprise"));

			Assert.Equal(ErrorMessageID.Login, ex.ErrorMessageID);
			Assert.Equal(Server.LoginRefused, ex.ID);
			// The message is expected to be the server's text, passed on unchanged.
			Assert.Equal("Wrong user name or password.", ex.Message);
		}

		[Fact]
		public void LoginWithTokenKeepsURLAndTokenAndOpensASession()
		{
			String token = StandIn.Token(url, "alice", "secret");

			service.LoginWithToken(url, token);

			Assert.Equal(url, service.GetSessionInfo().URL);
			Assert.Equal(token, service.GetSessionInfo().LoginToken);
			// This succeeds only if the token login opened a session. A token the server does not
			// know then fails with the Login error.
			service.ResetSessionTimeOut();
			WSException ex = Assert.Throws<WSException>(() => service.LoginWithToken(url, "not-a-token"));
			Assert.Equal(ErrorMessageID.Login, ex.ErrorMessageID);
			Assert.Equal(Server.LoginRefused, ex.ID);
		}

		[Fact]
		public void ChangedPasswordLogsInAndTheOldOneNoLonger()
		{
			service.Login(url, "cms", "alice", "secret", "secEnterprise");

			service.ChangePassword("secret", "newer");

			// New sessions must log in with the new password, while the old one is refused.
			new SessionService().Login(url, "cms", "alice", "newer", "secEnterprise");
			Assert.Throws<WSException>(() => new SessionService().Login(url, "cms", "alice", "secret", "secEnterprise"));
			// The old password no longer matches, so a second change fails with the ChangePassword
			// error.
			WSException ex = Assert.Throws<WSException>(() => service.ChangePassword("secret", "other"));
			Assert.Equal(ErrorMessageID.ChangePassword, ex.ErrorMessageID);
		}

		[Fact]
		public void ResetSessionTimeOutWorksUntilLogout()
		{
			service.Login(url, "cms", "alice", "secret", "secEnterprise");
			service.ResetSessionTimeOut();

			service.Logout();

			// After Logout the same call fails, and the error carries SessionEnded.
			WSException ex = Assert.Throws<WSException>(() => service.ResetSessionTimeOut());
			Assert.Equal(ErrorMessageID.ResetTimeOut, ex.ErrorMessageID);
			Assert.Equal(Server.SessionEnded, ex.ID);
		}

		[Fact]
		public void LogoutDoesNothingBeforeLoginAndEndsThePasswordSession()
		{
			// Logout before any login is expected to return without throwing.
			service.Logout();
			service.Login(url, "cms", "alice", "secret", "secEnterprise");

			service.Logout();

			// With no token to log in again with, the ended session's error comes back.
			Exception ex = Assert.Throws<Exception>(() => service.GetAssociatedService(ServiceType.BICatalogType));
			Assert.Equal(Server.SessionEnded, ((DSWSException)ex.InnerException).ID);
		}

		[Fact]
		public void GetAssociatedServiceGivesEachServiceAndNullForOtherTypes()
		{
			service.Login(url, "cms", "alice", "secret", "secEnterprise");

			Assert.IsType<ReportEngineService>(service.GetAssociatedService(ServiceType.ReportEngineType));
			Assert.IsType<BICatalogService>(service.GetAssociatedService(ServiceType.BICatalogType));
			// A ServiceType value that is neither of the two types is expected to give null.
			Assert.Null(service.GetAssociatedService((ServiceType)0));
		}

		[Fact]
		public void GetAssociatedServiceLogsInAgainWithTheToken()
		{
			// F has no children, so SimpleGetCatalog gives null. The point of this test is only
			// that the call gets through.
			Server.At(url).AddCatalogObject(null, new BusinessObjects.DSWS.BICatalog.BICatalogObject { UID = "F" });
			service.LoginWithToken(url, StandIn.Token(url, "alice", "secret"));
			// This ends the server session. The token passed to LoginWithToken is what lets
			// GetAssociatedService log in again.
			service.GetBOSession().Logout();

			BICatalogService catalog = (BICatalogService)service.GetAssociatedService(ServiceType.BICatalogType);

			Assert.Null(catalog.SimpleGetCatalog("F"));
		}
	}
}
