using System;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	/// <summary>
	/// Prompt value holding a single string, readable and writable, with its SDK object reachable
	/// through BOInstance.
	/// </summary>
	[Guid("7D225CA5-E1BE-471a-87EE-4B245385C10B")]
	public interface IDiscretePromptValue : IPromptValue, IBOInstance
	{
		string Value
		{
			get;
			set;
		}
	}
}
