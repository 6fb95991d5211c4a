using System;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	/// <summary>
	/// Declares the catalog-object contract and the enums that the catalog service and the
	/// exceptions use. CatalogSortType names must match the SDK sort names, because GetCatalog
	/// converts them by name; BOInstanceRetrievalType is mapped by a switch instead.
	/// </summary>
	[Guid("D5A6140D-7D0E-4C90-8883-0608A8A083A8")]
	public interface ICatalogObject
	{
		string Author {get;}

		string CreationDate {get;}

		string Description {get;}

		string ObjectType {get;}

		string Keywords {get;}

		string Name {get;}

		string UID {get;}

		string CUID {get;}

		int Children {get;}
	}

	[Guid("71780936-E428-4b90-A0B5-B6AF7C074760")]
	public enum CatalogSortType
	{	
		NONE = 0,
		UIDASC = 1,
		NAMEASC = 2,
		AUTHORASC = 3,
		DATEASC = 4,
		UIDDESC = 5,
		NAMEDESC = 6,
		AUTHORDESC = 7,
		DATEDESC = 8
	}

	[Guid("A7717353-B814-478b-9682-022826B3C67E")]
	public enum BOInstanceRetrievalType
	{
		INSTANCEONLY = 0,
		WITHOUTINSTANCE = 1,
		ALL =2
	}

	/// <summary>
	/// Each service sets one of these on a WSException so that callers can tell which operation
	/// failed.
	/// </summary>
	[Guid("CB9F07A7-7860-4560-B777-22FF3FCB5AB9")]
	public enum ErrorMessageID
	{
		Login = 1000,
		GetDocumentInfo = 1001,
		GetService = 1002,
		ChangePassword = 1003,
		ResetTimeOut = 1004,
		Logout = 1005,
		GetCatalog = 1006,
		GetResourceRight = 1007
	}

}
