using System;
using System.Runtime.InteropServices;
using BOE = BusinessObjects.DSWS;

namespace WebServiceConsumer
{
	/// <summary>
	/// Wraps one report-engine DocumentInformation reply; each property reads through to the proxy.
	/// </summary>
	[Guid("61750C2D-8B0E-4124-98A2-29E6F0980039"), ClassInterface(ClassInterfaceType.None)]
	[ComVisible(false)]
	public class DocumentInformation : IDocumentInformation
	{
		/* The BO proxy object */
		private BOE.ReportEngine.DocumentInformation documentInfomation;

		public DocumentInformation(BOE.ReportEngine.DocumentInformation documentInfo)
		{
			documentInfomation = documentInfo;
		}

		public String Name
		{
			get { return documentInfomation.Name; }
		}

		public WebServiceConsumer.IWSView View
		{	
			get
			{
				// Only XML views are wrapped; any other view kind, or none, returns null.
				BOE.ReportEngine.XMLView xmlView = documentInfomation.View as BOE.ReportEngine.XMLView;
				return (xmlView != null) ? new XmlView(xmlView) : null;
			}
		}

		public WebServiceConsumer.IDrillInfo DrillInfo
		{	
			get
			{
				// Null when the reply carries no drill info.
				return (documentInfomation.DrillInfo != null) ? new DrillInfo(documentInfomation.DrillInfo) : null; 
			}
		}

		public WebServiceConsumer.IPromptInfos PromptInfo
		{	
			get
			{
				IPromptInfos promptInfos = null;
				if(documentInfomation.PromptInfo != null)
					promptInfos = BoToComConverter.ConvertPromptInfos(documentInfomation.PromptInfo);
				return promptInfos;
			}
		}

		public bool MustFillPrompts
		{	
			get
			{	
				return documentInfomation.MustFillPrompts;
			}
		}

		public bool MustFillQueryContexts
		{	
			get 
			{
				return documentInfomation.MustFillQueryContexts;
			}
		}


		public WebServiceConsumer.IQueryContexts QueryContexts 
		{ 
			get 
			{ 
				IQueryContexts queryContexts = null;
				if(documentInfomation.QueryContexts != null)
					queryContexts = new QueryContexts(documentInfomation.QueryContexts);
				return queryContexts;
			}
		}
		
		public bool CurrentReportDrillActive
		{	
			get 
			{	
				// False when the reply has no current report state. GetDocumentInformation
				// requests that state whenever RetrieveData is given.
				return (documentInfomation.CurrentReportState != null) 
							? documentInfomation.CurrentReportState.DrillActive : false;
			}
		}

		public String DocumentReference 
		{ 
			get { return documentInfomation.DocumentReference; } 
		}

	}
}
