/*
 * Exposes a fixed array of ReportEngine drill hierarchies as IDrillHierarchies. Count comes from
 * the array length, and each index read builds a fresh DrillHierarchy wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	[Guid("1E9FB0C2-AA6D-43f6-82C3-043CB76C2BE5")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ComVisible(false)]
	public class DrillHierarchies : IDrillHierarchies
	{
		BusinessObjects.DSWS.ReportEngine.DrillHierarchy[] drillHierarchies;
		public DrillHierarchies(BusinessObjects.DSWS.ReportEngine.DrillHierarchy[] hierarchies)
		{
			drillHierarchies = hierarchies;
		}

		public int Count 
		{ 
			get 
			{ 
				return drillHierarchies.Length; 
			}
		}

		public void Add(IDrillHierarchy hierarchy)
		{
		}

		public void Clear()
		{
		}
		/// <summary>
		/// Indexes straight into the array, so an index outside 0 to Count-1 throws
		/// IndexOutOfRangeException.
		/// </summary>
		public IDrillHierarchy this[int index]
		{
			get 
			{
				return new DrillHierarchy(drillHierarchies[index]);
			}
		}
	}
}
