/*
 * Collects discrete or range prompt values as IPromptValue. Through BOInstance it turns them into
 * the proxy PromptValue array that FillPrompt.Values stores.
 */
using System;
using System.Collections;

using BOPromptValue = BusinessObjects.DSWS.ReportEngine.PromptValue;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	[Guid("A507A16D-DE8B-4e65-9772-6719DC6451D3")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class PromptValues : IPromptValues, IBOInstance
	{
		ArrayList promptValues;

		public PromptValues()
		{
			promptValues = new ArrayList();
		}

		public PromptValues(IPromptValue[] promptValueArray)
		{
			// The array's elements are copied into the list, so Add here leaves the original array
			// unchanged.
			promptValues = new ArrayList(promptValueArray);
		}

		public void Add(IPromptValue promptValue)
		{
			promptValues.Add(promptValue);
		}

		public void Clear()
		{
			promptValues.Clear();
		}

		public int Count
		{
			get
			{
				return promptValues.Count;
			}
		}

		public IPromptValue this[int index]
		{
			get
			{
				return promptValues[index] as IPromptValue;
			}
		}

		public object BOInstance
		{
			get
			{
				// An empty collection gives a zero-length array, never null. Each slot holds the
				// wrapped proxy object of the matching entry, in insertion order.
				BOPromptValue[] response = new BOPromptValue[this.Count];
				for (int i = 0; i < this.Count; i++)
				{
					IPromptValue promptValue = promptValues[i] as IPromptValue;
					response[i] = promptValue.BOInstance as BOPromptValue;
				}

				return response;
			}
		}
	}
}
