/*
 * Collects FillQueryContext answers and turns them into one proxy FillQueryContexts action. Items
 * are kept as interfaces in an untyped list, and conversion happens only when BOInstance is read.
 * Later Add or Clear calls therefore change what the next read returns.
 */
using System;
using System.Collections;
using BOFillQueryContexts = BusinessObjects.DSWS.ReportEngine.FillQueryContexts;
using BOFillQueryContext = BusinessObjects.DSWS.ReportEngine.FillQueryContext;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	[Guid("ED697C32-A7A5-4685-922E-AD38B3661D42")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class FillQueryContexts : IFillQueryContexts, IAction, IBOInstance
	{
		ArrayList fillQueryContexts;

		public FillQueryContexts()
		{
			fillQueryContexts = new ArrayList();
		}

		public void Add(IFillQueryContext fillQueryContext)
		{
			fillQueryContexts.Add(fillQueryContext);
		}

		public void Clear()
		{
			fillQueryContexts.Clear();
		}

		public int Count
		{
			get
			{
				return fillQueryContexts.Count;
			}
		}

		public IFillQueryContext this[int index]
		{
			get
			{
				return fillQueryContexts[index] as IFillQueryContext;
			}
		}

		public object BOInstance
		{
			get
			{
				// With no entries the result is null, so callers cannot rely on getting an empty
				// object. Three entries give a three-element FillQueryContextList in insertion
				// order.
				if (this.Count > 0)
				{
					BOFillQueryContext[] response = new BOFillQueryContext[this.Count];
					for (int i = 0; i < Count; i++)
					{
						// Reads through the typed indexer, which casts each stored entry back to
						// IFillQueryContext.
						IFillQueryContext fillQueryContext = this[i];
						response[i] = fillQueryContext.BOInstance as BOFillQueryContext;
					}

					BOFillQueryContexts boFillQueryContexts = new BOFillQueryContexts();
					boFillQueryContexts.FillQueryContextList = response;

					return boFillQueryContexts;
				}

				return null;
			}
		}
	}
}
