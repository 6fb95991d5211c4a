using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	/// <summary>
	/// Exposes the wrapped SDK object so that services can pass it straight to SDK calls.
	/// </summary>
	[ComVisible(false)]
	public interface IBOInstance
	{
		object BOInstance
		{
			get;
		}
	}
}
