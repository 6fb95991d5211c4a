using System;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	/// <summary>
	/// A rendered view of a document; IXmlView is the kind that scripts can read.
	/// </summary>
	[Guid("292A0F49-620B-4CEF-8D45-20537EFAF59D")]
	public interface IWSView
	{
	}
}
