using System;
using System.Runtime.InteropServices;
using BOE = BusinessObjects.DSWS;

namespace WebServiceConsumer
{
	/// <summary>
	/// Builds the SDK request that says how a document should be returned. The three setters only
	/// record choices. CreateRetrieveView must be called after them to translate those choices into
	/// SDK view settings and to attach a view of the matching kind to the wrapped request.
	/// ReportEngineService reads the request through BOInstance and adds a current-report-state
	/// request to it.
	/// </summary>
	[Guid("0D6ED31E-B21F-47a8-971E-6AC7CFCA4DA6"), ClassInterface(ClassInterfaceType.None)]
	public class RetrieveData : IRetrieveData, IBOInstance
	{
		private OutputFormatType outputFormatType;
		private ViewType viewType;
		private ViewModeType viewModeType;

		private BOE.ReportEngine.RetrieveData retrieveData;

		public RetrieveData()
		{
			retrieveData = new BOE.ReportEngine.RetrieveData();
		}

		public void SetOutputFormat(OutputFormatType type)
		{ 
			outputFormatType = type;	
		}

		public void SetViewType(ViewType type) 
		{	
			viewType = type;
		}

		public void SetViewModeType(ViewModeType type)
		{
			viewModeType = type;	
		}


		/// <summary>
		/// A value with no case below leaves the matching ViewSupport field at its default.
		/// </summary>
		public void CreateRetrieveView()
		{
			BOE.ReportEngine.ViewSupport viewSupport = new BOE.ReportEngine.ViewSupport();

			switch (viewType)
			{
				case ViewType.XML:
					viewSupport.ViewType = BOE.ReportEngine.ViewType.XML;
					break;
				case ViewType.BINARY:
					viewSupport.ViewType = BOE.ReportEngine.ViewType.BINARY;
					break;
			}
			switch (outputFormatType)
			{
				case OutputFormatType.XML:
					viewSupport.OutputFormat = BOE.ReportEngine.OutputFormatType.XML;
					break;
				case OutputFormatType.PDF:
					viewSupport.OutputFormat = BOE.ReportEngine.OutputFormatType.PDF;
					break;
			}
			switch (viewModeType)
			{
				case ViewModeType.ALL_DATA_PROVIDERS:
					viewSupport.ViewMode = BOE.ReportEngine.ViewModeType.ALLDATAPROVIDERS;
					break;
				case ViewModeType.DOCUMENT:
					viewSupport.ViewMode = BOE.ReportEngine.ViewModeType.DOCUMENT;
					break;
				case ViewModeType.REPORT:
					viewSupport.ViewMode = BOE.ReportEngine.ViewModeType.REPORT;
					break;
				case ViewModeType.REPORT_PAGE:
					viewSupport.ViewMode = BOE.ReportEngine.ViewModeType.REPORTPAGE;
					break;
			}
			
			// The output format alone picks the view class: XML gives an XML view and PDF a binary
			// view, so PDF combined with ViewType XML still yields RetrieveBinaryView with its
			// ViewType set to XML.
			BOE.ReportEngine.RetrieveView retrieveView = null;
			switch (outputFormatType)
			{
				case OutputFormatType.XML:
					retrieveView = new BOE.ReportEngine.RetrieveXMLView();
					break;
				case OutputFormatType.PDF:
					retrieveView = new BOE.ReportEngine.RetrieveBinaryView();
					break;
			}
			
			retrieveView.ViewSupport = viewSupport;
			retrieveData.RetrieveView = retrieveView;
		}

		public WebServiceConsumer.IRetrieveDrillInfo RetrieveDrillInfo
		{
			set 
			{ 
				// Stores the inner SDK object of the given wrapper; an object that is not an SDK
				// RetrieveDrillInfo becomes null through the `as` cast.
				retrieveData.RetrieveDrillInfo = value.BOInstance as BOE.ReportEngine.RetrieveDrillInfo;
			}
		}

		public object BOInstance 
		{
			get 
			{ 
				return retrieveData; 
			}
		}
	}
}
