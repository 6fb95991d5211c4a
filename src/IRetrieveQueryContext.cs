using System;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	/// <summary>
	/// Asks for the document's query contexts; RetrieveMustFillInfo sends its BOInstance.
	/// </summary>
	[Guid("A1DBF069-691E-487F-B580-809FAB5FC2B0")]
	public interface IRetrieveQueryContext : IBOInstance
	{
	}
}
