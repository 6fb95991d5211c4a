/*
 * Wraps a catalog Document from the BICatalog proxy in read-only properties, and most of them pass
 * the value straight through. CreationDate is turned into text with ToString. CUID and Children
 * are read by position from the document's ObjectProperties array, so they depend on the order in
 * which the service fills it.
 */
using System;
using BODocument = BusinessObjects.DSWS.BICatalog.Document;
using SAPBODSWSBCatalog = BusinessObjects.DSWS.BICatalog;
using System.Runtime.InteropServices;


namespace WebServiceConsumer
{
	[Guid("23E40191-7B42-45a8-94B6-5CA21D9EE98D")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ComVisible(false)]
	public class BIDocument : IBIDocument, ICatalogObject
	{
		/// <summary>
		/// Every getter reads this field, so the constructor must receive a non-null document.
		/// </summary>
		BODocument document;
		public BIDocument(BODocument document)
		{
			this.document = document;
		}

		public bool HasDocumentInstance
		{
			get
			{
				return document.HasDocumentInstance;
			}
		}

		public string FileType
		{
			get
			{
				return document.FileType;
			}
		}

		public bool Instance
		{
			get
			{
				return document.Instance;
			}
		}

		public string InstanceStatus
		{
			get
			{
				return document.InstanceStatus;
			}
		}

		public string LastSuccessfullInstance
		{
			get
			{
				return document.LastSuccessfullInstance;
			}
		}

		public string MimeType
		{
			get
			{
				return document.MimeType;
			}
		}


		public string Author
		{
			get
			{
				return document.Author;
			}
		}

		public string CreationDate
		{
			get
			{
				return document.CreationDate.ToString();
			}
		}

		public string Description
		{
			get
			{
				return document.Description;
			}
		}

		public string ObjectType
		{
			get
			{
				return document.ObjectType;
			}
		}

		public string Keywords
		{
			get
			{
				return document.Keywords;
			}
		}

		public string Name
		{
			get
			{
				return document.Name;
			}
		}

		public string UID
		{
			get
			{
				return document.UID;
			}
		}

		public string CUID
		{
			get
			{
				// The first object property is taken to hold the CUID as a string. When the
				// properties array is null, the result is null.
				SAPBODSWSBCatalog.ObjectProperty[] properties = document.ObjectProperties;
				if (properties != null)
					return (string)properties[0].Value;
				else
					return null;
			}
		}

		public int Children
		{
			get
			{
				// The second object property is read as an int count. A document without
				// properties reports 0 children.
				SAPBODSWSBCatalog.ObjectProperty[] properties = document.ObjectProperties;
				if (properties != null)
					return (int)properties[1].Value;
				else
					return 0;
			}
		}
	}//BIDocument
}//WebServiceConsumer
