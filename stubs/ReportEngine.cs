// Stand-in for the DSWS web-services SDK and its server: the report-engine service, written from
// what src/ calls. See README.md.
using System;

namespace BusinessObjects.DSWS.ReportEngine
{
	/// <summary>
	/// The report-engine service, bound to one session.
	/// </summary>
	public class ReportEngine
	{
		private readonly Session.Session session;

		private ReportEngine(Session.Session session)
		{
			this.session = session;
		}

		/// <summary>
		/// Binds to the session; the URL must be the one the session's server advertises.
		/// </summary>
		public static ReportEngine GetInstance(Session.Session session, String url)
		{
			session.CheckServiceURL("ReportEngine", url);
			return new ReportEngine(session);
		}

		/// <summary>
		/// Applies the actions in their order, then answers what was asked for. No navigation is
		/// modelled: the navigate argument is not read.
		/// </summary>
		public DocumentInformation GetDocumentInformation(String documentReference, RetrieveMustFillInfo mustFillInfo,
			Action[] actions, Object navigate, RetrieveData retrieveData)
		{
			DswsStandIn.ReportDocument document = session.OpenServer().ReportDocumentAt(documentReference);
			if (actions != null)
				foreach (Action action in actions)
					if (action != null)
						document.Apply(action);
			return document.Answer(documentReference, mustFillInfo, retrieveData);
		}
	}
}
