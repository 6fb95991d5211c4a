/*
 * Groups FillPrompt answers into one action. Add stores them in order, and reading BOInstance
 * builds a proxy FillPrompts whose FillPromptList holds each entry's BOInstance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	[Guid("B1DE2A30-C046-4a9c-B701-F00396A51656")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class FillPrompts : IFillPrompts, IAction, IBOInstance
	{
		ArrayList fillPrompts;

		public FillPrompts()
		{
			fillPrompts = new ArrayList();
		}

		public void Add(IFillPrompt fillPrompt)
		{
			fillPrompts.Add(fillPrompt);
		}

		public void Clear()
		{
			fillPrompts.Clear();
		}

		public int Count
		{
			get
			{
				return fillPrompts.Count;
			}
		}

		public IFillPrompt this[int index]
		{
			get
			{
				return fillPrompts[index] as IFillPrompt;
			}
		}


		public object BOInstance
		{
			get 
			{ 
				// Unlike Actions and FillQueryContexts, an empty list still produces an object,
				// with a zero-length FillPromptList rather than null.
				BusinessObjects.DSWS.ReportEngine.FillPrompt[] response = new BusinessObjects.DSWS.ReportEngine.FillPrompt[this.Count];

				for (int i = 0; i < this.Count; i++)
				{
					// Each entry is cast back to IFillPrompt. An entry whose BOInstance is not a
					// proxy FillPrompt leaves a null slot in the array.
					IFillPrompt fillPrompt = fillPrompts[i] as IFillPrompt;
					response[i] = fillPrompt.BOInstance as BusinessObjects.DSWS.ReportEngine.FillPrompt;
				}

				BusinessObjects.DSWS.ReportEngine.FillPrompts boFillPrompts = new BusinessObjects.DSWS.ReportEngine.FillPrompts();
				boFillPrompts.FillPromptList = response;

				return boFillPrompts;
			}
		}
	}
}
