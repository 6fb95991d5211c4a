// Stand-in for the DSWS web-services SDK and its server: the one in-process server that Session,
// BICatalog and ReportEngine share. It is not the SDK's; see README.md.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using BusinessObjects.DSWS;

namespace DswsStandIn
{
	/// <summary>
	/// The server at one connection URL: its users, the logon tokens and sessions it has issued.
	/// It starts empty; a caller fills it through the plain members. Servers at different URLs
	/// share nothing.
	/// </summary>
	public class Server
	{
		/// <summary>
		/// The IDs of the DSWSExceptions it throws; "5" is the one src/ treats as an ended session.
		/// </summary>
		public const String LoginRefused = "1";
		public const String NotFound = "2";
		public const String PasswordRefused = "3";
		public const String SessionEnded = "5";

		private static readonly ConcurrentDictionary<String, Server> servers = new ConcurrentDictionary<String, Server>();

		private readonly Dictionary<String, String> tokens = new Dictionary<String, String>();
		private readonly Dictionary<String, String> sessions = new Dictionary<String, String>();

		private Server(String url)
		{
			URL = url;
		}

		/// <summary>
		/// The server at that connection URL, made empty on first use.
		/// </summary>
		public static Server At(String url)
		{
			return servers.GetOrAdd(url, key => new Server(key));
		}

		public String URL { get; }

		/// <summary>
		/// User names and their passwords.
		/// </summary>
		public Dictionary<String, String> Users { get; } = new Dictionary<String, String>();

		internal String ServiceURL(String serviceName)
		{
			return URL + "/services/" + serviceName;
		}

		internal static DSWSException Fail(String id, String message)
		{
			return new DSWSException(id, message);
		}

		/// <summary>
		/// Opens a session for the user; the answer is its ID.
		/// </summary>
		internal String OpenSession(String user)
		{
			String id = Guid.NewGuid().ToString("N");
			sessions[id] = user;
			return id;
		}

		internal void EndSession(String sessionID)
		{
			UserOfSession(sessionID);
			sessions.Remove(sessionID);
		}

		internal String UserOfSession(String sessionID)
		{
			String user;
			if (sessionID == null || !sessions.TryGetValue(sessionID, out user))
				throw Fail(SessionEnded, "The session is not open.");
			return user;
		}

		/// <summary>
		/// A new logon token for the user; it stays valid after the session it came with ends.
		/// </summary>
		internal String IssueToken(String user)
		{
			String token = Guid.NewGuid().ToString("N");
			tokens[token] = user;
			return token;
		}

		internal String UserOfToken(String token)
		{
			String user;
			if (token == null || !tokens.TryGetValue(token, out user))
				throw Fail(LoginRefused, "The logon token is not valid.");
			return user;
		}
	}
}
