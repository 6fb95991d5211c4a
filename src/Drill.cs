/*
 * Builds a drill action whose settings are written straight into a new ReportEngine Drill.
 * BOInstance returns that object, and the class can be added to Actions as an IAction.
 */
using System;
using System.Runtime.InteropServices;
			
namespace WebServiceConsumer
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("4845F003-EB33-42c6-8902-08F04559FA1E")]
	public class Drill : IDrill, IAction, IBOInstance
	{
		private BusinessObjects.DSWS.ReportEngine.Drill drill;

		public Drill()
		{
			drill = new BusinessObjects.DSWS.ReportEngine.Drill();
		}

		public bool ActiveDrillSpecified
		{
			get
			{
				return drill.ActiveDrillSpecified;
			}

			set
			{
				drill.ActiveDrillSpecified = value;
			}
		}

		public bool ActiveDrill
		{
			get
			{
				return drill.ActiveDrill;
			}

			set
			{
				drill.ActiveDrill = value;
			}
		}

		public IDrillPath DrillPath
		{
			set
			{
				DrillPath src = value as DrillPath;
				// Copies the reference to the path's inner proxy object, so the value must be a
				// DrillPath. Later edits to that path still reach this drill.
				drill.DrillPath = src.drillPath;
			}
		}

		public object BOInstance
		{
			get
			{
				return drill;
			}
		}

	}
}
