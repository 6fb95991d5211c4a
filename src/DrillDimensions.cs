/*
 * Gives indexed, read-only access to an array of ReportEngine drill dimensions. Each index read
 * wraps its element in a new DrillDimension, and Count is the array's length.
 */
using System;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ComVisible(false)]
	[Guid("DB070E86-E13A-4604-AD3A-B5CA4E608AC0")]
	public class DrillDimensions : IDrillDimensions
	{
		BusinessObjects.DSWS.ReportEngine.DrillDimension[] drillDimensions;
		public DrillDimensions(BusinessObjects.DSWS.ReportEngine.DrillDimension[] dimensions)
		{
			drillDimensions = dimensions;
		}

		public int Count
		{
			get 
			{
				return drillDimensions.Length;
			}
		}
		public IDrillDimension this[int index]
		{
			get
			{
				return new DrillDimension(drillDimensions[index]);
			}
		}
	}
}
