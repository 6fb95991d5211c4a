/*
 * Read-only adapter over a proxy PromptInfo that describes one prompt. Flags and strings pass
 * straight through, while nested values are converted on every read: prompt values go through
 * BoToComConverter, and lists of values become RELOV wrappers. Each nested getter checks the proxy
 * field first and returns null, not an empty object, when the proxy has nothing.
 */
using System;
using BOPromptInfo = BusinessObjects.DSWS.ReportEngine.PromptInfo;
using BOLOV = BusinessObjects.DSWS.ReportEngine.LOV;
using BOPromptValue = BusinessObjects.DSWS.ReportEngine.PromptValue;

using System.Runtime.InteropServices;
namespace WebServiceConsumer
{
	[ComVisible(false)]
	public class PromptInfo : IPromptInfo, IBOInstance
	{
		private BOPromptInfo boPromptInfo;

		public PromptInfo(BOPromptInfo boPromptInfo)
		{
			this.boPromptInfo = boPromptInfo;
		}

		public bool AllowDiscreteValue
		{
			get { return boPromptInfo.AllowDiscreteValue; }
		}

		public bool AllowMultiValues
		{
			get { return boPromptInfo.AllowMultiValues; }
		}

		public bool AllowRangeValue
		{
			get { return boPromptInfo.AllowRangeValue; }
		}

		public bool Constrained
		{
			get { return boPromptInfo.Constrained; }
		}

		public IPromptValues DefaultValues
		{
			get
			{
				// The whole default-value array is converted again on each read.
				if (boPromptInfo.DefaultValues != null)
					return BoToComConverter.ConvertPromptValues(boPromptInfo.DefaultValues);
				else
					return null;
			}
		}

		public String Description
		{
			get { return boPromptInfo.Description; }
		}

		public bool HasLOV
		{
			get { return boPromptInfo.HasLOV; }
		}

		public String ID
		{
			get { return boPromptInfo.ID; }
		}


		public IRELOV LOV
		{
			get
			{
				IRELOV lov = null;
				// LOV is fetched once into a local, so the null test and the wrapper use the same
				// object.
				BOLOV boLov = boPromptInfo.LOV;

				if (boLov != null)
					lov = new RELOV(boLov);

				return lov;
			}
		}

		public IPromptValue MaxValue
		{
			get
			{
				// A missing bound stays null. For example, a prompt that has only MinValue set
				// returns null here.
				BOPromptValue boPromptValue = boPromptInfo.MaxValue;

				IPromptValue promptValue = null;

				if (boPromptValue != null)
					promptValue = BoToComConverter.ConvertPromptValue(boPromptValue);

				return promptValue;
			}
		}

		public IPromptValue MinValue
		{
			get
			{
				BOPromptValue boPromptValue = boPromptInfo.MinValue;

				IPromptValue promptValue = null;

				if (boPromptValue != null)
					promptValue = BoToComConverter.ConvertPromptValue(boPromptValue);

				return promptValue;
			}
		}

		public String Name
		{
			get { return boPromptInfo.Name; }
		}

		public IPromptValues PreviousValues
		{
			get
			{
				BOPromptValue[] boPromptValues = boPromptInfo.PreviousValues;

				IPromptValues promptValues = null;

				if (boPromptValues != null)
					promptValues = BoToComConverter.ConvertPromptValues(boPromptValues);

				return promptValues;
			}
		}

		public PromptType PromptType
		{
			// Converts the proxy prompt type to the local PromptType by member name. Enum.Parse
			// throws ArgumentException if the local enum lacks that name.
			get { return (PromptType)Enum.Parse(typeof(PromptType), boPromptInfo.PromptType.ToString()); }
		}

		public String[] PromptValueFormat
		{
			get { return boPromptInfo.PromptValueFormat; }
		}

		public bool RequireAnswers
		{
			get { return boPromptInfo.RequireAnswers; }
		}

		/// <summary>
		/// Returns the wrapped proxy object itself for code that needs the service's own type.
		/// </summary>
		public object BOInstance
		{
			get
			{
				return boPromptInfo;
			}
		}
	}
}
