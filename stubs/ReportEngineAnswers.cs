// Stand-in for the DSWS web-services SDK and its server: what GetDocumentInformation answers,
// written from what src/ calls. See README.md.
using System;

namespace BusinessObjects.DSWS.ReportEngine
{
	public enum PromptType
	{
		NUMERIC,
		TEXT,
		BOOLEAN,
		CURRENCY,
		DATETIME,
		TIME,
		DATE
	}

	public class DocumentInformation
	{
		public String Name { get; set; }
		public String DocumentReference { get; set; }
		public bool MustFillPrompts { get; set; }
		public bool MustFillQueryContexts { get; set; }
		public PromptInfo[] PromptInfo { get; set; }
		public QueryContext[] QueryContexts { get; set; }
		public View View { get; set; }
		public CurrentReportState CurrentReportState { get; set; }
		public DrillInfo DrillInfo { get; set; }
	}

	/// <summary>
	/// A rendered view. A binary request gets this plain kind: the stand-in renders no binary
	/// output.
	/// </summary>
	public class View
	{
	}

	public class XMLView : View
	{
		public Object Content { get; set; }
	}

	public class CurrentReportState
	{
		public bool DrillActive { get; set; }
	}

	public class PromptInfo
	{
		public String ID { get; set; }
		public String Name { get; set; }
		public String Description { get; set; }
		public PromptType PromptType { get; set; }
		public String[] PromptValueFormat { get; set; }
		public bool AllowDiscreteValue { get; set; }
		public bool AllowMultiValues { get; set; }
		public bool AllowRangeValue { get; set; }
		public bool Constrained { get; set; }
		public bool RequireAnswers { get; set; }
		public bool HasLOV { get; set; }
		public LOV LOV { get; set; }
		public PromptValue[] DefaultValues { get; set; }
		public PromptValue[] PreviousValues { get; set; }
		public PromptValue MinValue { get; set; }
		public PromptValue MaxValue { get; set; }

		internal PromptInfo Copy()
		{
			return (PromptInfo)MemberwiseClone();
		}
	}

	public abstract class PromptValue
	{
	}

	public class DiscretePromptValue : PromptValue
	{
		public String Value { get; set; }
	}

	public class RangePromptValue : PromptValue
	{
		public String StartValue { get; set; }
		public bool StartValueInclusive { get; set; }
		public bool StartValueUnbound { get; set; }
		public String EndValue { get; set; }
		public bool EndValueInclusive { get; set; }
		public bool EndValueUnbound { get; set; }
	}

	/// <summary>
	/// A list of values: a header and rows of columns.
	/// </summary>
	public class LOV
	{
		public String[] Header { get; set; }
		public Value[] Values { get; set; }
		public int SortedColumnIndex { get; set; }
	}

	public class Value
	{
		public String[] Columns { get; set; }
		public bool IsDefault { get; set; }
		public bool WasSelected { get; set; }
	}

	public class QueryContext
	{
		public String UID { get; set; }
		public String[] Values { get; set; }
		public String[] PreviousValues { get; set; }
	}

	/// <summary>
	/// Named by src/ only in a using alias; the answer carries QueryContext arrays.
	/// </summary>
	public class QueryContexts
	{
	}

	public class DrillInfo
	{
		public String ActiveBlockID { get; set; }
		public DrillHierarchy[] DrillHierarchies { get; set; }
		public DrillDimension[] FreeDrillDimensions { get; set; }
		public bool WillGoOutOfScope { get; set; }
	}

	public class DrillHierarchy
	{
		public String ID { get; set; }
		public String Name { get; set; }
		public DrillDimension[] DrillDimensions { get; set; }
	}

	public class DrillDimension
	{
		public String ID { get; set; }
		public String Name { get; set; }
		public bool Ambiguous { get; set; }
		public bool InScope { get; set; }
		public LOV LOV { get; set; }
	}
}
