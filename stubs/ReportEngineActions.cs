// Stand-in for the DSWS web-services SDK and its server: the actions a GetDocumentInformation call
// applies, written from what src/ calls. See README.md.
using System;

namespace BusinessObjects.DSWS.ReportEngine
{
	public enum DrillOperationType
	{
		BY,
		DOWN,
		SLICE,
		UP
	}

	public abstract class Action
	{
	}

	public class Refresh : Action
	{
	}

	public class Drill : Action
	{
		public bool ActiveDrill { get; set; }
		public bool ActiveDrillSpecified { get; set; }
		public DrillPath DrillPath { get; set; }
	}

	public class DrillPath
	{
		public String BlockID { get; set; }
		public DrillOperationType DrillOperationType { get; set; }
		public String[] Filter { get; set; }
		public String[] FromObjectID { get; set; }
		public String[] HierarchyID { get; set; }
		public String[] ToObjectID { get; set; }
	}

	public class FillPrompts : Action
	{
		public FillPrompt[] FillPromptList { get; set; }
	}

	public class FillPrompt
	{
		public String ID { get; set; }
		public PromptValue[] Values { get; set; }
	}

	public class FillQueryContexts : Action
	{
		public FillQueryContext[] FillQueryContextList { get; set; }
	}

	public class FillQueryContext
	{
		public String ID { get; set; }
		public String[] Values { get; set; }
	}
}
