// Stand-in for the DSWS web-services SDK and its server: the catalog service and its objects,
// written from what src/ calls. See README.md.
using System;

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

		public BICatalogObject[] GetCatalog(String uid, int depth, CatalogSortType[] sorts, String[] objectTypes,
			String[] resourceRightNames, String[] objectPropertyNames, InstanceRetrievalType instanceRetrieval)
		{
			throw new NotImplementedException();
		}

		public BICatalogObject[] GetFolderList(String uid, int depth, CatalogSortType[] sorts,
			String[] resourceRightNames, String[] objectPropertyNames)
		{
			throw new NotImplementedException();
		}

		public ResourceRight[] GetResourceRights(String uid)
		{
			throw new NotImplementedException();
		}
	}
}
