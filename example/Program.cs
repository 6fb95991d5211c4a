/*
 * Runs one pass over the client library from start to finish. FillServer first fills the server
 * object for URL with a user, a catalog (F1 holding F2 and D1), rights on D1 and D1's report. Main
 * then logs in at that same URL and reaches everything else through the services the session hands
 * out. The order of calls matters: the server is filled before Login, and Login comes before
 * GetAssociatedService. Each GetDocumentInformation call also sees the answers and drill state
 * that the actions of earlier calls left on D1.
 */
using System;
using BusinessObjects.DSWS.BICatalog;
using DswsStandIn;
using WebServiceConsumer;
using BO = BusinessObjects.DSWS.ReportEngine;

namespace WebServiceConsumer.Example
{
	/// <summary>
	/// Does the host's part, filling the stand-in server, then uses the library as a script would
	/// and prints what each step returned.
	/// </summary>
	public class Program
	{
		/// <summary>
		/// The same constant selects the server that FillServer fills and is the address Login
		/// uses, so both steps must keep using it.
		/// </summary>
		private const String URL = "http://localhost:8080/dswsbobje";

		public static void Main()
		{
			FillServer(Server.At(URL));

			SessionService session = new SessionService();
			// The user name and password must be the pair that FillServer put into server.Users.
			session.Login(URL, "cms", "alice", "secret", "secEnterprise");
			Console.WriteLine("Logged in as " + session.GetSessionInfo().User + " at " + session.GetSessionInfo().URL);

			// The cast follows the ServiceType asked for: IBICatalogService here and
			// IReportEngineService below.
			IBICatalogService catalog = (IBICatalogService)session.GetAssociatedService(ServiceType.BICatalogType);
			// This lists F1's direct contents, F2 and D1. Only entries that are IBIDocument carry
			// a FileType, so the is-test adds it just for D1.
			foreach (ICatalogObject found in catalog.SimpleGetCatalog("F1"))
				Console.WriteLine("Catalog: " + found.Name + " (" + found.ObjectType + "), CUID " + found.CUID
					+ ", " + found.Children + " children" + ((found is IBIDocument) ? ", file type " + ((IBIDocument)found).FileType : ""));
			IResourceRights rights = catalog.GetResourceRights("D1");
			// Contains is checked before GetValue so that a right with no entry prints "not set".
			// D1 has View set to true and Delete set to false.
			foreach (String right in new[] { "View", "Delete" })
				Console.WriteLine("Right " + right + " on D1: " + (rights.Contains(right) ? rights.GetValue(right).ToString() : "not set"));

			IReportEngineService engine = (IReportEngineService)session.GetAssociatedService(ServiceType.ReportEngineType);
			RetrievePromptsInfo promptsInfo = new RetrievePromptsInfo();
			promptsInfo.PromptLOVRetrievalMode = PromptLOVRetrievalMode.ALL;
			RetrieveMustFillInfo mustFillInfo = new RetrieveMustFillInfo();
			mustFillInfo.RetrievePromptsInfo = promptsInfo;
			// Actions and retrieve data are both null, so ReportDocument.Answer returns early with
			// the name, the must-fill flags and the prompts asked for. Mode ALL gives every prompt
			// its LOV.
			IDocumentInformation information = engine.GetDocumentInformation("D1", mustFillInfo, null, null, null);
			// P1 is D1's only prompt, so index 0 always finds it here.
			IPromptInfo prompt = information.PromptInfo[0];
			Console.WriteLine("Document " + information.Name + ", MustFillPrompts " + information.MustFillPrompts);
			Console.WriteLine("Prompt " + prompt.ID + " " + prompt.Name + " (" + prompt.PromptType + "), LOV " + String.Join(" | ", prompt.LOV.Header));
			for (int i = 0; i < prompt.LOV.Values.Count; i++)
				Console.WriteLine("  " + prompt.LOV.Values[i].GetValInCol(0) + " | " + prompt.LOV.Values[i].GetValInCol(1));

			// The answer is nested from the inside out: a discrete value goes into PromptValues,
			// that goes under the prompt ID in FillPrompt, that goes into FillPrompts, and that
			// goes into Actions.
			DiscretePromptValue answer = new DiscretePromptValue();
			// This takes column 0 of the first LOV row, so the answer is France.
			answer.Value = prompt.LOV.Values[0].GetValInCol(0);
			PromptValues values = new PromptValues();
			values.Add(answer);
			FillPrompt fillPrompt = new FillPrompt();
			fillPrompt.ID = prompt.ID;
			fillPrompt.Values = values;
			FillPrompts fillPrompts = new FillPrompts();
			fillPrompts.Add(fillPrompt);
			Actions actions = new Actions();
			actions.Add(fillPrompts);
			// In ReportDocument.Apply only Refresh or Drill renders the view. Refresh is added
			// after the fill so that the rendered XML already holds the stored answer.
			actions.Add(new Refresh());
			// mustFillInfo is passed again so PromptInfo still comes back. MustFillPrompts is now
			// false because P1, the only required prompt, has a non-empty stored answer.
			information = engine.GetDocumentInformation("D1", mustFillInfo, actions, null, XmlView());
			Console.WriteLine("Answered " + prompt.ID + " with " + answer.Value + ", MustFillPrompts " + information.MustFillPrompts);
			Console.WriteLine("XML view: " + ((IXmlView)information.View).Content);

			DrillPath path = new DrillPath();
			path.BlockID = "B1";
			path.OperationType = DrillOperationType.DOWN;
			path.HierarchyID = new[] { "H1" };
			path.FromObjectID = new[] { "Year" };
			path.ToObjectID = new[] { "Quarter" };
			Drill drill = new Drill();
			drill.ActiveDrill = true;
			// ReportDocument.Apply changes the drill state only when ActiveDrillSpecified is true,
			// so without this line ActiveDrill would be ignored.
			drill.ActiveDrillSpecified = true;
			drill.DrillPath = path;
			Actions drillActions = new Actions();
			drillActions.Add(drill);
			RetrieveDrillInfo drillInfo = new RetrieveDrillInfo();
			drillInfo.RetrievalMode = DrillLOVRetrievalMode.ALL;
			RetrieveData retrieveData = XmlView();
			retrieveData.RetrieveDrillInfo = drillInfo;
			// mustFillInfo is null this time, so no prompts come back. The XML view now also holds
			// the drill element, and the answer stored by the earlier call is still in it.
			information = engine.GetDocumentInformation("D1", null, drillActions, null, retrieveData);
			// Time is the only hierarchy FillServer added, and both Year and Quarter count toward
			// its dimensions, which gives 2.
			IDrillHierarchy hierarchy = information.DrillInfo.DrillHierarchies[0];
			Console.WriteLine("Drill active: " + information.CurrentReportDrillActive + ", hierarchy " + hierarchy.Name
				+ " with " + hierarchy.DrillDimensions.Count + " dimensions");
			Console.WriteLine("XML view: " + ((IXmlView)information.View).Content);

			session.Logout();
			Console.WriteLine("Logged out");
		}

		/// <summary>
		/// Builds a new RetrieveData on every call, so the caller at the drill step can set
		/// RetrieveDrillInfo on it without changing other requests. CreateRetrieveView runs after
		/// the three setters. A RetrieveXMLView is what makes ReportDocument.Answer return the
		/// rendered text.
		/// </summary>
		private static RetrieveData XmlView()
		{
			RetrieveData retrieveData = new RetrieveData();
			retrieveData.SetOutputFormat(OutputFormatType.XML);
			retrieveData.SetViewType(ViewType.XML);
			retrieveData.SetViewModeType(ViewModeType.DOCUMENT);
			retrieveData.CreateRetrieveView();
			return retrieveData;
		}

		/// <summary>
		/// The host's part: a user, a folder F1 with a sub-folder and the document D1, rights on it,
		/// and D1's report with a Country prompt and a Time hierarchy.
		/// </summary>
		private static void FillServer(Server server)
		{
			server.Users["alice"] = "secret";
			// A null parent puts F1 at the top. F1 must be added before the objects that name it
			// as their parent.
			server.AddCatalogObject(null, new BICatalogObject { UID = "F1", CUID = "AaF1", Name = "Sales", ObjectType = "Folder" });
			server.AddCatalogObject("F1", new BICatalogObject { UID = "F2", CUID = "AaF2", Name = "Archive", ObjectType = "Folder" });
			server.AddCatalogObject("F1", new Document { UID = "D1", CUID = "AaD1", Name = "Sales by country", ObjectType = "Webi", FileType = "Webi" });
			// Rights are keyed by the UID that GetResourceRights is later called with.
			server.Rights["D1"] = new[] { new ResourceRight { Name = "View", Right = true }, new ResourceRight { Name = "Delete", Right = false } };

			// ActiveBlockID matches the BlockID of the drill path in Main.
			ReportDocument report = new ReportDocument { Name = "Sales by country", ActiveBlockID = "B1" };
			report.Prompts.Add(new BO.PromptInfo
			{
				ID = "P1", Name = "Country", PromptType = BO.PromptType.TEXT, RequireAnswers = true, HasLOV = true,
				LOV = new BO.LOV
				{
					Header = new[] { "Country", "Code" },
					Values = new[] { Row("France", "FR"), Row("Spain", "ES"), Row("Italy", "IT") }
				}
			});
			report.DrillHierarchies.Add(new BO.DrillHierarchy
			{
				ID = "H1", Name = "Time",
				DrillDimensions = new[] { new BO.DrillDimension { ID = "Year", Name = "Year" }, new BO.DrillDimension { ID = "Quarter", Name = "Quarter" } }
			});
			// The document is stored under the same D1 that is its catalog UID and the reference
			// Main passes to GetDocumentInformation.
			server.Documents["D1"] = report;
		}

		/// <summary>
		/// Each argument becomes one column, so GetValInCol(0) reads the first argument and
		/// GetValInCol(1) reads the second.
		/// </summary>
		private static BO.Value Row(params String[] columns)
		{
			return new BO.Value { Columns = columns };
		}
	}
}
