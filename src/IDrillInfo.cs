using System;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{

	/// <summary>
	/// Drill state of a document. Every member is settable, so scripts can edit the state.
	/// </summary>
	[Guid("5E644CD3-5798-4759-937D-5BB2F6EC21FF")]
	public interface IDrillInfo
	{	
		String ActiveBlockID 
		{
			get;
			set;
		}

		/// <summary>
		/// The hierarchies available in this current scope
		/// </summary>
		IDrillHierarchies DrillHierarchies 
		{
			get;
			set;
		}

		/// <summary>
		/// The hierarchies outside of the current scope
		/// </summary>
		IDrillDimensions FreeDrillDimensions 
		{
			get;
			set;
		}

		/// <summary>
		/// Flag indicates that this current drill operation
		/// will take it out of scope
		/// </summary>
		bool WillGoOutOfScope 
		{
			get;
			set;
		}
	}
}
