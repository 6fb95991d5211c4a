using System;
using System.Runtime.InteropServices;

namespace WebServiceConsumer
{

	/// <summary>
	/// Read-only contract for the document details that ReportEngineService.GetDocumentInformation
	/// returns; DocumentInformation implements it and gives null for parts the SDK answer lacks.
	/// </summary>
	[Guid("657C2E78-93F4-4830-AD23-B9CE3FFCD539")]
	public interface IDocumentInformation
	{
		String Name {get;}
		
		IWSView View {get;}

		IDrillInfo DrillInfo {get;}

		bool MustFillPrompts {get;}

		IPromptInfos PromptInfo {get;}

		bool MustFillQueryContexts {get;}

		IQueryContexts QueryContexts { get;}

		bool CurrentReportDrillActive {get;}

		String DocumentReference { get; } 
	}
}
