/*
 * Checks the report engine service over one document, sales, that every test builds afresh. Each
 * test gets a new URL, a server holding the user and the document, and a logged-in session whose
 * engine it uses. The tests trace how GetDocumentInformation answers its arguments: what
 * mustFillInfo asks for, which actions are applied and what the retrieve data requests. The
 * expected values follow the rules ReportDocument keeps. A required prompt or query context needs
 * filling until a non-empty answer is stored, and the view is rendered only on Drill or Refresh,
 * or on the first request when none exists yet.
 */
using System;
using BusinessObjects.DSWS;
using DswsStandIn;
using WebServiceConsumer;
using Xunit;
using BO = BusinessObjects.DSWS.ReportEngine;

namespace WebServiceConsumer.Tests
{
	/// <summary>
	/// ReportEngineService as GetAssociatedService gives it, over a document
	/// "sales" with prompts Country (a LOV of three rows) and Period (a range default), a query
	/// context and a Time hierarchy to drill.
	/// </summary>
	public class ReportEngineTests
	{
		/// <summary>
		/// Field initializers run before the constructor body, so url is already set when the
		/// constructor fills the server.
		/// </summary>
		private readonly String url = StandIn.NewServerURL();
		private readonly SessionService session = new SessionService();
		private readonly IReportEngineService engine;

		public ReportEngineTests()
		{
			Server server = Server.At(url);
			server.Users["alice"] = "secret";
			ReportDocument sales = new ReportDocument { Name = "Sales", ActiveBlockID = "B1" };
			// Constrained is true only on P1, which gives P1 a LOV in CONSTRAINED mode and leaves
			// P2 without one.
			sales.Prompts.Add(new BO.PromptInfo
			{
				ID = "P1", Name = "Country", PromptType = BO.PromptType.TEXT, RequireAnswers = true, Constrained = true,
				LOV = Lov("France", "Spain", "Italy")
			});
			sales.Prompts.Add(new BO.PromptInfo
			{
				ID = "P2", Name = "Period", PromptType = BO.PromptType.DATE, RequireAnswers = true, LOV = Lov("2025"),
				DefaultValues = new BO.PromptValue[] { new BO.RangePromptValue { StartValue = "2025-01-01", EndValue = "2025-12-31" } },
				MinValue = new BO.DiscretePromptValue { Value = "2000-01-01" }
			});
			// No answer is stored for Q1, so MustFillQueryContexts starts out true.
			sales.QueryContexts.Add(new BO.QueryContext { UID = "Q1", Values = new[] { "Orders", "Invoices" } });
			sales.DrillHierarchies.Add(new BO.DrillHierarchy
			{
				ID = "H1", Name = "Time",
				DrillDimensions = new[] { new BO.DrillDimension { ID = "Year", LOV = Lov("2025") }, new BO.DrillDimension { ID = "Quarter", LOV = Lov("Q1") } }
			});
			// Region belongs to no hierarchy and comes back in FreeDrillDimensions.
			sales.FreeDrillDimensions.Add(new BO.DrillDimension { ID = "Region" });
			server.Documents["sales"] = sales;
			session.Login(url, "cms", "alice", "secret", "secEnterprise");
			engine = (IReportEngineService)session.GetAssociatedService(ServiceType.ReportEngineType);
		}

		/// <summary>
		/// Every row gets a second column made of its first two letters in upper case, so Spain
		/// gives SP. A row shorter than two characters would make Substring throw.
		/// </summary>
		private static BO.LOV Lov(params String[] rows)
		{
			return new BO.LOV
			{
				Header = new[] { "Name", "Code" },
				Values = Array.ConvertAll(rows, row => new BO.Value { Columns = new[] { row, row.Substring(0, 2).ToUpper() } })
			};
		}

		/// <summary>
		/// With no IDs given, SelectPrompts stays null, which ReportDocument.PromptInfos reads as
		/// every prompt. IDs that are given limit both the prompts returned and, in SELECTED mode,
		/// the LOVs.
		/// </summary>
		private static RetrieveMustFillInfo PromptsRequest(PromptLOVRetrievalMode mode, params String[] selected)
		{
			RetrievePromptsInfo prompts = new RetrievePromptsInfo();
			prompts.PromptLOVRetrievalMode = mode;
			prompts.SelectPrompts = (selected.Length > 0) ? selected : null;
			RetrieveMustFillInfo mustFillInfo = new RetrieveMustFillInfo();
			mustFillInfo.RetrievePromptsInfo = prompts;
			return mustFillInfo;
		}

		/// <summary>
		/// Matches the helper in Program: a new RetrieveData asking for the XML view of the
		/// document.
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

		[Fact]
		public void OpenADocument()
		{
			// All four requests are null, so only the name, the reference and the two flags are
			// filled. Both flags are true because nothing has been answered yet.
			IDocumentInformation information = engine.GetDocumentInformation("sales", null, null, null, null);

			Assert.Equal("Sales", information.Name);
			Assert.Equal("sales", information.DocumentReference);
			Assert.True(information.MustFillPrompts);
			Assert.True(information.MustFillQueryContexts);
		}

		[Fact]
		public void AnUnknownReferenceGivesTheServersError()
		{
			// xUnit's Assert.Throws matches the exact type, so a plain Exception is expected here,
			// not a WSException. The server's error travels as its inner DSWSException.
			Exception ex = Assert.Throws<Exception>(() => engine.GetDocumentInformation("nothing", null, null, null, null));

			Assert.Equal(Server.NotFound, Assert.IsType<DSWSException>(ex.InnerException).ID);
		}

		[Fact]
		public void ReadThePrompts()
		{
			IPromptInfos prompts = engine.GetDocumentInformation("sales", PromptsRequest(PromptLOVRetrievalMode.ALL), null, null, null).PromptInfo;

			Assert.Equal(2, prompts.Count);
			Assert.Equal(PromptType.TEXT, prompts[0].PromptType);
			Assert.Equal(new[] { "Name", "Code" }, prompts[0].LOV.Header);
			Assert.Equal(3, prompts[0].LOV.Values.Count);
			// Row 1 is Spain, and column 1 holds its two-letter code.
			Assert.Equal("SP", prompts[0].LOV.Values[1].GetValInCol(1));
			IRangePromptValue period = Assert.IsAssignableFrom<IRangePromptValue>(prompts[1].DefaultValues[0]);
			Assert.Equal("2025-12-31", period.EndValue);
			Assert.Equal("2000-01-01", ((IDiscretePromptValue)prompts[1].MinValue).Value);
			// Nothing has been stored for P2, so Stored gives null rather than an empty array.
			Assert.Null(prompts[1].PreviousValues);
		}

		[Fact]
		public void LOVModesGiveALOVOnlyWhereTheyShould()
		{
			// NONE reaches the default branch of HasLOVFor, so neither prompt gets a LOV.
			IPromptInfos none = engine.GetDocumentInformation("sales", PromptsRequest(PromptLOVRetrievalMode.NONE), null, null, null).PromptInfo;
			// Selecting P2 filters the prompts down to it alone, and SELECTED mode then gives it
			// its LOV.
			IPromptInfos selected = engine.GetDocumentInformation("sales", PromptsRequest(PromptLOVRetrievalMode.SELECTED, "P2"), null, null, null).PromptInfo;
			IPromptInfos constrained = engine.GetDocumentInformation("sales", PromptsRequest(PromptLOVRetrievalMode.CONSTRAINED), null, null, null).PromptInfo;
			// The new RetrievePromptsInfo replaces the one PromptsRequest built. Its LOV for P2
			// comes from ReturnLOVOnMustFillPrompts, because P2 is required and still unanswered.
			RetrieveMustFillInfo mustFill = PromptsRequest(PromptLOVRetrievalMode.NONE);
			RetrievePromptsInfo onMustFill = new RetrievePromptsInfo();
			onMustFill.ReturnLOVOnMustFillPrompts = true;
			mustFill.RetrievePromptsInfo = onMustFill;

			Assert.True(none[0].LOV == null && none[1].LOV == null);
			Assert.Equal("Period", selected[0].Name);
			Assert.NotNull(selected[0].LOV);
			Assert.Equal(1, selected.Count);
			Assert.True(constrained[0].LOV != null && constrained[1].LOV == null);
			Assert.NotNull(engine.GetDocumentInformation("sales", mustFill, null, null, null).PromptInfo[1].LOV);
		}

		[Fact]
		public void ReadTheQueryContexts()
		{
			RetrieveMustFillInfo mustFillInfo = new RetrieveMustFillInfo();
			// A non-null RetrieveQueryContext is all that is needed to get the query contexts
			// back.
			mustFillInfo.RetrieveQueryContext = new RetrieveQueryContext();

			IQueryContexts contexts = engine.GetDocumentInformation("sales", mustFillInfo, null, null, null).QueryContexts;

			Assert.Equal(1, contexts.Count);
			Assert.Equal("Q1", contexts[0].UID);
			Assert.Equal(new[] { "Orders", "Invoices" }, contexts[0].Values);
		}

		[Fact]
		public void AnswerPromptsAndQueryContextsAndRefresh()
		{
			DiscretePromptValue france = new DiscretePromptValue();
			france.Value = "France";
			RangePromptValue year = new RangePromptValue();
			year.StartValue = "2026-01-01";
			year.EndValue = "2026-12-31";
			FillPrompts fillPrompts = new FillPrompts();
			foreach (Tuple<String, IPromptValue> answer in new[] { Tuple.Create("P1", (IPromptValue)france), Tuple.Create("P2", (IPromptValue)year) })
			{
				PromptValues values = new PromptValues();
				values.Add(answer.Item2);
				FillPrompt fillPrompt = new FillPrompt();
				fillPrompt.ID = answer.Item1;
				fillPrompt.Values = values;
				fillPrompts.Add(fillPrompt);
			}
			FillQueryContext orders = new FillQueryContext();
			orders.ID = "Q1";
			orders.Values = new[] { "Orders" };
			FillQueryContexts fillQueryContexts = new FillQueryContexts();
			fillQueryContexts.Add(orders);
			Actions actions = new Actions();
			actions.Add(fillPrompts);
			actions.Add(fillQueryContexts);
			Actions refresh = new Actions();
			refresh.Add(new Refresh());
			// Merge brings the Refresh into the same Actions. The view assertions below expect it
			// to take effect after both fills.
			actions.Merge(refresh);

			// This first request renders the view with nothing stored, so France cannot appear in
			// it yet.
			String before = ((IXmlView)engine.GetDocumentInformation("sales", null, null, null, XmlView()).View).Content;
			// Prompts are still asked for, with mode NONE, so that PreviousValues comes back with
			// the stored answers.
			IDocumentInformation information = engine.GetDocumentInformation("sales", PromptsRequest(PromptLOVRetrievalMode.NONE), actions, null, XmlView());

			// Both flags turn false once P1, P2 and Q1 each hold a non-empty stored answer.
			Assert.False(information.MustFillPrompts);
			Assert.False(information.MustFillQueryContexts);
			Assert.Equal("France", ((IDiscretePromptValue)information.PromptInfo[0].PreviousValues[0]).Value);
			Assert.Equal("2026-01-01", ((IRangePromptValue)information.PromptInfo[1].PreviousValues[0]).StartValue);
			String content = ((IXmlView)information.View).Content;
			Assert.DoesNotContain("France", before);
			Assert.Contains("<value>France</value>", content);
			// The range element is written with empty content, so XElement prints it as a
			// self-closing element with its start and end attributes.
			Assert.Contains("<range start=\"2026-01-01\" end=\"2026-12-31\" />", content);
			Assert.Contains("<value>Orders</value>", content);
		}

		[Fact]
		public void RetrieveDataGivesTheXmlViewAndABinaryOneIsNull()
		{
			IDocumentInformation information = engine.GetDocumentInformation("sales", null, null, null, XmlView());
			RetrieveData pdf = new RetrieveData();
			pdf.SetOutputFormat(OutputFormatType.PDF);
			pdf.SetViewType(ViewType.BINARY);
			// A PDF output with a BINARY view type is the non-XML request whose View the test
			// expects to be null.
			pdf.CreateRetrieveView();

			// Render puts the name attribute first on the report element, so the text starts with
			// it.
			Assert.StartsWith("<report name=\"Sales\">", ((IXmlView)information.View).Content);
			// No drill has happened on this new document, so drill is still inactive.
			Assert.False(information.CurrentReportDrillActive);
			Assert.Null(engine.GetDocumentInformation("sales", null, null, null, pdf).View);
		}

		[Fact]
		public void DrillDownGivesTheDrillStateAndSelectedLOVs()
		{
			DrillPath path = new DrillPath();
			path.BlockID = "B1";
			path.OperationType = DrillOperationType.DOWN;
			path.HierarchyID = new[] { "H1" };
			path.FromObjectID = new[] { "Year" };
			path.ToObjectID = new[] { "Quarter" };
			Drill drill = new Drill();
			drill.ActiveDrill = true;
			drill.ActiveDrillSpecified = true;
			drill.DrillPath = path;
			Actions actions = new Actions();
			actions.Add(drill);
			RetrieveDrillInfo drillInfo = new RetrieveDrillInfo();
			drillInfo.RetrievalMode = DrillLOVRetrievalMode.SELECTED;
			// SELECTED mode with Year listed keeps Year's LOV and drops Quarter's, following the
			// LOV rule in ReportDocument.DrillInfo.
			drillInfo.SelectDrillLOVs = new[] { "Year" };
			RetrieveData retrieveData = XmlView();
			retrieveData.RetrieveDrillInfo = drillInfo;

			IDocumentInformation information = engine.GetDocumentInformation("sales", null, actions, null, retrieveData);

			Assert.True(information.CurrentReportDrillActive);
			// Render writes the attributes in the order block, operation, hierarchy, from, to and
			// filter. The assertion matches the middle run of that order.
			Assert.Contains("operation=\"DOWN\" hierarchy=\"H1\" from=\"Year\" to=\"Quarter\"", ((IXmlView)information.View).Content);
			IDrillHierarchy time = information.DrillInfo.DrillHierarchies[0];
			Assert.Equal("Time", time.Name);
			Assert.Equal("2025", time.DrillDimensions[0].LOV.Values[0].GetValInCol(0));
			Assert.Null(time.DrillDimensions[1].LOV);
			// The expected ActiveBlockID and free dimension are the ones the constructor set on
			// the document.
			Assert.Equal("Region", information.DrillInfo.FreeDrillDimensions[0].ID);
			Assert.Equal("B1", information.DrillInfo.ActiveBlockID);
		}

		[Fact]
		public void AnEndedSessionLogsInAgainWithTheToken()
		{
			session.LoginWithToken(url, StandIn.Token(url, "alice", "secret"));
			IReportEngineService tokenEngine = (IReportEngineService)session.GetAssociatedService(ServiceType.ReportEngineType);
			// This ends the server session behind tokenEngine. The next call is still expected to
			// succeed, because the session was opened with a token it can log in with again.
			session.GetBOSession().Logout();

			Assert.Equal("Sales", tokenEngine.GetDocumentInformation("sales", null, null, null, null).Name);
		}
	}
}
