/*
 * Exposes the SDK's BI catalog calls through COM-facing interfaces. Each public method forwards to
 * a BICatalog proxy that the constructor creates once from a session and a service URL. Where the
 * enum types differ, the method converts its arguments, then wraps the returned SDK objects in
 * CatalogObject or BIDocument wrappers. An SDK DSWSException is rethrown as a WSException tagged
 * with an ErrorMessageID: GetCatalog for the catalog and folder calls, GetResourceRight for
 * rights. SimpleGetCatalog requests the CUID and child-count properties in a fixed order, which
 * CatalogObject reads back by position.
 */
using System;
using System.Runtime.InteropServices;
using BOE = BusinessObjects.DSWS;

namespace WebServiceConsumer
{
	[Guid("C4F7116A-A1F7-41CA-86DB-67E491E702BA")]
	public interface IBICatalogService 
	{
		ICatalogObject[] GetCatalog(String objectUID, int depth, CatalogSortType[] catalogSort, 
									String[] bicatalogObjectType, String[] resourceRightNames, 
									String[] objectPropertyNames, BOInstanceRetrievalType BOInstanceRetrievalType);

		/// <summary>
		/// The array is returned to COM as a SAFEARRAY of IUnknown pointers, so COM clients receive
		/// the wrapper objects as COM objects.
		/// </summary>
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UNKNOWN)]
		object[] SimpleGetCatalog(String objectUID);

		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UNKNOWN)]
		object[] GetFolderList(String objectUID);

		IResourceRights GetResourceRights(String objectUID);

	}
	
	[Guid("BECD474B-61CF-4873-9520-F61C2C522CAD"), ClassInterface(ClassInterfaceType.None), ComVisible(false)]
	public class BICatalogService : IBICatalogService
	{
		/// <summary>
		/// Created once per service instance, so every call below uses the session given to the
		/// constructor.
		/// </summary>
		BOE.BICatalog.BICatalog biCatalog;

		public BICatalogService(BOE.Session.Session session, String biCatalogURL)
		{
			biCatalog = BOE.BICatalog.BICatalog.GetInstance(session, biCatalogURL);
		}

		public WebServiceConsumer.ICatalogObject[] GetCatalog(String objectUID, int depth, CatalogSortType[] catalogSort, 
										String[] bicatalogObjectType, String[] resourceRightNames, 
										String[] objectPropertyNames, 
										BOInstanceRetrievalType BOInstanceRetrievalType)
		{
			try 
			{
				// The sort types share their member names with the SDK's; the instance-retrieval
				// names differ, so they are mapped one by one.
				BOE.BICatalog.CatalogSortType[] sorts = null;
				// A null sort list is passed on as null; otherwise each entry is converted by its
				// name, so NAMEDESC becomes the SDK's NAMEDESC.
				if(catalogSort != null)
				{
					sorts = new BOE.BICatalog.CatalogSortType[catalogSort.Length];
					for (int i=0; i<catalogSort.Length; i++)
						sorts[i] = (BOE.BICatalog.CatalogSortType)Enum.Parse(typeof(BOE.BICatalog.CatalogSortType), catalogSort[i].ToString());
				}
				// ALL, and any value not matched below, keeps this default.
				BOE.BICatalog.InstanceRetrievalType instanceRetrieval = BOE.BICatalog.InstanceRetrievalType.CNSTALL;
				switch (BOInstanceRetrievalType)
				{
					case BOInstanceRetrievalType.INSTANCEONLY:
						instanceRetrieval = BOE.BICatalog.InstanceRetrievalType.CNSTINSTANCEONLY;
						break;
					case BOInstanceRetrievalType.WITHOUTINSTANCE:
						instanceRetrieval = BOE.BICatalog.InstanceRetrievalType.CNSTWITHOUTINSTANCE;
						break;
				}
				BOE.BICatalog.BICatalogObject[] catalogObjects = biCatalog.GetCatalog(objectUID, depth, sorts, 
																bicatalogObjectType, resourceRightNames, 
																objectPropertyNames, instanceRetrieval);
				return WrapCatalogObjects(catalogObjects);
			}
			catch(BOE.DSWSException bex)
			{
				WSException ex = new WSException(bex);
				ex.ErrorMessageID = ErrorMessageID.GetCatalog;
				throw ex;
			}
		}

		public object[] SimpleGetCatalog(String objectUID)
		{
			try 
			{
				String[] bicatalogObjectType = { 
													"Folder", 
													"FavoriteFolder", 
													"Documents" 
												};
				
				// The order matters: CatalogObject reads CUID from index 0 and Children from index
				// 1 of the returned properties.
				String[] objectPropertyNames = { "SI_CUID", 
												 "SI_CHILDREN"};
				// Depth 0, no sorting and no rights names; instances are left out of the result.
				BOE.BICatalog.BICatalogObject[] catalogObjects = biCatalog.GetCatalog(objectUID,
																0, null, 
																bicatalogObjectType, 
																null, objectPropertyNames, 
																BOE.BICatalog.InstanceRetrievalType.CNSTWITHOUTINSTANCE);
				return WrapCatalogObjects(catalogObjects);
			}
			catch(BOE.DSWSException bex)
			{
				WSException ex = new WSException(bex);
				ex.ErrorMessageID = ErrorMessageID.GetCatalog;
				throw ex;
			}
		}

		/// <summary>
		/// Wraps a catalog answer for scripts; SimpleGetCatalog and GetCatalog share it.
		/// </summary>
		private WebServiceConsumer.ICatalogObject[] WrapCatalogObjects(BOE.BICatalog.BICatalogObject[] catalogObjects)
		{
			WebServiceConsumer.ICatalogObject[] retObjects = null;
			int length = catalogObjects.Length;
			// An empty answer yields null rather than an empty array.
			if(length > 0)
			{
				retObjects = new WebServiceConsumer.ICatalogObject[length];
				for (int i=0; i<length; i++)
				{
					// Documents get the richer BIDocument wrapper; every other object becomes a
					// plain CatalogObject.
					if(catalogObjects[i] is BOE.BICatalog.Document)
					{
						BOE.BICatalog.Document document = catalogObjects[i] as BOE.BICatalog.Document;
						retObjects[i] = new BIDocument(document);
					}
					else
						retObjects[i] = new CatalogObject(catalogObjects[i]);
				}
			}
			return retObjects;
		}

		public object[] GetFolderList(String objectUID)
		{
			try 
			{
				
				BOE.BICatalog.BICatalogObject[] catalogObjects = biCatalog.GetFolderList(objectUID, 0, null, null, null);
				object[] retObjects = null;
				int length = catalogObjects.Length;
				if(length > 0)
				{
					// Unlike WrapCatalogObjects, this never checks for documents; the
					// CatalogObject array is held in an object[] through array covariance.
					retObjects = new CatalogObject[length];
					for (int i=0; i<length; i++)
						retObjects[i] = new CatalogObject(catalogObjects[i]);
				}
				return retObjects;
			}
			catch(BOE.DSWSException bex)
			{
				WSException ex = new WSException(bex);
				ex.ErrorMessageID = ErrorMessageID.GetCatalog;
				throw ex;
			}

		}

		public IResourceRights GetResourceRights(String objectUID)
		{
			try 
			{	
				BOE.BICatalog.ResourceRight[] retRight = biCatalog.GetResourceRights(objectUID);
				
				
				IResourceRights resourceRight = null;
				// A null rights answer gives null instead of a wrapper.
				if(retRight != null)   
				{
					resourceRight = new ResourceRights(retRight);
				}
				return resourceRight;
			}
			catch(BOE.DSWSException bex)
			{				
				WSException ex = new WSException(bex);
				ex.ErrorMessageID = ErrorMessageID.GetResourceRight;
				throw ex;
			}
		}
	} 
}
