using System;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	
	/// <summary>
	/// Mutable collection of drill hierarchies with a count, an indexer, Add and Clear.
	/// </summary>
	[Guid("E744DE60-C6D2-4d58-BA1B-97190153934D")]
	public interface IDrillHierarchies
	{
		int Count 
		{
			get; 
		}

		void Add(IDrillHierarchy hierarchy);
		
		void Clear();

		IDrillHierarchy this[int index]
		{
			get;
		}
	}
}
