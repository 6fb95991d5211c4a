/*
 * Read-only view of one ReportEngine drill hierarchy. ID and Name pass through, and
 * DrillDimensions wraps the hierarchy's dimension array in a new DrillDimensions on every read, so
 * the results are views over the same array, not copies.
 */
using System;
using System.Runtime.InteropServices;
namespace WebServiceConsumer
{
	[Guid("65A5668F-60B7-45f0-8CB5-6A3DA3D7C938")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ComVisible(false)]
	public class DrillHierarchy : IDrillHierarchy
	{
		private BusinessObjects.DSWS.ReportEngine.DrillHierarchy drillHierarchy;

		public DrillHierarchy(BusinessObjects.DSWS.ReportEngine.DrillHierarchy hierarchy)
		{
			drillHierarchy = hierarchy;
		}
		public string ID
		{
			get 
			{ 
				return drillHierarchy.ID; 
			}
		}
		public string Name
		{
			get 
			{
				return drillHierarchy.Name; 
			}
		}
		public IDrillDimensions DrillDimensions
		{
			get 
			{ 
				return new DrillDimensions(drillHierarchy.DrillDimensions);
			}
		}
	}
}
