using System;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	
	[Guid("46368E88-7AF6-4d46-A0DF-4160D9ABF2C6")]
	public interface IDrillDimensions
	{
		/// <summary>
		/// The number of entries the indexer can return.
		/// </summary>
		int Count 
		{
			get; 
		}

		/// <summary>
		/// the length of the array should be the
		/// same as the count property above
		/// </summary>
		IDrillDimension this[int index]
		{
			get; 
		}
	}
}
