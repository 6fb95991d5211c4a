using System;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	/// <summary>
	/// Indexed, mutable list of prompt fills that is itself an action, so it can sit in an action
	/// list.
	/// </summary>
	[Guid("8A7EF444-D32D-4f65-87FE-85C3B336352E")]
	public interface IFillPrompts : IAction, IBOInstance
	{
		void Add(IFillPrompt fillPrompt);

		void Clear();

		int Count
		{ 
			get; 
		} 

		IFillPrompt this[int index]
		{ 
			get; 
		}
	}
}
