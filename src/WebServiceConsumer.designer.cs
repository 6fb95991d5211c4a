using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using BusinessObjects.DSWS.ReportEngine;
using BusinessObjects.DSWS.BICatalog;
using BusinessObjects.DSWS.Session;
using BusinessObjects.DSWS;

namespace WebServiceConsumer
{
    #region IFillQueryContexts

	/// <summary>
	/// Interface IFillQueryContexts. Container for FillQueryContext in FillQueryContexts.
	///</summary>	
    [GuidAttribute("5FEB888F-7ACE-41a5-90BB-A941EB2AC489")]
    public interface IFillQueryContexts : IAction, IBOInstance
    {
        /// <summary>
        /// Operation Add.
        /// </summary>
        /// <param name="fillQueryContext">The list of FillQueryContext to Add</param>
		void Add(IFillQueryContext fillQueryContext);

        /// <summary>
        /// Operation Clear.
        /// </summary>
		void Clear();

        /// <summary>
        /// Property Count.
        /// </summary>
		int Count{get;}

        /// <summary>
        /// Getter of this
        /// </summary>
        /// <param name="index"></param>
        IFillQueryContext this[int index]{get;}
    }
    #endregion
    #region IPromptInfo

	/// <summary>
	/// Interface IPromptInfo. IPromptInfo describes a prompt with all the available values needed to respond to a prompt from a report.
	///</summary>	
    [GuidAttribute("F8539226-E691-45a9-BC42-BF4B8B756BF6")]
    public interface IPromptInfo : IBOInstance
    {
        /// <summary>
        /// Property AllowDiscreteValue.
        /// </summary>
		bool AllowDiscreteValue{get;}

        /// <summary>
        /// Property AllowMultiValues.
        /// </summary>
		bool AllowMultiValues{get;}

        /// <summary>
        /// Property AllowRangeValue.
        /// </summary>
		bool AllowRangeValue{get;}

        /// <summary>
        /// Property Constrained.
        /// </summary>
		bool Constrained{get;}

        /// <summary>
        /// Property DefaultValues.
        /// </summary>
		IPromptValues DefaultValues{get;}

        /// <summary>
        /// Property Description.
        /// </summary>
		string Description{get;}

        /// <summary>
        /// Property HasLOV.
        /// </summary>
		bool HasLOV{get;}

        /// <summary>
        /// Property ID.
        /// </summary>
		string ID{get;}

        /// <summary>
        /// Property LOV.
        /// </summary>
		IRELOV LOV{get;}

        /// <summary>
        /// Property MaxValue.
        /// </summary>
		IPromptValue MaxValue{get;}

        /// <summary>
        /// Property MinValue.
        /// </summary>
		IPromptValue MinValue{get;}

        /// <summary>
        /// Property Name.
        /// </summary>
		string Name{get;}

        /// <summary>
        /// Property PreviousValues.
        /// </summary>
		IPromptValues PreviousValues{get;}

        /// <summary>
        /// Property PromptType.
        /// </summary>
		PromptType PromptType{get;}

        /// <summary>
        /// Property PromptValueFormat.
        /// </summary>
		string[] PromptValueFormat{get;}

        /// <summary>
        /// Property RequireAnswers.
        /// </summary>
		bool RequireAnswers{get;}
    }
    #endregion
    #region IPromptInfos

	/// <summary>
	/// Interface IPromptInfos. Container for PromptInfo in PromptInfos.
	///</summary>	
    [GuidAttribute("AEC0EE92-DD41-466f-912C-D41175F3C1CE")]
    public interface IPromptInfos
    {
        /// <summary>
        /// Operation Add.
        /// </summary>
        /// <param name="promptInfo">The list of PromptInfo to Add</param>
		void Add(IPromptInfo promptInfo);

        /// <summary>
        /// Operation Clear.
        /// </summary>
		void Clear();

        /// <summary>
        /// Property Count.
        /// </summary>
		int Count{get;}

        /// <summary>
        /// Getter of this
        /// </summary>
        /// <param name="index"></param>
        IPromptInfo this[int index]{get;}
    }
    #endregion
    #region IPromptValues

	/// <summary>
	/// Interface IPromptValues. Container for PromptValue in PromptValues.
	///</summary>	
    [GuidAttribute("69713B38-85EA-42c8-A9B5-04C7315D7AC5")]
    public interface IPromptValues : IBOInstance
    {
        /// <summary>
        /// Operation Add.
        /// </summary>
        /// <param name="promptValue">The list of PromptValue to Add</param>
		void Add(IPromptValue promptValue);

        /// <summary>
        /// Operation Clear.
        /// </summary>
		void Clear();

        /// <summary>
        /// Property Count.
        /// </summary>
		int Count{get;}

        /// <summary>
        /// Getter of this
        /// </summary>
        /// <param name="index"></param>
        IPromptValue this[int index]{get;}
    }
    #endregion
    #region IQueryContext

	/// <summary>
	/// Interface IQueryContext. Provides Query Context container to capture information about the query context and the associated values.
	///</summary>	
    [GuidAttribute("94E2C063-E07C-47d9-85A9-EE74CFFE8529")]
    public interface IQueryContext : IBOInstance
    {
        /// <summary>
        /// Property PriviousValues.
        /// </summary>
		string[] PriviousValues{get;}

        /// <summary>
        /// Property UID.
        /// </summary>
		string UID{get;}

        /// <summary>
        /// Property Values.
        /// </summary>
		string[] Values{get;}
    }
    #endregion
    #region IQueryContexts

	/// <summary>
	/// Interface IQueryContexts. Container for QueryContext in QueryContexts.
	///</summary>	
    [GuidAttribute("30BBAD42-D95F-4c2f-A2AC-51C76147B198")]
    public interface IQueryContexts 
    {
        /// <summary>
        /// Property Count.
        /// </summary>
		int Count{get;}

        /// <summary>
        /// Getter of this
        /// </summary>
        /// <param name="index"></param>
        IQueryContext this[int index]{get;}
    }
    #endregion
    #region IRELOV

	/// <summary>
	/// Interface IRELOV. IRELOV containes the values of &quot;LOV&quot;
	///</summary>	
    [GuidAttribute("02E2D67E-0FA8-4077-904C-13B28A656FFC")]
    public interface IRELOV 
    {
        /// <summary>
        /// Property Values.
        /// </summary>
		IREValues Values{get;}

        /// <summary>
        /// Property Header.
        /// </summary>
		string[] Header{get;}

        /// <summary>
        /// Property SortedColumnIndex.
        /// </summary>
		int SortedColumnIndex{get;}
    }
    #endregion
    #region IREValue

	/// <summary>
	/// Interface IREValue. IREValue implements a Row of the IRELOV
	///</summary>	
    [GuidAttribute("7AEB49CD-04C9-49e4-8CEE-8939693BA3C8")]
    public interface IREValue 
    {
        /// <summary>
        /// Property Columns.
        /// </summary>
		string[] Columns{get;}

        /// <summary>
        /// Property IsDefault.
        /// </summary>
		bool IsDefault{get;}

        /// <summary>
        /// Property WasSelected.
        /// </summary>
		bool WasSelected{get;}

        /// <summary>
        /// Operation GetValInCol.
        /// </summary>
        /// <param name="index">index</param>
		string GetValInCol(int index);
    }
    #endregion
    #region IREValues

	/// <summary>
	/// Interface IREValues. Container for VARValue in RELOV
	///</summary>	
    [GuidAttribute("F0DBD4A8-7904-459e-97D9-1885143C63E6")]
    public interface IREValues 
    {
        /// <summary>
        /// Property Count.
        /// </summary>
		int Count{get;}

        /// <summary>
        /// Getter of this
        /// </summary>
        /// <param name="index"></param>
        IREValue this[int index]{get;}
    }
    #endregion
    #region IRangePromptValue

	/// <summary>
	/// Interface IRangePromptValue. Provides IPromptValue similar to MinValue and MaxValue of IPromptInfo.This interface can be used to set a Promptvalue of type IRange.
	///</summary>	
    [GuidAttribute("363F46E6-68F8-416b-B817-7428E9CB07E9")]
    public interface IRangePromptValue : IPromptValue, IBOInstance
    {
        /// <summary>
        /// Property EndValue.
        /// </summary>
		string EndValue{get; set;}

        /// <summary>
        /// Property EndValueInclusive.
        /// </summary>
		bool EndValueInclusive{get; set;}

        /// <summary>
        /// Property EndValueUnbound.
        /// </summary>
		bool EndValueUnbound{get; set;}

        /// <summary>
        /// Property StartValue.
        /// </summary>
		string StartValue{get; set;}

        /// <summary>
        /// Property StartValueInclusive.
        /// </summary>
		bool StartValueInclusive{get; set;}

        /// <summary>
        /// Property StartValueUnbound.
        /// </summary>
		bool StartValueUnbound{get; set;}
    }
    #endregion
    #region IReportEngineService

	/// <summary>
	/// Interface IReportEngineService. Represents the Report Engine service, which performs report processing operations. This interface provides a container for report parameters.
	///</summary>	

    [GuidAttribute("DE00D10B-0F5D-4e57-907C-0FC61D1F1576")]
    public interface IReportEngineService 
    {
        /// <summary>
        /// Operation GetDocumentInformation.
        /// </summary>
        /// <param name="documentReference">DocumentReference</param>
        /// <param name="retrieveMustFillInfo">RetrieveMustFillInfo</param>
        /// <param name="actions">Actions</param>
        /// <param name="navigate">Navigate</param>
        IDocumentInformation GetDocumentInformation(string documentReference, IRetrieveMustFillInfo retrieveMustFillInfo,   IActions actions,   INavigate navigate,  IRetrieveData retrieveData);
    }
    #endregion
    #region IResourceRights

	/// <summary>
	/// Interface IResourceRights. A collection of resource rights related to SAPBOBJ resource rights.
	///</summary>	
    [GuidAttribute("6FDAEBD6-D1E6-4cf1-B3AA-F00261DF8D0F")]
    public interface IResourceRights 
    {
        /// <summary>
        /// Operation Contains.
        /// </summary>
        /// <param name="name">The name of the ResourceKey</param>
		bool Contains(string name);

        /// <summary>
        /// Operation GetValue.
        /// </summary>
        /// <param name="name">The name of the ResourceKey </param>
		bool GetValue(string name);
    }
    #endregion
    #region IRetrieveData

	/// <summary>
	/// Interface IRetrieveData. A container for retrieve data and view type related parameters.
	///</summary>	
    [GuidAttribute("9D696A6D-C8BF-42f5-9742-1FC2A8FCCBC5")]
    public interface IRetrieveData : IBOInstance
    {
        /// <summary>
        /// Operation SetOutputFormat.
        /// </summary>
        /// <param name="type"></param>
		void SetOutputFormat(OutputFormatType type);

        /// <summary>
        /// Operation SetViewType.
        /// </summary>
        /// <param name="type"></param>
		void SetViewType(ViewType type);

        /// <summary>
        /// Operation SetViewModeType.
        /// </summary>
        /// <param name="type"></param>
		void SetViewModeType(ViewModeType type);

        /// <summary>
        /// Operation CreateRetrieveView.
        /// </summary>
		void CreateRetrieveView();

        /// <summary>
        /// Property RetrieveDrillInfo.
        /// </summary>
		IRetrieveDrillInfo RetrieveDrillInfo{set;}
    }
    #endregion
    #region IRetrieveDrillInfo

	/// <summary>
	/// Interface IRetrieveDrillInfo. A container to hold retrieve information related to Drill LOV. Drill LOV is returned if the underlying data provider of the requested report view supports interactive drilling. For example, a web intelligence document or an analysis view of an OLAP-enabled Xcelsius dashboard.
	///</summary>	
    [GuidAttribute("F1207F80-C340-4156-AEFD-663F0746820A")]
    public interface IRetrieveDrillInfo : IBOInstance
    {
        /// <summary>
        /// Property RetrievalMode.
        /// </summary>
		DrillLOVRetrievalMode RetrievalMode{set;}

        /// <summary>
        /// Property SelectDrillLOVs.
        /// </summary>
		string[] SelectDrillLOVs{set;}
    }
    #endregion
    #region IRetrieveMustFillInfo

	/// <summary>
	/// Interface IRetrieveMustFillInfo. Provides container for retrieving must-fill information from a report. Must-fill information includes prompts and their associated values like default values and lists of values.
	///</summary>	

    [GuidAttribute("21CC716B-FB6E-408b-9CD6-E089CE463DB6")]
    public interface IRetrieveMustFillInfo : IBOInstance
    {
        /// <summary>
        /// Property RetrievePromptsInfo.
        /// </summary>
		IRetrievePromptsInfo RetrievePromptsInfo{set;}

        /// <summary>
        /// Property RetrieveQueryContext.
        /// </summary>
		IRetrieveQueryContext RetrieveQueryContext{set;}
    }
    #endregion
    #region IRetrievePromptsInfo

	/// <summary>
	/// Interface IRetrievePromptsInfo. Sets the parameter for retrieving a list of values (LOV) for a prompt.
	///</summary>	
    [GuidAttribute("0AA93315-AF62-433a-8442-DDEB681C0306")]
    public interface IRetrievePromptsInfo : IBOInstance
    {
        /// <summary>
        /// Property PromptLOVRetrievalMode.
        /// </summary>
		PromptLOVRetrievalMode PromptLOVRetrievalMode{get; set;}

        /// <summary>
        /// Property RefreshReturnedLOVs.
        /// </summary>
		bool RefreshReturnedLOVs{get; set;}

        /// <summary>
        /// Property ReturnLOVOnMustFillPrompts.
        /// </summary>
		bool ReturnLOVOnMustFillPrompts{get; set;}

        /// <summary>
        /// Property SelectPrompts.
        /// </summary>
		string[] SelectPrompts{get; set;}
    }
    #endregion
    #region ISessionInfo

	/// <summary>
	/// Interface ISessionInfo. Provides Contract for Session Service Information
	///</summary>	

    [GuidAttribute("7927FA3D-B160-47bc-A028-C42301D61235")]
    public interface ISessionInfo
    {
        /// <summary>
        /// Property User.
        /// </summary>
		string User{get; set;}

        /// <summary>
        /// Property Password.
        /// </summary>
		string Password{get; set;}

        /// <summary>
        /// Property URL.
        /// </summary>
		string URL{get; set;}

        /// <summary>
        /// Property CMS.
        /// </summary>
		string CMS{get; set;}

        /// <summary>
        /// Property AuthType.
        /// </summary>
		string AuthType{get; set;}

        /// <summary>
        /// Property LoginToken.
        /// </summary>
		string LoginToken{get; set;}
    }
    #endregion
    #region ISessionService

	/// <summary>
	/// Interface ISessionService. Manages session-related information, including login, logout, and change password.
	///</summary>	
    [GuidAttribute("1E9A6069-C762-4dcd-9627-FCC800FD1BA6")]
    public interface ISessionService
    {
        /// <summary>
        /// Operation Login.
        /// </summary>
        /// <param name="connectionUrl">The Web services connection URL</param>
        /// <param name="cmsname">The CMS/Server name </param>
        /// <param name="username">The name of the SAPBOBJ user</param>
        /// <param name="password">The user's unencrypted password</param>
        /// <param name="authType">The authentication type</param>
        void Login(string connectionUrl, string cmsname, string username, string password, System.String authType);

        /// <summary>
        /// Operation Logout.
        /// </summary>
		void Logout();

        /// <summary>
        /// Operation ChangePassword.
        /// </summary>
        /// <param name="oldPassword">The user's current unencrypted passwor</param>
        /// <param name="newPassword">The user's new password</param>
        void ChangePassword(string oldPassword, string newPassword);

        /// <summary>
        /// Operation ResetSessionTimeOut.
        /// </summary>
		void ResetSessionTimeOut();

        /// <summary>
        /// Operation GetAssociatedService.
        /// </summary>
        /// <param name="serviceType">service type</param>
		object GetAssociatedService(ServiceType serviceType);

        /// <summary>
        /// Operation GetSessionInfo.
        /// </summary>
		ISessionInfo GetSessionInfo();

        /// <summary>
        /// Operation LoginWithToken.
        /// </summary>
        /// <param name="connectionURL">The Web services connection URL</param>
        /// <param name="token">The string value which was obtained with  relateds Web Services Session  DLL distributed with the product</param>
        void LoginWithToken(string connectionURL,  string token);
    }
    #endregion
    #region IWSException

	/// <summary>
	/// Interface IWSException. Represents a WebService Error
	///</summary>	
    [GuidAttribute("2F46C7BD-FA68-46d3-8726-FF95AC95744F")]
    public interface IWSException 
    {
        /// <summary>
        /// Property CauseDetail.
        /// </summary>
		string CauseDetail{get;}

        /// <summary>
        /// Property CauseException.
        /// </summary>
		string CauseException{get;}

        /// <summary>
        /// Property CauseID.
        /// </summary>
		string CauseID{get;}

        /// <summary>
        /// Property CauseMessage.
        /// </summary>
		string CauseMessage{get;}

        /// <summary>
        /// Property ID.
        /// </summary>
		string ID{get;}

        /// <summary>
        /// Property Message.
        /// </summary>
		string Message{get;}

        /// <summary>
        /// Property Operation.
        /// </summary>
		string Operation{get;}

        /// <summary>
        /// Property WebServiceID.
        /// </summary>
		string WebServiceID{get;}

        /// <summary>
        /// Property ErrorMessageID.
        /// </summary>
		ErrorMessageID ErrorMessageID{get;}
    }
    #endregion
    #region IXmlView

	/// <summary>
	/// Interface IXmlView. Provides the contract of the XML View.
	///</summary>	

    [GuidAttribute("8191A2D4-241F-430f-A71D-9D4FBCCDDC64")]
    public interface IXmlView : IWSView
    {
        /// <summary>
        /// Property Content.
        /// </summary>
		string Content{get;}
    }
    #endregion
    /// <summary>
    /// Output format
    /// </summary>
	public enum OutputFormatType
	{
        /// <summary>
        /// xml format
        /// </summary>
        XML = 1,
        /// <summary>
        /// pdf format
        /// </summary>
		PDF = 2
	}
	
	/// <summary>
	/// Enum PromptLOVRetrievalMode. Specifies the retrieval mode for the prompt values.  
	///</summary>
    [GuidAttribute("3B23F3FC-275E-43f0-B33F-2F71882C1AB7")]
	public enum PromptLOVRetrievalMode
	{
        /// <summary>
        /// NONE. - No LOVs are returned.
        /// </summary>
        NONE = 0,
        /// <summary>
        /// ALL. - All LOVs are returned.
        /// </summary>
		ALL = 1,
        /// <summary>
        /// SELECTED. - Only LOVs which are marked as selected in IRetrievePromptsInfo.
        /// </summary>
        SELECTED = 2,
        /// <summary>
        /// CONSTRAINED. - Only constrained LOVs are returned.
        /// </summary>
        CONSTRAINED = 3
	}

	/// <summary>
	/// Enum PromptType. Types of Prompt Values
	///</summary>
    [GuidAttribute("16F12522-F0BF-468f-8D08-EB1ED3D2DB45")]
    public enum PromptType : int
	{	
        /// <summary>
        /// NUMERIC
        /// </summary>
        NUMERIC = 0,
        /// <summary>
        /// TEXT
        /// </summary>
		TEXT = 1,
        /// <summary>
        /// BOOLEAN
        /// </summary>
		BOOLEAN = 2,
        /// <summary>
        /// CURRENCY
        /// </summary>
		CURRENCY = 3,
        /// <summary>
        /// DATETIME
        /// </summary>
		DATETIME = 4,
        /// <summary>
        /// TIME
        /// </summary>
		TIME = 5,
        /// <summary>
        /// DATE
        /// </summary>
		DATE = 6
	};

	/// <summary>
	/// Enum ServiceType. Identifies the type of Web service.
	///</summary>
    [GuidAttribute("A6A9BAA1-6CCD-43e8-A8F4-29CD6D8EED4B")]
    public enum ServiceType : int
	{	
        /// <summary>
        /// Report Engine
        /// </summary>
        ReportEngineType = 1,
        /// <summary>
        /// The Business Intelligence Platform repository (BI Catalog) service. BI Catalog supports storage and search for documents and BI resources.
        /// </summary>
		BICatalogType = 2
	}

	/// <summary>
	/// Enum ViewModeType. View Mode Type.
	///</summary>
	public enum ViewModeType
	{
        /// <summary>
        /// ALL DATA PROVIDERS	The complete report
        /// </summary>
        ALL_DATA_PROVIDERS = 1,
        /// <summary>
        /// DOCUMENT	The entire web intelligence document
        /// </summary>
        DOCUMENT = 2,
        /// <summary>
        /// REPORT	The standard report that should be responded to. If the report is not a standard report, an exception is thrown and all_data_providers should be used instead.
        /// </summary>
		REPORT = 3,
        /// <summary>
        /// REPORT_PAGE	For being compatible with old Xcelsius XBR connection. Get page based on mode "REPORT".
        /// </summary>
        REPORT_PAGE = 4
	}

    /// <summary>
    /// ViewType
    /// </summary>
	public enum ViewType
	{
        /// <summary>
        /// ViewType: xml
        /// </summary>
        XML = 1,
        /// <summary>
        /// ViewType: Binary
        /// </summary>
		BINARY = 2
	}

}
