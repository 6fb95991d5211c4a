/*
 * Indexed view over the value rows of a list of values. Each index read creates a new REValue
 * wrapper.
 */
using System;
using BOValue = BusinessObjects.DSWS.ReportEngine.Value;

using System.Runtime.InteropServices;
namespace WebServiceConsumer
{
	[Guid("89F9DED2-607D-4c94-80DF-EEB3E7589152")]
	[ComVisible(false)]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class REValues : IREValues
	{
		private BOValue[] values; 

		public REValues(BOValue[] vals)
		{
			this.values = vals;
		}

		public int Count
		{
			get
			{
				// A null rows array counts as empty, so callers can loop from 0 to Count without a
				// null check.
				if (values == null)
					return 0;
				else
					return values.Length;
			}
		}

		public IREValue this[int index]
		{
			get { return new REValue(values[index]); }
		}
	}// class REValues
}// namespace WebServiceConsumer
