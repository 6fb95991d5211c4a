/*
 * Carries one query-context answer, an ID and its chosen string values, in a new proxy
 * FillQueryContext. The getters and setters read and write that object, and BOInstance hands it
 * out for FillQueryContexts to collect.
 */
using System;
using BOFillQueryContext = BusinessObjects.DSWS.ReportEngine.FillQueryContext;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	[Guid("192003AB-A3E5-472a-96C4-523AA66E4977")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class FillQueryContext : IFillQueryContext, IBOInstance
	{
		private BOFillQueryContext boFillQueryContext;

		public FillQueryContext()
		{
			boFillQueryContext = new BOFillQueryContext();
		}

		public String ID
		{
			get
			{
				return boFillQueryContext.ID;
			}
			set
			{
				boFillQueryContext.ID = value;
			}
		}

		public String[] Values
		{
			get
			{
				return boFillQueryContext.Values;
			}
			set
			{
				boFillQueryContext.Values = value;
			}
		}

		public object BOInstance
		{
			get 
			{ 
				return boFillQueryContext;
			}
		}
	}
}
