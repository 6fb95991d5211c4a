using System;
using System.Runtime.InteropServices;
using BOE = BusinessObjects.DSWS;

namespace WebServiceConsumer
{
	/// <summary>
	/// Wraps an SDK DSWSException so that COM clients can read its details. Every property except
	/// ErrorMessageID reads through to the wrapped exception, including Message, which overrides
	/// the base message. The services set ErrorMessageID right after construction to name the
	/// operation that failed.
	/// </summary>
	[ComVisible(false)]
	public class WSException : System.Exception, IWSException
	{	
		private WebServiceConsumer.ErrorMessageID errorMessageID;
		private BOE.DSWSException boDSWSException;

		public WSException(BOE.DSWSException boDSWSException)
		{
			this.boDSWSException = boDSWSException;
		}
		public String CauseDetail { get { return boDSWSException.CauseDetail; } }
		public String CauseException { get { return boDSWSException.CauseException; } }
		public String CauseID { get { return boDSWSException.CauseID; } }
		public String CauseMessage { get { return boDSWSException.CauseMessage; } }
		public String ID { get { return boDSWSException.ID; } }
		public override String Message { get { return boDSWSException.Message; } } 
		public String Operation { get { return boDSWSException.Operation; } }
		public String WebServiceID { get { return boDSWSException.WebServiceID; } }
		public WebServiceConsumer.ErrorMessageID ErrorMessageID
		{
			get { return errorMessageID; }
			set { errorMessageID = value; }
		}
	}
}
