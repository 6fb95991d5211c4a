using System;
using System.Runtime.InteropServices;
using BOE = BusinessObjects.DSWS;

namespace WebServiceConsumer
{
	/// <summary>
	/// Wraps an SDK XML view; Content returns the view's content as a string, or null when the
	/// content is not a string.
	/// </summary>
	[Guid("3BA40D31-0C9E-4f78-BC00-BA8EE0CDD692"), ClassInterface(ClassInterfaceType.None)]
	[ComVisible(false)]
	public class XmlView : IXmlView, IWSView
	{
		private BOE.ReportEngine.XMLView xmlView;
		public XmlView(BOE.ReportEngine.XMLView xmlView)
		{
			this.xmlView = xmlView;
		}
		public String Content
		{
			get 
			{ 
				return xmlView.Content as String; 
			}
		}
	}
}
