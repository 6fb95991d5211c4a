using System;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	/// <summary>
	/// Catalog object with document-specific details; BICatalogService wraps each SDK Document it
	/// receives in a BIDocument that implements this.
	/// </summary>
	[Guid("06DB89BF-BB5C-4124-9784-2C8ACE1E7868")]
	public interface IBIDocument : ICatalogObject
	{
		bool HasDocumentInstance
		{
			get;
		}

		string FileType
		{
			get;
		}

		bool Instance
		{
			get;
		}

		string InstanceStatus
		{
			get;
		}

		string LastSuccessfullInstance
		{
			get;
		}

		string MimeType
		{
			get;
		}
	}
}
