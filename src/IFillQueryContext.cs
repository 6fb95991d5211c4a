using System;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	/// <summary>
	/// Query context ID with its string values, both settable, backed by an SDK object.
	/// </summary>
	[Guid("9FAB57A1-464B-4772-9122-0AC7F48B64F0")]
	public interface IFillQueryContext : IBOInstance
	{
		string ID
		{
			get;
			set;
		}
		
		string[] Values
		{
			get;
			set;
		}
	}
}
