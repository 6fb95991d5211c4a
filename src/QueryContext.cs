/*
 * Read-only view of one proxy QueryContext. It passes the UID, current values and previous values
 * through unchanged, and BOInstance hands back the proxy object itself.
 */
using System;
using BOQueryContext = BusinessObjects.DSWS.ReportEngine.QueryContext;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	[ComVisible(false)]
	public class QueryContext : IQueryContext, IBOInstance
	{
		private BOQueryContext boQueryContext;

		public QueryContext(BOQueryContext boQueryContext)
		{
			this.boQueryContext = boQueryContext;
		}

		public String[] PriviousValues
		{
			get
			{
				return boQueryContext.PreviousValues;
			}
		}

		public String UID
		{
			get
			{
				return boQueryContext.UID;
			}
		}

		public String[] Values
		{
			get
			{
				return boQueryContext.Values;
			}
		}

		public object BOInstance
		{
			get
			{
				return boQueryContext;
			}
		}
	}
}
