using System;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	/// <summary>
	/// Write-only pairing of a prompt ID with its values, backed by an SDK object.
	/// </summary>
	[Guid("8558EBA1-DD4C-46ed-9B9F-66A7589B430A")]
	public interface IFillPrompt : IBOInstance
	{	
		string ID
		{set;}

		IPromptValues Values
		{set;}
	}
}
