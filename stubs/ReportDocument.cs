// Stand-in for the DSWS web-services SDK and its server: a document as the stand-in server holds
// it. It is not the SDK's; see README.md.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BusinessObjects.DSWS.ReportEngine;

namespace DswsStandIn
{
	/// <summary>
	/// A document on the stand-in server: what a caller fills in (name, prompts, query contexts,
	/// drill hierarchies and free dimensions) and the state that actions change. Its view is the
	/// report rendered as XML text from its name, the stored answers and the drill path.
	/// </summary>
	public class ReportDocument
	{
		private readonly Dictionary<String, PromptValue[]> promptValues = new Dictionary<String, PromptValue[]>();
		private readonly Dictionary<String, String[]> queryContextValues = new Dictionary<String, String[]>();
		private bool drillActive;
		private DrillPath drillPath;
		private String view;

		public String Name { get; set; }
		public List<PromptInfo> Prompts { get; } = new List<PromptInfo>();
		public List<QueryContext> QueryContexts { get; } = new List<QueryContext>();
		public List<DrillHierarchy> DrillHierarchies { get; } = new List<DrillHierarchy>();
		public List<DrillDimension> FreeDrillDimensions { get; } = new List<DrillDimension>();
		public String ActiveBlockID { get; set; }
		public bool WillGoOutOfScope { get; set; }

		/// <summary>
		/// FillPrompts and FillQueryContexts store their answers; Drill and Refresh render the view.
		/// </summary>
		internal void Apply(BusinessObjects.DSWS.ReportEngine.Action action)
		{
			if (action is FillPrompts)
				foreach (FillPrompt fillPrompt in ((FillPrompts)action).FillPromptList)
					promptValues[fillPrompt.ID] = fillPrompt.Values;
			if (action is FillQueryContexts)
				foreach (FillQueryContext fillQueryContext in ((FillQueryContexts)action).FillQueryContextList)
					queryContextValues[fillQueryContext.ID] = fillQueryContext.Values;
			// A drill here only records the path and the active flag for the rendered text; no
			// data is filtered or moved along a hierarchy, unlike a real report-engine drill.
			if (action is Drill)
			{
				Drill drill = (Drill)action;
				if (drill.ActiveDrillSpecified)
					drillActive = drill.ActiveDrill;
				drillPath = drill.DrillPath;
			}
			// Refresh only re-renders the XML text from the stored answers and drill path and runs
			// no query, unlike a real report-engine refresh, which fetches fresh data for the
			// document.
			if (action is Drill || action is Refresh)
				Render();
		}

		/// <summary>
		/// What the document answers, holding only what was asked for.
		/// </summary>
		internal DocumentInformation Answer(String reference, RetrieveMustFillInfo mustFillInfo, RetrieveData retrieveData)
		{
			DocumentInformation information = new DocumentInformation();
			information.Name = Name;
			information.DocumentReference = reference;
			information.MustFillPrompts = Prompts.Any(MustFill);
			information.MustFillQueryContexts = QueryContexts.Any(q => Stored(queryContextValues, q.UID) == null);
			if (mustFillInfo != null && mustFillInfo.RetrievePromptsInfo != null)
				information.PromptInfo = PromptInfos(mustFillInfo.RetrievePromptsInfo);
			if (mustFillInfo != null && mustFillInfo.RetrieveQueryContext != null)
				information.QueryContexts = QueryContexts.Select(q => new QueryContext
				{
					UID = q.UID,
					Values = q.Values,
					PreviousValues = Stored(queryContextValues, q.UID)
				}).ToArray();
			if (retrieveData == null)
				return information;
			if (retrieveData.RetrieveView is RetrieveXMLView)
				information.View = new XMLView { Content = view ?? Render() };
			else if (retrieveData.RetrieveView != null)
				information.View = new View();
			if (retrieveData.RetrieveCurrentReportState != null)
				information.CurrentReportState = new CurrentReportState { DrillActive = drillActive };
			if (retrieveData.RetrieveDrillInfo != null)
				information.DrillInfo = DrillInfo(retrieveData.RetrieveDrillInfo);
			return information;
		}

		/// <summary>
		/// The answer stored under the ID, or null where none or an empty one is stored.
		/// </summary>
		private static T[] Stored<T>(Dictionary<String, T[]> answers, String id)
		{
			T[] values;
			return (answers.TryGetValue(id, out values) && values != null && values.Length > 0) ? values : null;
		}

		private bool MustFill(PromptInfo prompt)
		{
			return prompt.RequireAnswers && Stored(promptValues, prompt.ID) == null;
		}

		private PromptInfo[] PromptInfos(RetrievePromptsInfo request)
		{
			String[] selected = request.SelectPrompts;
			return Prompts.Where(p => selected == null || selected.Contains(p.ID)).Select(p =>
			{
				PromptInfo answer = p.Copy();
				answer.PreviousValues = Stored(promptValues, p.ID);
				answer.LOV = HasLOVFor(p, request) ? p.LOV : null;
				return answer;
			}).ToArray();
		}

		private bool HasLOVFor(PromptInfo prompt, RetrievePromptsInfo request)
		{
			if (request.ReturnLOVOnMustFillPrompts && MustFill(prompt))
				return true;
			switch (request.PromptLOVRetrievalMode)
			{
				case PromptLOVRetrievalMode.ALL:
					return true;
				case PromptLOVRetrievalMode.SELECTED:
					return request.SelectPrompts != null && request.SelectPrompts.Contains(prompt.ID);
				case PromptLOVRetrievalMode.CONSTRAINED:
					return prompt.Constrained;
				default:
					return false;
			}
		}

		private DrillInfo DrillInfo(RetrieveDrillInfo request)
		{
			Func<DrillDimension, DrillDimension> answer = d => new DrillDimension
			{
				ID = d.ID,
				Name = d.Name,
				Ambiguous = d.Ambiguous,
				InScope = d.InScope,
				LOV = (request.DrillLOVRetrievalMode == DrillLOVRetrievalMode.ALL
					|| (request.DrillLOVRetrievalMode == DrillLOVRetrievalMode.SELECTED
						&& request.SelectDrillLOVs != null && request.SelectDrillLOVs.Contains(d.ID))) ? d.LOV : null
			};
			return new DrillInfo
			{
				ActiveBlockID = ActiveBlockID,
				WillGoOutOfScope = WillGoOutOfScope,
				DrillHierarchies = DrillHierarchies.Select(h => new DrillHierarchy
				{
					ID = h.ID,
					Name = h.Name,
					DrillDimensions = h.DrillDimensions.Select(answer).ToArray()
				}).ToArray(),
				FreeDrillDimensions = FreeDrillDimensions.Select(answer).ToArray()
			};
		}

		private String Render()
		{
			XElement report = new XElement("report", new XAttribute("name", Name ?? ""));
			foreach (PromptInfo prompt in Prompts)
				report.Add(new XElement("prompt", new XAttribute("id", prompt.ID),
					(Stored(promptValues, prompt.ID) ?? new PromptValue[0]).Select(ValueElement)));
			foreach (QueryContext queryContext in QueryContexts)
				report.Add(new XElement("queryContext", new XAttribute("id", queryContext.UID),
					(Stored(queryContextValues, queryContext.UID) ?? new String[0]).Select(v => new XElement("value", v))));
			if (drillPath != null)
				report.Add(new XElement("drill",
					new XAttribute("block", drillPath.BlockID ?? ""),
					new XAttribute("operation", drillPath.DrillOperationType),
					new XAttribute("hierarchy", Joined(drillPath.HierarchyID)),
					new XAttribute("from", Joined(drillPath.FromObjectID)),
					new XAttribute("to", Joined(drillPath.ToObjectID)),
					new XAttribute("filter", Joined(drillPath.Filter))));
			view = report.ToString();
			return view;
		}

		private static XElement ValueElement(PromptValue value)
		{
			RangePromptValue range = value as RangePromptValue;
			if (range == null)
				return new XElement("value", ((DiscretePromptValue)value).Value);
			return new XElement("range", new XAttribute("start", range.StartValue ?? ""), new XAttribute("end", range.EndValue ?? ""));
		}

		private static String Joined(String[] values)
		{
			return (values == null) ? "" : String.Join(",", values);
		}
	}
}
