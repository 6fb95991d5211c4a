/*
 * Represents a refresh action backed by a new proxy Refresh object that has no settings exposed
 * here. BOInstance returns that object, and the class can be added to Actions as an IAction.
 */
using System;
using BORefresh = BusinessObjects.DSWS.ReportEngine.Refresh;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	[Guid("A409641F-E82D-4c60-ACF0-96C6BA81B6AE")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class Refresh : IRefresh, IAction, IBOInstance
	{
		private BORefresh boRefresh;

		public Refresh()
		{
			boRefresh = new BORefresh();
		}

		public object BOInstance
		{
			get
			{
				return boRefresh;
			}
		}
	}
}
