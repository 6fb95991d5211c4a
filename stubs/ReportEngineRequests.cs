// Stand-in for the DSWS web-services SDK and its server: what a GetDocumentInformation call asks
// for, written from what src/ calls. See README.md.
using System;

namespace BusinessObjects.DSWS.ReportEngine
{
	public enum PromptLOVRetrievalMode
	{
		NONE,
		ALL,
		SELECTED,
		CONSTRAINED
	}

	public enum DrillLOVRetrievalMode
	{
		ALL,
		NONE,
		SELECTED
	}

	public enum ViewType
	{
		XML,
		BINARY
	}

	public enum OutputFormatType
	{
		XML,
		PDF
	}

	public enum ViewModeType
	{
		ALLDATAPROVIDERS,
		DOCUMENT,
		REPORT,
		REPORTPAGE
	}

	public class RetrieveMustFillInfo
	{
		public RetrievePromptsInfo RetrievePromptsInfo { get; set; }
		public RetrieveQueryContext RetrieveQueryContext { get; set; }
	}

	public class RetrievePromptsInfo
	{
		public PromptLOVRetrievalMode PromptLOVRetrievalMode { get; set; }
		public bool RefreshReturnedLOVs { get; set; }
		public bool ReturnLOVOnMustFillPrompts { get; set; }
		public String[] SelectPrompts { get; set; }
	}

	public class RetrieveQueryContext
	{
	}

	public class RetrieveData
	{
		public RetrieveView RetrieveView { get; set; }
		public RetrieveDrillInfo RetrieveDrillInfo { get; set; }
		public RetrieveCurrentReportState RetrieveCurrentReportState { get; set; }
	}

	public class ViewSupport
	{
		public ViewType ViewType { get; set; }
		public OutputFormatType OutputFormat { get; set; }
		public ViewModeType ViewMode { get; set; }
	}

	/// <summary>
	/// Asks for a view; its kind, XML or binary, is the subclass.
	/// </summary>
	public abstract class RetrieveView
	{
		public ViewSupport ViewSupport { get; set; }
	}

	public class RetrieveXMLView : RetrieveView
	{
	}

	public class RetrieveBinaryView : RetrieveView
	{
	}

	public class RetrieveDrillInfo
	{
		public DrillLOVRetrievalMode DrillLOVRetrievalMode { get; set; }
		public String[] SelectDrillLOVs { get; set; }
	}

	public class RetrieveCurrentReportState
	{
	}
}
