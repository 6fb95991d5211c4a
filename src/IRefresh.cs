using System;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	/// <summary>
	/// Refresh action: an IAction with no settings.
	/// </summary>
	[Guid("A73CA2FC-1F13-41B0-8E80-739194A8D104")]
	public interface IRefresh : IAction, IBOInstance
	{
	}
}
