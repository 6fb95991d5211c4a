/*
 * Read-only view of one row in a list of values. It exposes the row's column strings and its
 * IsDefault and WasSelected flags.
 */
using System;
using BOValue = BusinessObjects.DSWS.ReportEngine.Value;

using System.Runtime.InteropServices;
namespace WebServiceConsumer
{
	[ComVisible(false)]
	[Guid("FF093E88-23AB-43a8-903C-7C1805E0E1F4")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class REValue : IREValue
	{
		private BOValue val;

		public REValue(BOValue val)
		{
			this.val = val;
		}

		public String[] Columns
		{
			get { return val.Columns; }
		}

		public String GetValInCol(int index)
		{
			// Indexes straight into Columns, so the index is zero-based and must be below the
			// column count.
			return val.Columns[index].ToString();
		}

		public bool IsDefault
		{
			get { return val.IsDefault; }
		}

		public bool WasSelected
		{
			get { return val.WasSelected; }
		}
	}
}
