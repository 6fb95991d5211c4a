/*
 * Converts SDK prompt values and prompt infos into the COM-side wrappers, element by element, for
 * callers such as DocumentInformation.PromptInfo.
 */
using System;
using BOE = BusinessObjects.DSWS;

namespace WebServiceConsumer
{
	internal class BoToComConverter
	{
		internal static IPromptValue ConvertPromptValue(BOE.ReportEngine.PromptValue boPromptValue)
		{
			IPromptValue retPromptValue = null;
			System.Type boPromptValueType = boPromptValue.GetType();
			// The check is on the exact runtime type, so a subclass of either SDK type, or any
			// other PromptValue, matches neither branch and yields null.
			if(boPromptValueType.Equals(typeof(BOE.ReportEngine.RangePromptValue)))
			{	
				BOE.ReportEngine.RangePromptValue boRangePromptValue = boPromptValue as BOE.ReportEngine.RangePromptValue;
				retPromptValue = new RangePromptValue(boRangePromptValue);
			}
			else 
				if(boPromptValueType.Equals(typeof(BOE.ReportEngine.DiscretePromptValue)))
			{
				BOE.ReportEngine.DiscretePromptValue boDiscretePromptValue = boPromptValue as BOE.ReportEngine.DiscretePromptValue;
				retPromptValue = new DiscretePromptValue(boDiscretePromptValue);
			}
			return retPromptValue;
		}

		internal static IPromptValues ConvertPromptValues(BOE.ReportEngine.PromptValue[] boPromptValues)
		{
			// Null entries from ConvertPromptValue stay in place, so the result always has the
			// same length as the input.
			int length = boPromptValues.Length;
			IPromptValue[] promptValues = new IPromptValue[length];
			
			for(int i=0; i<length; i++)
				promptValues[i] = ConvertPromptValue(boPromptValues[i]);
			return new PromptValues(promptValues);			
		}

		internal static IPromptInfos ConvertPromptInfos(BOE.ReportEngine.PromptInfo[] boPromptInfos)
		{
			int length = boPromptInfos.Length;
			// A PromptInfo[] is held as IPromptInfo[] through array covariance.
			IPromptInfo[] promptInfos = new PromptInfo[length];
			
			for(int i=0; i<length; i++)
				promptInfos[i] = new PromptInfo(boPromptInfos[i]);
			return new PromptInfos(promptInfos);
		}


	}
}
