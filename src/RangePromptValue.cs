/*
 * Holds a range answer for a prompt in a proxy RangePromptValue. The start and end each have a
 * text value plus inclusive and unbound flags, all read and written straight through. The
 * parameterless constructor starts a new proxy object, the other wraps an existing one, and
 * BOInstance returns it so that PromptValues can place it in its array.
 */
using System;
using BORangePromptValue = BusinessObjects.DSWS.ReportEngine.RangePromptValue;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	[Guid("7938CF8C-B712-485a-8C81-FE8B9E4E6619")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class RangePromptValue : IRangePromptValue, IPromptValue, IBOInstance
	{
		private BORangePromptValue boRangePromptValue;

		public RangePromptValue()
		{
			boRangePromptValue = new BORangePromptValue();
		}

		/// <summary>
		/// Wraps the given object without copying it, so the setters here change that same object.
		/// </summary>
		public RangePromptValue(BORangePromptValue boRangePromptValue)
		{
			this.boRangePromptValue = boRangePromptValue;
		}

		public String EndValue
		{
			get
			{
				return boRangePromptValue.EndValue;
			}

			set
			{
				boRangePromptValue.EndValue = value;
			}
		}

		public bool EndValueInclusive
		{
			get
			{
				return boRangePromptValue.EndValueInclusive;
			}

			set
			{
				boRangePromptValue.EndValueInclusive = value;
			}
		}

		public bool EndValueUnbound
		{
			get
			{
				return boRangePromptValue.EndValueUnbound;
			}

			set
			{
				boRangePromptValue.EndValueUnbound = value;
			}
		}

		public String StartValue
		{
			get
			{
				return boRangePromptValue.StartValue;
			}

			set
			{
				boRangePromptValue.StartValue = value;
			}
		}

		public bool StartValueInclusive
		{
			get
			{
				return boRangePromptValue.StartValueInclusive;
			}

			set
			{
				boRangePromptValue.StartValueInclusive = value;
			}
		}

		public bool StartValueUnbound
		{
			get
			{
				return boRangePromptValue.StartValueUnbound;
			}

			set
			{
				boRangePromptValue.StartValueUnbound = value;
			}
		}

		public object BOInstance
		{
			get
			{
				return boRangePromptValue;
			}
		}
	}
}
