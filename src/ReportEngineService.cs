using System;
using System.Runtime.InteropServices;
using BOE = BusinessObjects.DSWS;

namespace WebServiceConsumer
{
	/// <summary>
	/// Fetches document information from the report engine. It unwraps the COM-side request
	/// wrappers through BOInstance, makes the SDK call and wraps the answer in DocumentInformation.
	/// When the SDK fails with error ID "5", it logs in again with the stored token through the
	/// SessionService given by PutSessionService, rebuilds the report engine proxy from the first
	/// associated URL and repeats the whole call. Any other SDK error becomes a plain
	/// System.Exception that carries the SDK message, with the original as the inner exception.
	/// </summary>
	[Guid("2B5B6FAE-5ABF-4697-BC57-895599D58FA0"), ClassInterface(ClassInterfaceType.None)]
	[ComVisible(false)]
	public class ReportEngineService : IReportEngineService
	{
		private BOE.ReportEngine.ReportEngine reportEngine;
		/// <summary>
		/// Set only through PutSessionService, which SessionService.GetAssociatedService calls
		/// right after construction; the retry path needs it.
		/// </summary>
		private SessionService sessionService;
		public ReportEngineService(BOE.Session.Session session, String reportEngineURL)
		{
			this.reportEngine = BOE.ReportEngine.ReportEngine.GetInstance(session, reportEngineURL);
		}
		public WebServiceConsumer.IDocumentInformation GetDocumentInformation(
				String documentReference, WebServiceConsumer.IRetrieveMustFillInfo iRetrieveMustFillInfo, 
				WebServiceConsumer.IActions iActions, WebServiceConsumer.INavigate iNavigate, WebServiceConsumer.IRetrieveData iRetrieveData)
		{
			try 
			{	
				BOE.ReportEngine.RetrieveMustFillInfo retrieveMustFillInfo = null;
				BOE.ReportEngine.Action[] actions = null;
				if(iActions != null) 
					actions = (BOE.ReportEngine.Action[])iActions.BOInstance;
				BOE.ReportEngine.RetrieveData retrieveData = null;
				if(iRetrieveMustFillInfo != null) 
					retrieveMustFillInfo = iRetrieveMustFillInfo.BOInstance as BOE.ReportEngine.RetrieveMustFillInfo;
				if(iRetrieveData != null)
				{
					retrieveData = iRetrieveData.BOInstance as BOE.ReportEngine.RetrieveData;
					// Each call asks for the current report state, which
					// DocumentInformation.CurrentReportDrillActive reads; this changes the SDK
					// object held inside the caller's RetrieveData.
					BOE.ReportEngine.RetrieveCurrentReportState retrieveState = new BOE.ReportEngine.RetrieveCurrentReportState();
					retrieveData.RetrieveCurrentReportState = retrieveState;
				}

				BOE.ReportEngine.DocumentInformation docInfo = this.reportEngine.GetDocumentInformation(
															documentReference, retrieveMustFillInfo, actions, null, retrieveData);
				return new DocumentInformation(docInfo);
			}
			catch(BOE.DSWSException bex)
			{	
				String message = bex.Message;
				String errorID = bex.ID;
				// A null ID also passes this test, then fails the comparison below, so it is
				// rethrown.
				if(errorID != String.Empty)
				{
					String loginErrorID = "5";
					if(loginErrorID == errorID)
					{
						WebServiceConsumer.ISessionInfo sessionInfo = sessionService.GetSessionInfo();
						// Logging in again replaces the session inside sessionService, so the new
						// proxy below must be built from that fresh session.
						sessionService.LoginWithToken(sessionInfo.URL, sessionInfo.LoginToken);	
						BOE.Session.Session session = sessionService.GetBOSession();
						String[] reportEngineURLs = session.GetAssociatedServicesURL("ReportEngine");
						reportEngine = null;
						reportEngine = BOE.ReportEngine.ReportEngine.GetInstance(session, reportEngineURLs[0]);
						return this.GetDocumentInformation(
							documentReference, iRetrieveMustFillInfo, 
							iActions, iNavigate, iRetrieveData);
					}
				}
				throw new System.Exception(message, bex);
			}
		}

		public void PutSessionService(SessionService sessionService)
		{ 
			this.sessionService = sessionService;  
		}
	}
}
