/*
 * Presents a ReportEngine drill dimension through IDrillDimension. Ambiguous, ID, InScope and Name
 * read from the wrapped object and write through to it on set.
 */
using System;
using System.Runtime.InteropServices;

 
namespace WebServiceConsumer
{
	[Guid("13D0CB76-6D34-4a9b-A018-1CF396B90CC1")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ComVisible(false)]
	public class DrillDimension : IDrillDimension
	{
		private BusinessObjects.DSWS.ReportEngine.DrillDimension drillDimension;

		public DrillDimension(BusinessObjects.DSWS.ReportEngine.DrillDimension dimension)
		{
			drillDimension = dimension;
		}

		public bool Ambiguous
		{
			get
			{
				return drillDimension.Ambiguous;
			}

			set
			{
				drillDimension.Ambiguous = value;
			}
		}

		public string Description
		{
			get
			{
				return null;
			}

			set
			{
			}
		}

		public string Filter
		{
			get
			{
				return null;
			}

			set
			{
			}
		}

		public string ID
		{
			get
			{
				return drillDimension.ID;
			}

			set
			{
				drillDimension.ID = value;
			}
		}

		public bool InScope
		{
			get
			{
				return drillDimension.InScope;
			}

			set
			{
				drillDimension.InScope = value;
			}
		}

		public string Name
		{
			get
			{
				return drillDimension.Name;
			}

			set
			{
				drillDimension.Name = value;
			}
		}

		/// <summary>
		/// A new RELOV wrapper is made on every read. A dimension without a list of values gives
		/// null rather than an empty wrapper.
		/// </summary>
		public IRELOV LOV
		{
			get
			{
				if(drillDimension.LOV != null)
					return new RELOV(drillDimension.LOV);
				else
					return null;
			}
		}
	}
}
