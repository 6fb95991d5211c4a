// Stand-in for the DSWS web-services SDK and its server: the catalog service and its objects,
// written from what src/ calls. See README.md.
using System;
using System.Collections.Generic;
using System.Linq;

namespace BusinessObjects.DSWS.BICatalog
{
	public enum InstanceRetrievalType
	{
		CNSTINSTANCEONLY,
		CNSTWITHOUTINSTANCE,
		CNSTALL
	}

	public enum CatalogSortType
	{
		NONE,
		UIDASC,
		NAMEASC,
		AUTHORASC,
		DATEASC,
		UIDDESC,
		NAMEDESC,
		AUTHORDESC,
		DATEDESC
	}

	/// <summary>
	/// A named value asked for by name in GetCatalog.
	/// </summary>
	public class ObjectProperty
	{
		public Object Value { get; set; }
	}

	/// <summary>
	/// One right on a catalog object and whether it is granted.
	/// </summary>
	public class ResourceRight
	{
		public String Name { get; set; }
		public bool Right { get; set; }
	}

	/// <summary>
	/// A catalog entry: a folder, a favourite folder or, as Document, a document.
	/// </summary>
	public class BICatalogObject
	{
		public String UID { get; set; }
		public String CUID { get; set; }
		public String Name { get; set; }
		public String Author { get; set; }
		public DateTime CreationDate { get; set; }
		public String Description { get; set; }
		public String Keywords { get; set; }
		public String ObjectType { get; set; }
		public ObjectProperty[] ObjectProperties { get; set; }

		/// <summary>
		/// A copy that carries the properties one answer asked for.
		/// </summary>
		internal BICatalogObject WithProperties(ObjectProperty[] properties)
		{
			BICatalogObject copy = (BICatalogObject)MemberwiseClone();
			copy.ObjectProperties = properties;
			return copy;
		}
	}

	public class Document : BICatalogObject
	{
		public String FileType { get; set; }
		public String MimeType { get; set; }
		public bool Instance { get; set; }
		public String InstanceStatus { get; set; }
		public bool HasDocumentInstance { get; set; }
		public String LastSuccessfullInstance { get; set; }
	}

	/// <summary>
	/// The catalog service, bound to one session.
	/// </summary>
	public class BICatalog
	{
		private readonly Session.Session session;

		private BICatalog(Session.Session session)
		{
			this.session = session;
		}

		/// <summary>
		/// Binds to the session; the URL must be the one the session's server advertises.
		/// </summary>
		public static BICatalog GetInstance(Session.Session session, String url)
		{
			session.CheckServiceURL("BICatalog", url);
			return new BICatalog(session);
		}

		/// <summary>
		/// The objects under uid: its children, and with each further level of depth one more
		/// level of descendants; only the types named (null: all; "Documents": every document) and
		/// the instances asked for, in the order of the sorts, each with the properties named
		/// (SI_CUID, SI_CHILDREN). Rights are not read.
		/// </summary>
		public BICatalogObject[] GetCatalog(String uid, int depth, CatalogSortType[] sorts, String[] objectTypes,
			String[] resourceRightNames, String[] objectPropertyNames, InstanceRetrievalType instanceRetrieval)
		{
			DswsStandIn.Server server = session.OpenServer();
			server.CatalogObject(uid);
			List<BICatalogObject> found = new List<BICatalogObject>();
			Collect(server, uid, depth, found);
			IEnumerable<BICatalogObject> answer = found.Where(o => IsOfType(o, objectTypes) && IsRetrieved(o, instanceRetrieval));
			// A stable sort by each key from the last to the first leaves the first key foremost.
			for (int i = (sorts == null) ? -1 : sorts.Length - 1; i >= 0; i--)
				answer = Sort(answer, sorts[i]);
			return answer.Select(o => o.WithProperties(Properties(server, o, objectPropertyNames))).ToArray();
		}

		/// <summary>
		/// The folders under uid, by the depth rule of GetCatalog.
		/// </summary>
		public BICatalogObject[] GetFolderList(String uid, int depth, CatalogSortType[] sorts,
			String[] resourceRightNames, String[] objectPropertyNames)
		{
			return GetCatalog(uid, depth, sorts, new String[] { "Folder" }, resourceRightNames, objectPropertyNames,
				InstanceRetrievalType.CNSTALL);
		}

		public ResourceRight[] GetResourceRights(String uid)
		{
			DswsStandIn.Server server = session.OpenServer();
			server.CatalogObject(uid);
			ResourceRight[] rights;
			return server.Rights.TryGetValue(uid, out rights) ? rights : new ResourceRight[0];
		}

		private static void Collect(DswsStandIn.Server server, String uid, int depth, List<BICatalogObject> found)
		{
			foreach (BICatalogObject child in server.ChildrenOf(uid))
			{
				found.Add(child);
				if (depth > 0)
					Collect(server, child.UID, depth - 1, found);
			}
		}

		private static bool IsOfType(BICatalogObject catalogObject, String[] objectTypes)
		{
			return objectTypes == null || objectTypes.Contains(catalogObject.ObjectType)
				|| (catalogObject is Document && objectTypes.Contains("Documents"));
		}

		private static bool IsRetrieved(BICatalogObject catalogObject, InstanceRetrievalType instanceRetrieval)
		{
			bool instance = catalogObject is Document && ((Document)catalogObject).Instance;
			switch (instanceRetrieval)
			{
				case InstanceRetrievalType.CNSTINSTANCEONLY:
					return instance;
				case InstanceRetrievalType.CNSTWITHOUTINSTANCE:
					return !instance;
				default:
					return true;
			}
		}

		private static IEnumerable<BICatalogObject> Sort(IEnumerable<BICatalogObject> objects, CatalogSortType sort)
		{
			Func<BICatalogObject, Object> key;
			switch (sort)
			{
				case CatalogSortType.UIDASC:
				case CatalogSortType.UIDDESC:
					key = o => o.UID;
					break;
				case CatalogSortType.NAMEASC:
				case CatalogSortType.NAMEDESC:
					key = o => o.Name;
					break;
				case CatalogSortType.AUTHORASC:
				case CatalogSortType.AUTHORDESC:
					key = o => o.Author;
					break;
				case CatalogSortType.DATEASC:
				case CatalogSortType.DATEDESC:
					key = o => o.CreationDate;
					break;
				default:
					return objects;
			}
			return sort.ToString().EndsWith("DESC")
				? objects.OrderByDescending(key, Comparer<Object>.Default)
				: objects.OrderBy(key, Comparer<Object>.Default);
		}

		private static ObjectProperty[] Properties(DswsStandIn.Server server, BICatalogObject catalogObject, String[] names)
		{
			if (names == null || names.Length == 0)
				return null;
			ObjectProperty[] properties = new ObjectProperty[names.Length];
			for (int i = 0; i < names.Length; i++)
			{
				properties[i] = new ObjectProperty();
				if (names[i] == "SI_CUID")
					properties[i].Value = catalogObject.CUID;
				else if (names[i] == "SI_CHILDREN")
					properties[i].Value = server.ChildrenOf(catalogObject.UID).Count;
			}
			return properties;
		}
	}
}
