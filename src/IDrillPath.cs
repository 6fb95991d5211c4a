using System;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{

	/// <summary>
	/// Describes one drill step on a block, with source and target object IDs, hierarchy IDs and
	/// filters as arrays; the operation kind can be set but not read back.
	/// </summary>
	[Guid("3517DF35-52CF-4691-BDFD-09FBF812720A")]
	public interface IDrillPath
	{	
		string BlockID 
		{
			get;
			set;
		}

		DrillOperationType OperationType 
		{
			set;
		}

		string[] Filter
		{
			get;
			set;
		}

		String[] FromObjectID { get; set; }

		String[] HierarchyID { get; set; }

		string[] ToObjectID 
		{
			get;
			set;
		}
	}
}
