using System;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	/// <summary>
	/// Collection of actions; ReportEngineService casts its BOInstance to an SDK Action array
	/// before sending it.
	/// </summary>
	[Guid("A14D2089-5B71-4cff-96F2-A7C8BA89B1FE")]
	public interface IActions : IBOInstance
	{
		void Add(IAction action);

		void Merge(IActions inputActions);

		void Clear();

		int Count
		{
			get;
		}
	}
}
