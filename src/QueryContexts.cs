/*
 * Indexed, read-only view over a proxy QueryContext array. The element at each index is wrapped in
 * a new QueryContext on every read, and Count is the array's length.
 */
using BOQueryContext = BusinessObjects.DSWS.ReportEngine.QueryContext;
using BOQueryContexts = BusinessObjects.DSWS.ReportEngine.QueryContexts;

using System.Runtime.InteropServices;
namespace WebServiceConsumer
{
	[ComVisible(false)]
	public class QueryContexts : IQueryContexts
	{
		public BOQueryContext[] boQueryContexts;

		public QueryContexts(BOQueryContext[] boQueryContexts)
		{
			this.boQueryContexts = boQueryContexts;
		}
		public int Count
		{
			get
			{
				return boQueryContexts.Length;
			}
		}

		public IQueryContext this[int index]
		{
			get
			{
				return new QueryContext(boQueryContexts[index]);
			}
		}
	}
}
