using System;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	/// <summary>
	/// A prompt answer, discrete or range; its BOInstance is a report-engine PromptValue.
	/// </summary>
	[Guid("A7F5EADE-6343-4F49-BA34-043A0797FED4")]
	public interface IPromptValue : IBOInstance
	{
	}
}
