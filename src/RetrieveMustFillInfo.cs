using System;
using System.Runtime.InteropServices;
using BOE = BusinessObjects.DSWS;

namespace WebServiceConsumer
{
	/// <summary>
	/// Gathers prompt and query-context retrieval requests into one SDK object, which
	/// ReportEngineService passes to the report engine through BOInstance. Each setter stores the
	/// inner SDK object of the wrapper it is given, or null if that object has another type.
	/// </summary>
	[Guid("6FB22210-1DCA-4545-A8C4-880E47483743"), ClassInterface(ClassInterfaceType.None)]
	public class RetrieveMustFillInfo : IRetrieveMustFillInfo, IBOInstance
	{
		private BOE.ReportEngine.RetrieveMustFillInfo boRetrieveMustFillInfo;
		public RetrieveMustFillInfo()
		{
			boRetrieveMustFillInfo = new BOE.ReportEngine.RetrieveMustFillInfo();
		}
		public WebServiceConsumer.IRetrievePromptsInfo RetrievePromptsInfo
		{
			set 
			{
				boRetrieveMustFillInfo.RetrievePromptsInfo = value.BOInstance as BOE.ReportEngine.RetrievePromptsInfo;
			}
		}
		
		public WebServiceConsumer.IRetrieveQueryContext RetrieveQueryContext
		{
			set 
			{
				boRetrieveMustFillInfo.RetrieveQueryContext = value.BOInstance as BOE.ReportEngine.RetrieveQueryContext;
			}
		}

		public object BOInstance 
		{
			get 
			{ 
				return boRetrieveMustFillInfo;
			}
		}
	}
}
