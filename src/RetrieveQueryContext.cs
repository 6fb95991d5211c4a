/*
 * Supplies a new proxy RetrieveQueryContext that exposes no settings of its own. BOInstance
 * returns that same object on every read.
 */
using System;
using BORetrieveQueryContext = BusinessObjects.DSWS.ReportEngine.RetrieveQueryContext;

using System.Runtime.InteropServices;
namespace WebServiceConsumer
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("6ECAF21D-0CC6-4ecd-B988-486E99CC2A4D")]
	public class RetrieveQueryContext : IRetrieveQueryContext, IBOInstance
	{
		private BusinessObjects.DSWS.ReportEngine.RetrieveQueryContext boRetrieveQueryContext;

		public RetrieveQueryContext()
		{
			boRetrieveQueryContext = new BusinessObjects.DSWS.ReportEngine.RetrieveQueryContext();
		}

		public object BOInstance
		{
			get
			{
				return boRetrieveQueryContext;
			}
		}
	}
}
