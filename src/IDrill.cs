using System;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	
	/// <summary>
	/// Declares the drill operation kinds and a drill action whose path is write-only.
	/// IDrillPath.OperationType takes one of these kinds, and IDrill extends IAction so it can be
	/// used in action lists.
	/// </summary>
	[Guid("920C7AB2-EE44-4654-8EE0-F7B4F3E9B203")]
	public enum DrillOperationType
	{ 
		BY = 0,		
		DOWN = 1,		
		SLICE = 2,		
		UP = 3
	}

	[Guid("C7527250-0537-4004-8ABE-DA87B937266C")]
	public interface IDrill : IAction, IBOInstance
	{	
		bool ActiveDrillSpecified
		{
			get;
			set;
		}

		bool ActiveDrill
		{
			get; 
			set;
		}

		IDrillPath DrillPath {set;}
	}
}
