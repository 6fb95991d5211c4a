using System;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	/// <summary>
	/// Navigation request of GetDocumentInformation; ReportEngineService does not send it.
	/// </summary>
	[Guid("75C4A8ED-821B-4FA5-977B-7861B1C651E9")]
	public interface INavigate
	{
	}
}
