/*
 * Holds the settings of one drill step in a new ReportEngine DrillPath, and the string and array
 * properties are written straight through to it. Drill takes the inner drillPath field by
 * reference, so changes made after assigning the path still apply to the drill.
 */
using System;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	[Guid("D05DCC17-D7A1-4868-A4B2-1C1046A92C15")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class DrillPath : IDrillPath
	{
		/// <summary>
		/// Drill's DrillPath setter reads this field directly, which is why it is public.
		/// </summary>
		public BusinessObjects.DSWS.ReportEngine.DrillPath drillPath;

		public DrillPath()
		{
			drillPath = new BusinessObjects.DSWS.ReportEngine.DrillPath();
		}

		public string BlockID
		{
			get
			{ 
				return drillPath.BlockID; 
			}

			set
			{ 
				drillPath.BlockID = value; 
			}
		}
		public DrillOperationType OperationType
		{
			set 
			{
				// Maps the local enum to the proxy enum by member name. Enum.Parse of
				// value.ToString() needs every local member name to exist in the proxy enum, and
				// otherwise it throws ArgumentException.
				drillPath.DrillOperationType = (BusinessObjects.DSWS.ReportEngine.DrillOperationType)Enum.Parse(typeof(BusinessObjects.DSWS.ReportEngine.DrillOperationType), value.ToString()); 
			}
		}

		public string[] Filter
		{
			get 
			{ 
				return drillPath.Filter; 
			}

			set 
			{ 
				drillPath.Filter = value; 
			}
		}
		public string[] FromObjectID 
		{ 
			get 
			{ 
				return drillPath.FromObjectID; 
			}

			set 
			{
				drillPath.FromObjectID = value;
			}
		}

		public string[] HierarchyID 
		{ 
			get 
			{
				return drillPath.HierarchyID;
			}

			set 
			{
				drillPath.HierarchyID = value;
			} 
		}

		public string[] ToObjectID 
		{ 
			get 
			{
				return drillPath.ToObjectID; 
			}

			set 
			{ 
				drillPath.ToObjectID = value; 
			} 
		}
	}
}
