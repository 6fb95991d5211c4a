/*
 * Adapts a single discrete prompt value to the ReportEngine proxy. The parameterless constructor
 * starts a fresh proxy object, the other constructor wraps an existing one, and Value reads and
 * writes that object directly.
 */
using System;
using BODiscretePromptValue = BusinessObjects.DSWS.ReportEngine.DiscretePromptValue;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	[Guid("BEAF3B28-F0A1-4329-ACEC-B5C10147472A")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class DiscretePromptValue : IDiscretePromptValue, IPromptValue, IBOInstance
	{
		private BODiscretePromptValue boDiscretePromptValue;

		public DiscretePromptValue()
		{
			boDiscretePromptValue = new BODiscretePromptValue();
		}

		public DiscretePromptValue(BODiscretePromptValue boDiscretePromptValue)
		{
			this.boDiscretePromptValue = boDiscretePromptValue;
		}

		public String Value
		{
			get
			{
				return boDiscretePromptValue.Value;
			}

			set
			{
				boDiscretePromptValue.Value = value;
			}
		}

		/// <summary>
		/// Returns the wrapped proxy itself, so later Value changes show up in it. PromptValues
		/// gathers these objects into its array.
		/// </summary>
		public object BOInstance
		{
			get
			{
				return boDiscretePromptValue;
			}
		}
	}
}
