/*
 * Wraps the ReportEngine drill information for a document. Its hierarchy array and free-dimension
 * array become DrillHierarchies and DrillDimensions views, built anew on each read.
 */
using System;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	[ComVisible(false)]
	[Guid("85F8B6D4-189F-4dbb-AADD-53BE5528E633")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class DrillInfo : IDrillInfo
	{
		/// <summary>
		/// Public, so code that holds a DrillInfo can read or replace the proxy object directly.
		/// The getters always read through this field.
		/// </summary>
		public BusinessObjects.DSWS.ReportEngine.DrillInfo drillInfo;

		public DrillInfo(BusinessObjects.DSWS.ReportEngine.DrillInfo drillInfo)
		{
			this.drillInfo = drillInfo;
		}

		public string ActiveBlockID
		{
			get 
			{ 
				return drillInfo.ActiveBlockID; 
			}
			set 
			{ 

			}
		}
		public IDrillHierarchies DrillHierarchies 
		{ 
			get 
			{ 
				return new DrillHierarchies(drillInfo.DrillHierarchies);
			}
			set 
			{ 

			}
		}
		public IDrillDimensions FreeDrillDimensions
		{
			get 
			{ 
				return new DrillDimensions(drillInfo.FreeDrillDimensions);
			}
			set 
			{ 

			}
		}
		public bool WillGoOutOfScope
		{
			get 
			{ 
				return drillInfo.WillGoOutOfScope; 
			}
			set 
			{
			}
		}
	}
}
