using System;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	/// <summary>
	/// One step of an IActions list; Actions sends each step's BOInstance, a report-engine Action.
	/// </summary>
	[Guid("59D5ECDD-48CC-472A-AD7F-65D60178A702")]
	public interface IAction : IBOInstance
	{
	}
}
