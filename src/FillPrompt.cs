/*
 * Answers one prompt. ID names the prompt, and Values takes an IPromptValues whose BOInstance
 * array is stored in the proxy FillPrompt.
 */
using System;
using BOFillPrompt = BusinessObjects.DSWS.ReportEngine.FillPrompt;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	[Guid("88750861-729F-4d94-B1A3-34EE22826E2C")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class FillPrompt : IFillPrompt, IBOInstance
	{
		private BOFillPrompt boFillPrompt;

		public FillPrompt()
		{
			boFillPrompt = new BOFillPrompt();
		}

		public String ID
		{
			set
			{
				boFillPrompt.ID = value;
			}
		}

		public IPromptValues Values
		{
			set
			{
				// The as cast gives null when BOInstance is not a PromptValue array. PromptValues
				// supplies exactly that type.
				boFillPrompt.Values = value.BOInstance as BusinessObjects.DSWS.ReportEngine.PromptValue[];
			}
		}

		public object BOInstance
		{
			get
			{
				return boFillPrompt;
			}
		}
	}
}
