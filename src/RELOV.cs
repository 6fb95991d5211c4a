/*
 * Wraps a proxy list of values. Header and SortedColumnIndex pass through, and Values wraps the
 * value rows in a new REValues on each read.
 */
using System;
using BOLOV = BusinessObjects.DSWS.ReportEngine.LOV;

using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	[ComVisible(false)]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("B303D222-2E4E-4438-BCAD-13A62DADCF90")]
	public class RELOV : IRELOV
	{
		private BOLOV lov;

		public RELOV(BOLOV lov)
		{
			this.lov = lov;
		}

		public IREValues Values
		{
			get
			{
				// REValues treats a null rows array as a Count of zero.
				return new REValues(lov.Values);
			}
		}

		public String[] Header
		{
			get
			{
				return lov.Header;
			}
		}
		public int SortedColumnIndex
		{
			get
			{
				return lov.SortedColumnIndex;
			}
		}
	}
}
