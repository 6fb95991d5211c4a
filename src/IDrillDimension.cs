using System;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	/// <summary>
	/// Describes one drill dimension with settable ambiguity, scope, filter, description, ID and
	/// name fields, plus a read-only list of values typed IRELOV.
	/// </summary>
	[Guid("C403858F-7C08-4336-BBF2-A397E1FBC4F5")]
	public interface IDrillDimension
	{	
		bool Ambiguous
		{
			get; 
			set;
		}
 
		String Description
		{
			get; 
			set;
		}
 
		String Filter
		{
			get; 
			set;
		}

		/// <summary>
		/// attribute ID
		/// </summary>
		String ID
		{
			get; 
			set;
		}

		bool InScope
		{
			get;
			set; 
		}

		IRELOV LOV
		{
			get; 
		}

		/// <summary>
		/// attribute Name
		/// </summary>
		String Name
		{
			get; 
			set;
		}
	}
}
