using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	/// <summary>
	/// Growable list of catalog objects backed by an ArrayList; entries enter only through Add, so
	/// each one is an ICatalogObject.
	/// </summary>
	[Guid("C466B72B-C83F-44f2-999C-5580362BA175"), ClassInterface(ClassInterfaceType.None), ComVisible(false)]
	public class CatalogObjects :ICatalogObjects
	{
		private ArrayList catalogObjects;
		public CatalogObjects()
		{
			catalogObjects = new ArrayList();

		}

		public int Count 
		{
			get{ return this.catalogObjects.Count; }
		}

		public ICatalogObject this[int index] 
		{
			get 
			{
				// An index outside 0..Count-1 makes ArrayList throw ArgumentOutOfRangeException.
				return catalogObjects[index] as ICatalogObject;
			}
		}

		public void Add(ICatalogObject catalogObject)
		{
			catalogObjects.Add(catalogObject);
		}

		public void Clear()
		{
			catalogObjects.Clear();
		}
	}
}
