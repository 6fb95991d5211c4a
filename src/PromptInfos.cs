/*
 * Keeps IPromptInfo items in an untyped list and returns them by index. The list either starts
 * empty or is filled from an array.
 */
using System.Collections;

using System.Runtime.InteropServices;
namespace WebServiceConsumer
{
	[ComVisible(false)]
	public class PromptInfos : IPromptInfos
	{
		ArrayList promptInfos;

		public PromptInfos()
		{
			promptInfos = new ArrayList();
		}

		public PromptInfos(IPromptInfo[] promptInfoArray)
		{
			// The array's elements are copied into a new list, so later changes to the array do
			// not reach this collection.
			promptInfos = new ArrayList(promptInfoArray);
		}

		public void Add(IPromptInfo promptInfo)
		{
			promptInfos.Add(promptInfo);
		}

		public void Clear()
		{
			promptInfos.Clear();
		}

		public int Count
		{
			get
			{
				return promptInfos.Count;
			}
		}

		public IPromptInfo this[int index]
		{
			get
			{
				return promptInfos[index] as IPromptInfo;
			}
		}
	}
}
