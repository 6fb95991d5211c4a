/*
 * Builds the request settings for fetching drill information in a new proxy RetrieveDrillInfo.
 * Both properties are write-only and store straight into that object, and BOInstance returns it.
 */
using System;
using BORetrieveDrillInfo = BusinessObjects.DSWS.ReportEngine.RetrieveDrillInfo;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	[Guid("1F7FAD25-A0FD-47BB-B6EE-D4BC02E1B00E")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class RetrieveDrillInfo : IRetrieveDrillInfo, IBOInstance
	{
		private BORetrieveDrillInfo retrieveDrillInfo;

		public RetrieveDrillInfo()
		{
			retrieveDrillInfo = new BORetrieveDrillInfo();
		}

		public DrillLOVRetrievalMode RetrievalMode
		{
			set
			{
				// Maps the local mode to the proxy enum by member name, so both enums need
				// matching names. A name with no match makes Enum.Parse throw ArgumentException.
				string enumValue = value.ToString();
				retrieveDrillInfo.DrillLOVRetrievalMode = (BusinessObjects.DSWS.ReportEngine.DrillLOVRetrievalMode)Enum.Parse(
																									 typeof(BusinessObjects.DSWS.ReportEngine.DrillLOVRetrievalMode),
																									 enumValue);
			}
		}

		public String[] SelectDrillLOVs
		{
			set
			{
				retrieveDrillInfo.SelectDrillLOVs = value;
			}
		}

		public object BOInstance
		{
			get
			{
				return retrieveDrillInfo;
			}
		}
	}
}
