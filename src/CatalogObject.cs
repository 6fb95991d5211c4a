using System;
using System.Runtime.InteropServices;
using BOE = BusinessObjects.DSWS;

namespace WebServiceConsumer
{
	/// <summary>
	/// Read-only view over one SDK catalog object. Each property reads through to the wrapped
	/// object at call time, and the creation date is returned as a string.
	/// </summary>
	[Guid("4B2B2235-EC5C-42C9-BA65-319E225FCDF6"), ClassInterface(ClassInterfaceType.None), ComVisible(false)]
	public class CatalogObject : ICatalogObject
	{
		BOE.BICatalog.BICatalogObject biCatalogObject;

		public CatalogObject(BOE.BICatalog.BICatalogObject biCatalogObject)
		{ 
			this.biCatalogObject = biCatalogObject; 
		}

		public string Author 
		{
			get { return this.biCatalogObject.Author;  }
		}

		public string CreationDate 
		{
			get { return this.biCatalogObject.CreationDate.ToString(); }
		}

		public string Description 
		{
			get { return this.biCatalogObject.Description; }
		}

		public string ObjectType 
		{
			get { return this.biCatalogObject.ObjectType; }
		}

		public string Keywords 
		{
			get { return this.biCatalogObject.Keywords; }
		}

		public string Name 
		{
			get { return this.biCatalogObject.Name; }
		}

		public string UID 
		{
			get { return this.biCatalogObject.UID; }
		}

		public string CUID 
		{
			get 
			{ 
				// Index 0 holds SI_CUID when the object came from SimpleGetCatalog, which requests
				// SI_CUID then SI_CHILDREN; a value that is not a string gives null.
				BOE.BICatalog.ObjectProperty[] objectProperties = this.biCatalogObject.ObjectProperties;
				return (objectProperties != null) ? (objectProperties[0].Value as string) : null; 
			}
		}

		public int Children
		{
			get 
			{ 
				// Index 1 holds SI_CHILDREN in that request order; with no properties at all the
				// count is 0.
				BOE.BICatalog.ObjectProperty[] objectProperties = this.biCatalogObject.ObjectProperties;
				return (objectProperties != null) ? (int)objectProperties[1].Value : 0; 
			}
		}
	}
}
