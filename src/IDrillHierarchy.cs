using System;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	/// <summary>
	/// Read-only hierarchy with an ID, a name and its drill dimensions.
	/// </summary>
	[Guid("878A21C1-1099-4257-9D23-B6C8AF4E49AE")]
	public interface IDrillHierarchy
	{	
		String ID
		{
			get;
		}
		
		String Name
		{
			get; 
		}

		IDrillDimensions DrillDimensions
		{
			get; 
		}
	}
}
