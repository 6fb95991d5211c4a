using System;
using System.Runtime.InteropServices;
using BOE = BusinessObjects.DSWS;

namespace WebServiceConsumer
{
	/// <summary>
	/// Wraps the SDK document information that ReportEngineService.GetDocumentInformation returns
	/// and exposes it through COM-facing types. Getters read the wrapped object on each access and
	/// build a new wrapper every time. Nested parts that are missing come back as null, or as false
	/// for the drill flag, rather than as empty wrappers.
	/// </summary>
	[Guid("61750C2D-8B0E-4124-98A2-29E6F0980039"), ClassInterface(ClassInterfaceType.None)]
	[ComVisible(false)]
	public class DocumentInformation : IDocumentInformation
	{
		/* The BO proxy object */
		private BOE.ReportEngine.DocumentInformation documentInformation;

		public DocumentInformation(BOE.ReportEngine.DocumentInformation documentInfo)
		{
			documentInformation = documentInfo;
		}

		public String Name
		{
			get { return documentInformation.Name; }
		}

		public WebServiceConsumer.IWSView View
		{	
			get
			{
				// Only XML views are wrapped; any other view type, such as a binary view, gives
				// null.
				BOE.ReportEngine.XMLView xmlView = documentInformation.View as BOE.ReportEngine.XMLView;
				return (xmlView != null) ? new XmlView(xmlView) : null;
			}
		}

		public WebServiceConsumer.IDrillInfo DrillInfo
		{	
			get
			{
				return (documentInformation.DrillInfo != null) ? new DrillInfo(documentInformation.DrillInfo) : null; 
			}
		}

		public WebServiceConsumer.IPromptInfos PromptInfo
		{	
			get
			{
				IPromptInfos promptInfos = null;
				if(documentInformation.PromptInfo != null)
					promptInfos = BoToComConverter.ConvertPromptInfos(documentInformation.PromptInfo);
				return promptInfos;
			}
		}

		public bool MustFillPrompts
		{	
			get
			{	
				return documentInformation.MustFillPrompts;
			}
		}

		public bool MustFillQueryContexts
		{	
			get 
			{
				return documentInformation.MustFillQueryContexts;
			}
		}


		public WebServiceConsumer.IQueryContexts QueryContexts 
		{ 
			get 
			{ 
				IQueryContexts queryContexts = null;
				if(documentInformation.QueryContexts != null)
					queryContexts = new QueryContexts(documentInformation.QueryContexts);
				return queryContexts;
			}
		}
		
		public bool CurrentReportDrillActive
		{	
			get 
			{	
				// With no current report state, the drill is reported as inactive.
				return (documentInformation.CurrentReportState != null) 
							? documentInformation.CurrentReportState.DrillActive : false;
			}
		}

		public String DocumentReference 
		{ 
			get { return documentInformation.DocumentReference; } 
		}

	}
}
