/*
 * Turns an array of catalog resource rights into a lookup from each right's name to its value.
 */
using System;
using SAPBODSWSBCatalog = BusinessObjects.DSWS.BICatalog;
using System.Collections;


namespace WebServiceConsumer
{
	public class ResourceRights : IResourceRights
	{
		private Hashtable boResourceRights;

		public ResourceRights(SAPBODSWSBCatalog.ResourceRight[] boResourceRights)
		{
			// A null or empty array leaves the table null, and Contains then reports false for
			// every name.
			if (null != boResourceRights && boResourceRights.Length > 0)
			{
				this.boResourceRights = new Hashtable();
				// Hashtable.Add throws ArgumentException when a name repeats, so the names in the
				// array must be unique.
				foreach(SAPBODSWSBCatalog.ResourceRight resource in boResourceRights)
					this.boResourceRights.Add(resource.Name, resource.Right);
			}
		}

		public bool Contains(String name)
		{
			if(null != boResourceRights && boResourceRights.ContainsKey(name))
				return true;
			else
				return false;
		}

		public bool GetValue(String name)
		{
			// Check Contains first, because the stored value is unboxed straight to bool.
			return (bool)boResourceRights[name];
		}
	}
}
