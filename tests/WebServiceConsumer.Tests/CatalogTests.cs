/*
 * Checks the catalog service over a small tree: F holds Sub, Fav, Alpha and Beta, and Sub holds
 * Instance and Deep. xUnit runs the constructor once for every test, so each test builds this tree
 * afresh on a new URL from StandIn.NewServerURL. The constructor then logs in and keeps the
 * service that GetAssociatedService gives. Add sets every object's UID and Name to its label and
 * its CUID to "C-" plus the label, so the tests can match results by label.
 */
using System;
using System.Linq;
using BusinessObjects.DSWS.BICatalog;
using DswsStandIn;
using WebServiceConsumer;
using Xunit;

namespace WebServiceConsumer.Tests
{
	/// <summary>
	/// BICatalogService as GetAssociatedService gives it, over the catalog
	/// F { Sub { Instance, Deep }, Fav, Alpha, Beta }.
	/// </summary>
	public class CatalogTests
	{
		private readonly IBICatalogService catalog;

		public CatalogTests()
		{
			String url = StandIn.NewServerURL();
			Server server = Server.At(url);
			server.Users["alice"] = "secret";
			// Parents must be added before their children, because each child names its parent by
			// UID.
			Add(server, null, new BICatalogObject(), "F", "Folder");
			Add(server, "F", new BICatalogObject(), "Sub", "Folder");
			Add(server, "F", new BICatalogObject(), "Fav", "FavoriteFolder");
			Add(server, "F", new Document { FileType = "Webi" }, "Alpha", "Webi");
			Add(server, "F", new Document { FileType = "Pdf" }, "Beta", "Pdf");
			Add(server, "Sub", new Document { FileType = "Pdf", Instance = true }, "Instance", "Pdf");
			Add(server, "Sub", new BICatalogObject(), "Deep", "Folder");
			// Delete keeps the default value of Right. The test below expects it to count as
			// present but refused.
			server.Rights["Alpha"] = new[] { new ResourceRight { Name = "View", Right = true }, new ResourceRight { Name = "Delete" } };

			SessionService session = new SessionService();
			session.Login(url, "cms", "alice", "secret", "secEnterprise");
			catalog = (IBICatalogService)session.GetAssociatedService(ServiceType.BICatalogType);
		}

		private static void Add(Server server, String parentUID, BICatalogObject catalogObject, String name, String type)
		{
			catalogObject.UID = name;
			catalogObject.CUID = "C-" + name;
			catalogObject.Name = name;
			catalogObject.ObjectType = type;
			server.AddCatalogObject(parentUID, catalogObject);
		}

		private static String[] Names(Object[] catalogObjects)
		{
			// Each result is cast to ICatalogObject, so any entry of another type would throw here
			// and fail the test.
			return catalogObjects.Select(o => ((ICatalogObject)o).Name).ToArray();
		}

		[Fact]
		public void SimpleGetCatalogListsFoldersAndDocuments()
		{
			Object[] found = catalog.SimpleGetCatalog("F");

			// The expected order is the order in which the objects were added. Sub reports 2
			// children, Instance and Deep.
			Assert.Equal(new[] { "Sub", "Fav", "Alpha", "Beta" }, Names(found));
			Assert.Equal(new[] { "C-Sub", "C-Fav", "C-Alpha", "C-Beta" }, found.Select(o => ((ICatalogObject)o).CUID));
			Assert.Equal(new[] { 2, 0, 0, 0 }, found.Select(o => ((ICatalogObject)o).Children));
			Assert.IsNotAssignableFrom<IBIDocument>(found[0]);
			// Description is never set in Add, so it is expected to stay null.
			Assert.Null(((ICatalogObject)found[0]).Description);
			Assert.Equal("Webi", ((IBIDocument)found[2]).FileType);
		}

		[Fact]
		public void SimpleGetCatalogOfAnEmptyFolderIsNull()
		{
			// An empty folder is expected to give null rather than an empty array.
			Assert.Null(catalog.SimpleGetCatalog("Deep"));
		}

		[Fact]
		public void GetFolderListGivesOnlyTheFolders()
		{
			// Only the type "Folder" counts: Fav has the type FavoriteFolder and is left out, and
			// Sub's children are below depth 0.
			Assert.Equal(new[] { "Sub" }, Names(catalog.GetFolderList("F")));
		}

		[Fact]
		public void GetCatalogHonoursDepthSortTypesAndInstances()
		{
			String[] properties = { "SI_CUID", "SI_CHILDREN" };
			CatalogSortType[] byName = { CatalogSortType.NAMEDESC };

			ICatalogObject[] all = catalog.GetCatalog("F", 1, byName, null, null, properties, BOInstanceRetrievalType.ALL);

			// Depth 1 reaches Sub's children, and NAMEDESC sorts all six names in descending
			// order. Sub comes first and reports 2 children.
			Assert.Equal(new[] { "Sub", "Instance", "Fav", "Deep", "Beta", "Alpha" }, Names(all));
			Assert.Equal(2, all[0].Children);
			Assert.Equal(new[] { "Sub", "Fav", "Alpha", "Beta" },
				Names(catalog.GetCatalog("F", 0, null, null, null, properties, BOInstanceRetrievalType.ALL)));
			// INSTANCEONLY keeps just the document that was added with Instance set to true.
			Assert.Equal(new[] { "Instance" },
				Names(catalog.GetCatalog("F", 1, null, null, null, null, BOInstanceRetrievalType.INSTANCEONLY)));
			// With the type filter set to Folder, only Sub and its child Deep remain.
			Assert.Equal(new[] { "Sub", "Deep" },
				Names(catalog.GetCatalog("F", 1, null, new[] { "Folder" }, null, null, BOInstanceRetrievalType.WITHOUTINSTANCE)));
		}

		[Fact]
		public void GetResourceRightsAnswersGrantedAndRefusedRights()
		{
			IResourceRights rights = catalog.GetResourceRights("Alpha");

			// Contains is checked first, so GetValue is read only for rights that have an entry.
			Assert.True(rights.Contains("View") && rights.GetValue("View"));
			Assert.True(rights.Contains("Delete") && !rights.GetValue("Delete"));
			Assert.False(rights.Contains("Edit"));
		}

		[Fact]
		public void AnUnknownUIDGivesCatalogAndRightErrors()
		{
			WSException ex = Assert.Throws<WSException>(() => catalog.SimpleGetCatalog("nothing"));
			// Each failing call reports the ErrorMessageID of its own operation: GetCatalog for
			// both catalog reads and GetResourceRight for rights.
			Assert.Equal(ErrorMessageID.GetCatalog, ex.ErrorMessageID);
			Assert.Equal(ErrorMessageID.GetCatalog,
				Assert.Throws<WSException>(() => catalog.GetCatalog("nothing", 0, null, null, null, null, BOInstanceRetrievalType.ALL)).ErrorMessageID);
			Assert.Equal(ErrorMessageID.GetResourceRight,
				Assert.Throws<WSException>(() => catalog.GetResourceRights("nothing")).ErrorMessageID);
		}
	}
}
