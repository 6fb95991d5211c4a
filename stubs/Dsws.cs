// Stand-in for the DSWS web-services SDK and its server: the SDK's base types, written from what
// src/ calls. See README.md.
using System;

namespace BusinessObjects.DSWS
{
	/// <summary>
	/// The web-services address a Session connects to; the stand-in server is found by it.
	/// </summary>
	public class Connection
	{
		public Connection(String url)
		{
			URL = url;
		}

		public String URL { get; }
	}

	/// <summary>
	/// An error answered by a service: ID tells which, "5" that the session is not open.
	/// </summary>
	public class DSWSException : Exception
	{
		public DSWSException(String id, String message) : base(message)
		{
			ID = id;
		}

		public String ID { get; }
		public String CauseDetail { get; set; }
		public String CauseException { get; set; }
		public String CauseID { get; set; }
		public String CauseMessage { get; set; }
		public String Operation { get; set; }
		public String WebServiceID { get; set; }
	}
}
