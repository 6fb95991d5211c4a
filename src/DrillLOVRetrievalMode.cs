using System;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	/// <summary>
	/// COM-visible enum naming three retrieval modes, ALL, NONE and SELECTED, with fixed values 0
	/// to 2.
	/// </summary>
	[Guid("38233ECA-8490-4976-A265-2FE260739B7B")]
	public enum DrillLOVRetrievalMode
	{
		ALL = 0,
		NONE = 1,
		SELECTED = 2
	}
}
