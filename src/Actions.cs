/*
 * Collects action wrappers in an untyped list and, when BOInstance is read, turns them into an
 * array of ReportEngine Action proxy objects by asking each wrapper for its own BOInstance. Merge
 * appends another Actions' list, and GetCollection hands out the live list rather than a copy.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using BOAction = BusinessObjects.DSWS.ReportEngine.Action;
using System.Runtime.InteropServices;


namespace WebServiceConsumer
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("118261C8-876F-4968-BFD9-635C8E24C4DB")]
	public class Actions : IActions, IBOInstance
	{
		/// <summary>
		/// Holds IAction wrappers in insertion order, and the same action added twice appears twice
		/// in the output array.
		/// </summary>
		private ArrayList actions;

		public Actions()
		{
			actions = new ArrayList();
		}


		public void Add(IAction action)
		{
			actions.Add(action);
		}//Add

		public void Merge(IActions inputActions)
		{
			// inputActions must be an Actions instance, because its list is read through
			// GetCollection.
			ArrayList objs = (inputActions as Actions).GetCollection();
			actions.AddRange(objs);
		}

		public void Clear()
		{
			actions.Clear();
		}//Clear

		public int Count
		{
			get
			{
				return actions.Count;
			}
		}//Count

		public object BOInstance
		{
			get
			{
				BOAction[] response = null;

				// An empty collection yields null, not a zero-length array. For example, two added
				// actions give a two-element array in the order they were added.
				if (null != actions && actions.Count > 0)
				{
					int size = actions.Count;
					response = new BOAction[size];

					for (int i = 0; i < size; i++)
					{
						IAction action = actions[i] as IAction;
						response[i] = action.BOInstance as BOAction;
					}

					return response;
				}
				else
					return null;
			}
		}//BOInstance

		public ArrayList GetCollection()
		{
			return actions;
		}
	}//Actions
}//WebServiceConsumer
