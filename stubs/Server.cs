// Stand-in for the DSWS web-services SDK and its server: the one in-process server that Session,
// BICatalog and ReportEngine share. It is not the SDK's; see README.md.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using BusinessObjects.DSWS;
using BusinessObjects.DSWS.BICatalog;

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

		private readonly Dictionary<String, BICatalogObject> catalogObjects = new Dictionary<String, BICatalogObject>();
		private readonly Dictionary<String, List<BICatalogObject>> children = new Dictionary<String, List<BICatalogObject>>();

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

		/// <summary>
		/// The rights on each catalog object, by its UID.
		/// </summary>
		public Dictionary<String, ResourceRight[]> Rights { get; } = new Dictionary<String, ResourceRight[]>();

		/// <summary>
		/// Puts a folder, favourite folder or Document into the catalog under the object with
		/// parentUID; with a null parentUID it stands under none.
		/// </summary>
		public void AddCatalogObject(String parentUID, BICatalogObject catalogObject)
		{
			catalogObjects[catalogObject.UID] = catalogObject;
			if (parentUID != null)
			{
				if (!children.ContainsKey(parentUID))
					children[parentUID] = new List<BICatalogObject>();
				children[parentUID].Add(catalogObject);
			}
		}

		/// <summary>
		/// The report-engine documents, by their reference.
		/// </summary>
		public Dictionary<String, ReportDocument> Documents { get; } = new Dictionary<String, ReportDocument>();

		internal ReportDocument ReportDocumentAt(String reference)
		{
			ReportDocument found;
			if (reference == null || !Documents.TryGetValue(reference, out found))
				throw new DSWSException(NotFound, "No document has the reference " + reference + ".");
			return found;
		}

		internal BICatalogObject CatalogObject(String uid)
		{
			BICatalogObject found;
			if (uid == null || !catalogObjects.TryGetValue(uid, out found))
				throw new DSWSException(NotFound, "No catalog object has the UID " + uid + ".");
			return found;
		}

		internal List<BICatalogObject> ChildrenOf(String uid)
		{
			List<BICatalogObject> found;
			return children.TryGetValue(uid, out found) ? found : new List<BICatalogObject>();
		}

		internal String ServiceURL(String serviceName)
		{
			return URL + "/services/" + serviceName;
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
				throw new DSWSException(SessionEnded, "The session is not open.");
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
				throw new DSWSException(LoginRefused, "The logon token is not valid.");
			return user;
		}
	}
}
