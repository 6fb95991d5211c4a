/*
 * Builds the settings for fetching prompt information, kept in a new proxy RetrievePromptsInfo.
 * The LOV retrieval mode is converted between the local and proxy enums by member name in both
 * directions. The two flags and the prompt-ID array pass straight through.
 */
using System;
using BORetrievePromptsInfo = BusinessObjects.DSWS.ReportEngine.RetrievePromptsInfo;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	[Guid("6773EE0C-EECC-497c-89F8-8C583EDD84C0")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class RetrievePromptsInfo : IRetrievePromptsInfo, IBOInstance
	{
		private BORetrievePromptsInfo retrievePromptsInfo;

		public RetrievePromptsInfo()
		{
			retrievePromptsInfo = new BORetrievePromptsInfo();
		}

		public PromptLOVRetrievalMode PromptLOVRetrievalMode
		{
			// Reading converts proxy to local and writing converts local to proxy, both through
			// ToString and Enum.Parse. A value survives the round trip only when both enums share
			// that member name.
			get { return (PromptLOVRetrievalMode)Enum.Parse(typeof(PromptLOVRetrievalMode), retrievePromptsInfo.PromptLOVRetrievalMode.ToString()); }
			set { retrievePromptsInfo.PromptLOVRetrievalMode = (BusinessObjects.DSWS.ReportEngine.PromptLOVRetrievalMode)Enum.Parse(typeof(BusinessObjects.DSWS.ReportEngine.PromptLOVRetrievalMode), value.ToString()); }
		}

		public bool RefreshReturnedLOVs
		{
			get { return retrievePromptsInfo.RefreshReturnedLOVs; }
			set { retrievePromptsInfo.RefreshReturnedLOVs = value; }
		}

		public bool ReturnLOVOnMustFillPrompts
		{
			get { return retrievePromptsInfo.ReturnLOVOnMustFillPrompts; }
			set { retrievePromptsInfo.ReturnLOVOnMustFillPrompts = value; }
		}

		public String[] SelectPrompts
		{
			get { return retrievePromptsInfo.SelectPrompts; }
			// Stores the array reference itself, so changes made to the array after assignment
			// reach the request.
			set { retrievePromptsInfo.SelectPrompts = value; }
		}

		public object BOInstance
		{
			get
			{
				return retrievePromptsInfo;
			}
		}
	}
}
