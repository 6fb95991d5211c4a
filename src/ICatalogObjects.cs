using System;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{
	/// <summary>
	/// Mutable list of catalog entries for scripts. Indexes are zero-based in CatalogObjects.
	/// </summary>
	[Guid("12B08568-A205-4dbf-8F10-B898227EC9F4")]
	public interface ICatalogObjects
	{
		int Count {get;}

		ICatalogObject this[int index]  {get;}

		/// <summary>
		/// This method would support adding a
		/// vendor specific object to a generic list
		/// </summary>
		/// <param name="catalogObject">The catalog Object</param>
		void Add(ICatalogObject catalogObject);


		/// <summary>
		/// Clear out all state associated with the current list of objects
		/// </summary>
		void Clear();
	}
}
