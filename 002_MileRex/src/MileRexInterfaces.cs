/*
 * Interop declarations that the type library files of this part use without declaring: the
 * default and class interfaces of the coclasses, the event source interfaces (their methods as
 * the sink helpers implement them), the event interfaces and the event delegates. Only the
 * members that the files call are declared; the coclasses carry the rest.
 */
namespace MileRex
{
	using System;
	using System.Runtime.InteropServices;

	[ComImport, Guid("0F7F97EF-E308-5B06-BD8B-EC96648C2345"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(ConfigServiceClass))]
	public interface ConfigService : _ConfigService
	{
	}

	[ComImport, Guid("4D27F886-3CF5-50A2-A7B2-1E84ADD07A57"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(ConnectionFactoryClass))]
	public interface ConnectionFactory : _ConnectionFactory
	{
	}

	[ComImport, Guid("7BBCDCF7-7072-57BE-A74F-A82324544E1D"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(ConnectivityCheckClass))]
	public interface ConnectivityCheck : _ConnectivityCheck
	{
	}

	[ComImport, Guid("4CE347EE-8C49-5F7A-86F8-9E667E973F98"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(ConnectivityCheckImplClass))]
	public interface ConnectivityCheckImpl : _ConnectivityCheckImpl
	{
	}

	[ComImport, Guid("F4ACD1FB-BA40-5759-ADCE-EA3481B8C6B6"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(DatabaseContextImplClass))]
	public interface DatabaseContextImpl : _DatabaseContextImpl
	{
	}

	[ComImport, Guid("7D3953C9-015F-5883-9B7C-B78DC4705D6C"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(FileDownloaderClass))]
	public interface FileDownloader : _FileDownloader
	{
	}

	[ComImport, Guid("AB99C995-98CB-52F2-8F80-0576A5BFD8BC"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(FileUploaderClass))]
	public interface FileUploader : _FileUploader
	{
	}

	[ComImport, Guid("433F17C2-81AB-5037-88E5-614D082DBE4D"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(GraphicsImplClass))]
	public interface GraphicsImpl : _GraphicsImpl
	{
	}

	[ComImport, Guid("FC9DCE69-E673-5E36-B414-54DE0E15B484"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(IConnectionProgressHandlerClass))]
	public interface IConnectionProgressHandler : _IConnectionProgressHandler
	{
	}

	[ComImport, Guid("76B5C2B0-7EAF-5033-8EC1-2156A942B808"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(IUploadHandlerClass))]
	public interface IUploadHandler : _IUploadHandler
	{
	}

	[ComImport, Guid("F438BB66-E6A1-5495-AE77-AC60EEAE4703"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(LicensingClass))]
	public interface Licensing : _Licensing
	{
	}

	[ComImport, Guid("A5A22F1F-8233-5F74-B2E3-C3EB4C508829"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(MessagePackerClass))]
	public interface MessagePacker : _MessagePacker
	{
	}

	[ComImport, Guid("0EC4A6C2-F3B7-5C9E-8B09-8D88CA02AF2C"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(MimeTypesImplClass))]
	public interface MimeTypesImpl : _MimeTypesImpl
	{
	}

	[ComImport, Guid("C1C062BB-DE8D-5904-92B6-18ECBFBCB04F"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(SpellCheckSynchronizerClass))]
	public interface SpellCheckSynchronizer : _SpellCheckSynchronizer
	{
	}

	[ComImport, Guid("34EF1581-6133-5457-B631-5494AE7D26E1"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(TestWirelessClientClass))]
	public interface TestWirelessClient : _TestWirelessClient
	{
	}

	[ComImport, Guid("57797925-53DF-5D1A-88E6-F15870FDBD9D"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(UploadedFileClass))]
	public interface UploadedFile : _UploadedFile
	{
	}

	[ComImport, Guid("B1BC8AC4-5579-59BD-B241-30CC0E7FFCB0"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __FileDownloader
	{
		[PreserveSig, DispId(1)]
		void DownloadStarted([In, MarshalAs(UnmanagedType.BStr)] string szPath, double nFilesize);
		[PreserveSig, DispId(2)]
		void DownloadProgress([In, MarshalAs(UnmanagedType.BStr)] string szPath, double nFilesize, double nProceeds);
		[PreserveSig, DispId(3)]
		void DownloadComplete([In, MarshalAs(UnmanagedType.BStr)] string szPath, bool bSucceed);
	}

	public delegate void __FileDownloader_DownloadCompleteEventHandler([In, MarshalAs(UnmanagedType.BStr)] string szPath, bool bSucceed);

	public delegate void __FileDownloader_DownloadProgressEventHandler([In, MarshalAs(UnmanagedType.BStr)] string szPath, double nFilesize, double nProceeds);

	public delegate void __FileDownloader_DownloadStartedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string szPath, double nFilesize);

	[ComVisible(false), ComEventInterface(typeof(__FileDownloader), typeof(__FileDownloader_EventProvider))]
	public interface __FileDownloader_Event
	{
	}

	[ComImport, Guid("769106FB-2414-55FA-9D22-3B4CCB160C28"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __FileUploader
	{
		[PreserveSig, DispId(1)]
		void UploadStarted([In, MarshalAs(UnmanagedType.BStr)] string filename, double fileSize);
		[PreserveSig, DispId(2)]
		void UploadProgress([In, MarshalAs(UnmanagedType.BStr)] string filename, double total, double remaining);
		[PreserveSig, DispId(3)]
		void UploadComplete([In, MarshalAs(UnmanagedType.BStr)] string filename, bool Error);
	}

	[ComVisible(false), ComEventInterface(typeof(__FileUploader), typeof(__FileUploader_EventProvider))]
	public interface __FileUploader_Event
	{
	}

	public delegate void __FileUploader_UploadCompleteEventHandler([In, MarshalAs(UnmanagedType.BStr)] string filename, bool Error);

	public delegate void __FileUploader_UploadProgressEventHandler([In, MarshalAs(UnmanagedType.BStr)] string filename, double total, double remaining);

	public delegate void __FileUploader_UploadStartedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string filename, double fileSize);

	[ComImport, Guid("A35894EB-506D-5E5A-A521-0B5AB3C603E6"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itAccidentPersist
	{
		[PreserveSig, DispId(1)]
		void CarrierSaveCompleted();
		[PreserveSig, DispId(2)]
		void CarrierSaveFailed([In, MarshalAs(UnmanagedType.Struct)] object code);
		[PreserveSig, DispId(3)]
		void DeleteCompleted();
		[PreserveSig, DispId(4)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object code);
		[PreserveSig, DispId(5)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object operationType, [In, MarshalAs(UnmanagedType.Struct)] object currentVersion);
		[PreserveSig, DispId(6)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object code);
	}

	public delegate void __itAccidentPersist_CarrierSaveCompletedEventHandler();

	public delegate void __itAccidentPersist_CarrierSaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object code);

	public delegate void __itAccidentPersist_DeleteCompletedEventHandler();

	public delegate void __itAccidentPersist_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object code);

	public interface __itAccidentPersist_Event
	{
	}

	public delegate void __itAccidentPersist_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object operationType, [In, MarshalAs(UnmanagedType.Struct)] object currentVersion);

	public delegate void __itAccidentPersist_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object code);

	[ComImport, Guid("3133F4E5-4DD7-5F67-B7D3-1F7A9F42D263"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itAgencyPersist
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object a);
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object a, [In, MarshalAs(UnmanagedType.Struct)] object b);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object a);
	}

	public delegate void __itAgencyPersist_DeleteCompletedEventHandler();

	public delegate void __itAgencyPersist_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object a);

	[ComVisible(false), ComEventInterface(typeof(__itAgencyPersist), typeof(__itAgencyPersist_EventProvider))]
	public interface __itAgencyPersist_Event
	{
	}

	public delegate void __itAgencyPersist_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object a, [In, MarshalAs(UnmanagedType.Struct)] object b);

	public delegate void __itAgencyPersist_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object a);

	public interface __itAssetPersist_Event
	{
	}

	[ComImport, Guid("D149A0CC-1AE3-55C5-A632-B9459C4D027F"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itAttachmentFolderPersist
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([MarshalAs(UnmanagedType.IUnknown), In] object pRequest);
		[PreserveSig, DispId(3)]
		void SaveCompleted([MarshalAs(UnmanagedType.IUnknown), In] object pRequest, [MarshalAs(UnmanagedType.IUnknown), In] object pVariant);
		[PreserveSig, DispId(4)]
		void SaveFailed([MarshalAs(UnmanagedType.IUnknown), In] object pRequest);
	}

	public delegate void __itAttachmentFolderPersist_DeleteCompletedEventHandler();

	public delegate void __itAttachmentFolderPersist_DeleteFailedEventHandler([MarshalAs(UnmanagedType.IUnknown), In] object pRequest);

	[ComVisible(false), ComEventInterface(typeof(__itAttachmentFolderPersist), typeof(__itAttachmentFolderPersist_EventProvider))]
	public interface __itAttachmentFolderPersist_Event
	{
	}

	public delegate void __itAttachmentFolderPersist_SaveCompletedEventHandler([MarshalAs(UnmanagedType.IUnknown), In] object pRequest, [MarshalAs(UnmanagedType.IUnknown), In] object pVariant);

	public delegate void __itAttachmentFolderPersist_SaveFailedEventHandler([MarshalAs(UnmanagedType.IUnknown), In] object pRequest);

	[ComImport, Guid("65C742AD-1C3C-5980-B167-8136B0E445C7"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itCitationPersist
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object ErrorObject);
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object Object, [In, MarshalAs(UnmanagedType.Struct)] object ErrorObject);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object ErrorObject);
	}

	public delegate void __itCitationPersist_DeleteCompletedEventHandler();

	public delegate void __itCitationPersist_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ErrorObject);

	[ComVisible(false), ComEventInterface(typeof(__itCitationPersist), typeof(__itCitationPersist_EventProvider))]
	public interface __itCitationPersist_Event
	{
	}

	public delegate void __itCitationPersist_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object Object, [In, MarshalAs(UnmanagedType.Struct)] object ErrorObject);

	public delegate void __itCitationPersist_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ErrorObject);

	[ComImport, Guid("FC9894D8-7615-5226-8A92-D859864E5B37"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itComplaintPersist
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([MarshalAs(UnmanagedType.IUnknown), In] object pRequest);
		[PreserveSig, DispId(3)]
		void SaveCompleted([MarshalAs(UnmanagedType.IUnknown), In] object pRequest, [In, MarshalAs(UnmanagedType.BStr)] string bstrData, [In, MarshalAs(UnmanagedType.IUnknown)] object pVariant);
		[PreserveSig, DispId(4)]
		void SaveFailed([MarshalAs(UnmanagedType.IUnknown), In] object pRequest);
	}

	public delegate void __itComplaintPersist_DeleteCompletedEventHandler();

	public delegate void __itComplaintPersist_DeleteFailedEventHandler([MarshalAs(UnmanagedType.IUnknown), In] object pRequest);

	[ComVisible(false), ComEventInterface(typeof(__itComplaintPersist), typeof(__itComplaintPersist_EventProvider))]
	public interface __itComplaintPersist_Event
	{
	}

	public delegate void __itComplaintPersist_SaveCompletedEventHandler([MarshalAs(UnmanagedType.IUnknown), In] object pRequest, [In, MarshalAs(UnmanagedType.BStr)] string bstrData, [In, MarshalAs(UnmanagedType.IUnknown)] object pVariant);

	public delegate void __itComplaintPersist_SaveFailedEventHandler([MarshalAs(UnmanagedType.IUnknown), In] object pRequest);

	[ComImport, Guid("173B1207-D785-5747-A1AD-3EFAE1F83EE0"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itDailyLogPersist
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object error);
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object record, [In, MarshalAs(UnmanagedType.Struct)] object details);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object error);
	}

	public delegate void __itDailyLogPersist_DeleteCompletedEventHandler();

	public delegate void __itDailyLogPersist_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object error);

	[ComVisible(false), ComEventInterface(typeof(__itDailyLogPersist), typeof(__itDailyLogPersist_EventProvider))]
	public interface __itDailyLogPersist_Event
	{
	}

	public delegate void __itDailyLogPersist_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object record, [In, MarshalAs(UnmanagedType.Struct)] object details);

	public delegate void __itDailyLogPersist_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object error);

	[ComImport, Guid("CD64CE88-0E93-553B-8B10-8489EF9A2BA3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itDispMonitorCallType
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object retval);
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object retval);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object retval);
	}

	public delegate void __itDispMonitorCallType_DeleteCompletedEventHandler();

	public delegate void __itDispMonitorCallType_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object retval);

	[ComVisible(false), ComEventInterface(typeof(__itDispMonitorCallType), typeof(__itDispMonitorCallType_EventProvider))]
	public interface __itDispMonitorCallType_Event
	{
	}

	public delegate void __itDispMonitorCallType_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object retval);

	public delegate void __itDispMonitorCallType_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object retval);

	[ComImport, Guid("2D076AD9-8EB0-5061-82C8-8605EA8F673A"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itDispMonitorPool
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object arg);
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object arg);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object arg);
	}

	public delegate void __itDispMonitorPool_DeleteCompletedEventHandler();

	public delegate void __itDispMonitorPool_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object arg);

	[ComVisible(false), ComEventInterface(typeof(__itDispMonitorPool), typeof(__itDispMonitorPool_EventProvider))]
	public interface __itDispMonitorPool_Event
	{
	}

	public delegate void __itDispMonitorPool_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object arg);

	public delegate void __itDispMonitorPool_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object arg);

	[ComImport, Guid("4AD117E6-6D78-43B6-AB93-53BC0CD09E99"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itFieldContactPersist
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object ErrMsg);
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object oRecordIds);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object ErrMsg);
	}

	public delegate void __itFieldContactPersist_DeleteCompletedEventHandler();

	public delegate void __itFieldContactPersist_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ErrMsg);

	[ComVisible(false), ComEventInterface(typeof(__itFieldContactPersist), typeof(__itFieldContactPersist_EventProvider))]
	public interface __itFieldContactPersist_Event
	{
	}

	public delegate void __itFieldContactPersist_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object oRecordIds);

	public delegate void __itFieldContactPersist_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ErrMsg);

	[ComImport, Guid("F82879DC-4A50-55AA-B03B-DB24439222FF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itIncidentPersist
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object error);
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object record, [In, MarshalAs(UnmanagedType.BStr)] string reference, [In, MarshalAs(UnmanagedType.Struct)] object details);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object error);
	}

	public delegate void __itIncidentPersist_DeleteCompletedEventHandler();

	public delegate void __itIncidentPersist_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object error);

	[ComVisible(false), ComEventInterface(typeof(__itIncidentPersist), typeof(__itIncidentPersist_EventProvider))]
	public interface __itIncidentPersist_Event
	{
	}

	public delegate void __itIncidentPersist_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object record, [In, MarshalAs(UnmanagedType.BStr)] string reference, [In, MarshalAs(UnmanagedType.Struct)] object details);

	public delegate void __itIncidentPersist_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object error);

	[ComImport, Guid("E6726EE6-844B-5F37-BDDA-C6A82660C1FA"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itK9Persist
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object error);
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object recordId, [In, MarshalAs(UnmanagedType.Struct)] object record);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object error);
	}

	public delegate void __itK9Persist_DeleteCompletedEventHandler();

	public delegate void __itK9Persist_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object error);

	[ComVisible(false), ComEventInterface(typeof(__itK9Persist), typeof(__itK9Persist_EventProvider))]
	public interface __itK9Persist_Event
	{
	}

	public delegate void __itK9Persist_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object recordId, [In, MarshalAs(UnmanagedType.Struct)] object record);

	public delegate void __itK9Persist_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object error);

	[ComImport, Guid("921EC015-2830-5F78-ABC3-849FD211E0C5"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itMIBusinessPersist
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object code);
		[PreserveSig, DispId(3)]
		void MergeCompleted(int TaskId);
		[PreserveSig, DispId(4)]
		void MergeFailed(int TaskId, [In, MarshalAs(UnmanagedType.Struct)] object code);
		[PreserveSig, DispId(5)]
		void MergeTaskCompleted(int TaskId, [In, MarshalAs(UnmanagedType.BStr)] string taskResult);
		[PreserveSig, DispId(6)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object operationType, [In, MarshalAs(UnmanagedType.Struct)] object changedRecordCount);
		[PreserveSig, DispId(7)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object code);
	}

	public delegate void __itMIBusinessPersist_DeleteCompletedEventHandler();

	public delegate void __itMIBusinessPersist_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object code);

	[ComVisible(false), ComEventInterface(typeof(__itMIBusinessPersist), typeof(__itMIBusinessPersist_EventProvider))]
	public interface __itMIBusinessPersist_Event
	{
	}

	public delegate void __itMIBusinessPersist_MergeCompletedEventHandler(int TaskId);

	public delegate void __itMIBusinessPersist_MergeFailedEventHandler(int TaskId, [In, MarshalAs(UnmanagedType.Struct)] object code);

	public delegate void __itMIBusinessPersist_MergeTaskCompletedEventHandler(int TaskId, [In, MarshalAs(UnmanagedType.BStr)] string taskResult);

	public delegate void __itMIBusinessPersist_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object operationType, [In, MarshalAs(UnmanagedType.Struct)] object changedRecordCount);

	public delegate void __itMIBusinessPersist_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object code);

	[ComImport, Guid("22EB8EFC-1FEB-5792-B527-3BAC10A72871"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itMILocationPersist
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object ErrorMessage);
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object lPLocationTime, [In, MarshalAs(UnmanagedType.Struct)] object lPLocationSN);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object ErrorMessage);
	}

	public delegate void __itMILocationPersist_DeleteCompletedEventHandler();

	public delegate void __itMILocationPersist_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ErrorMessage);

	[ComVisible(false), ComEventInterface(typeof(__itMILocationPersist), typeof(__itMILocationPersist_EventProvider))]
	public interface __itMILocationPersist_Event
	{
	}

	public delegate void __itMILocationPersist_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object lPLocationTime, [In, MarshalAs(UnmanagedType.Struct)] object lPLocationSN);

	public delegate void __itMILocationPersist_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ErrorMessage);

	[ComImport, Guid("43C6D7BE-480C-5C7C-8F23-650D85A7DA32"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itMIPersonPersist
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object error);
		[PreserveSig, DispId(3)]
		void MergeCompleted(int taskCount);
		[PreserveSig, DispId(4)]
		void MergeFailed(int taskIndex, [In, MarshalAs(UnmanagedType.Struct)] object error);
		[PreserveSig, DispId(5)]
		void MergeTaskCompleted(int taskIndex, [In, MarshalAs(UnmanagedType.BStr)] string taskName);
		[PreserveSig, DispId(6)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object recordId, [In, MarshalAs(UnmanagedType.Struct)] object record);
		[PreserveSig, DispId(7)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object error);
	}

	public delegate void __itMIPersonPersist_DeleteCompletedEventHandler();

	public delegate void __itMIPersonPersist_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object error);

	[ComVisible(false), ComEventInterface(typeof(__itMIPersonPersist), typeof(__itMIPersonPersist_EventProvider))]
	public interface __itMIPersonPersist_Event
	{
	}

	public delegate void __itMIPersonPersist_MergeCompletedEventHandler(int taskCount);

	public delegate void __itMIPersonPersist_MergeFailedEventHandler(int taskIndex, [In, MarshalAs(UnmanagedType.Struct)] object error);

	public delegate void __itMIPersonPersist_MergeTaskCompletedEventHandler(int taskIndex, [In, MarshalAs(UnmanagedType.BStr)] string taskName);

	public delegate void __itMIPersonPersist_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object recordId, [In, MarshalAs(UnmanagedType.Struct)] object record);

	public delegate void __itMIPersonPersist_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object error);

	[ComImport, Guid("8C6D9A6B-0C45-50B3-B371-FB8056BAB8CE"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itMIPropertyPersist
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object retval);
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object retval, [In, MarshalAs(UnmanagedType.BStr)] string bsID, [In, MarshalAs(UnmanagedType.Struct)] object oMonitorCallType);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object retval);
	}

	public delegate void __itMIPropertyPersist_DeleteCompletedEventHandler();

	public delegate void __itMIPropertyPersist_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object retval);

	[ComVisible(false), ComEventInterface(typeof(__itMIPropertyPersist), typeof(__itMIPropertyPersist_EventProvider))]
	public interface __itMIPropertyPersist_Event
	{
	}

	public delegate void __itMIPropertyPersist_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object retval, [In, MarshalAs(UnmanagedType.BStr)] string bsID, [In, MarshalAs(UnmanagedType.Struct)] object oMonitorCallType);

	public delegate void __itMIPropertyPersist_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object retval);

	[ComImport, Guid("E5ECAC42-E579-5F44-A5C9-F4F173AB0546"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itMIVehiclePersist
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object ErrorDescription);
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object id, [In, MarshalAs(UnmanagedType.Struct)] object autoGeneratedId);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object ErrDesc);
	}

	public delegate void __itMIVehiclePersist_DeleteCompletedEventHandler();

	public delegate void __itMIVehiclePersist_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ErrorDescription);

	[ComVisible(false), ComEventInterface(typeof(__itMIVehiclePersist), typeof(__itMIVehiclePersist_EventProvider))]
	public interface __itMIVehiclePersist_Event
	{
	}

	public delegate void __itMIVehiclePersist_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object id, [In, MarshalAs(UnmanagedType.Struct)] object autoGeneratedId);

	public delegate void __itMIVehiclePersist_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ErrDesc);

	[ComImport, Guid("91E04181-B617-5A72-BFDD-ED35FEC205BD"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itPersonnelPersist
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object ErrorDescription);
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object id, [In, MarshalAs(UnmanagedType.Struct)] object autoGeneratedId);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object ErrDesc);
	}

	public delegate void __itPersonnelPersist_DeleteCompletedEventHandler();

	public delegate void __itPersonnelPersist_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ErrorDescription);

	[ComVisible(false), ComEventInterface(typeof(__itPersonnelPersist), typeof(__itPersonnelPersist_EventProvider))]
	public interface __itPersonnelPersist_Event
	{
	}

	public delegate void __itPersonnelPersist_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object id, [In, MarshalAs(UnmanagedType.Struct)] object autoGeneratedId);

	public delegate void __itPersonnelPersist_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ErrDesc);

	[ComImport, Guid("073C02E8-42B7-51F8-9CD5-BD1C8C57D187"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itRegistrationPersist
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object error);
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object record, [In, MarshalAs(UnmanagedType.BStr)] string reference, [In, MarshalAs(UnmanagedType.Struct)] object details);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object error);
	}

	public delegate void __itRegistrationPersist_DeleteCompletedEventHandler();

	public delegate void __itRegistrationPersist_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object error);

	[ComVisible(false), ComEventInterface(typeof(__itRegistrationPersist), typeof(__itRegistrationPersist_EventProvider))]
	public interface __itRegistrationPersist_Event
	{
	}

	public delegate void __itRegistrationPersist_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object record, [In, MarshalAs(UnmanagedType.BStr)] string reference, [In, MarshalAs(UnmanagedType.Struct)] object details);

	public delegate void __itRegistrationPersist_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object error);

	[ComImport, Guid("D641CA70-13CF-5488-B77B-0E5A0F6C0F82"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itRestraintPersist
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object error);
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object recordId, [In, MarshalAs(UnmanagedType.BStr)] string recordName, [In, MarshalAs(UnmanagedType.Struct)] object record);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object error);
	}

	public delegate void __itRestraintPersist_DeleteCompletedEventHandler();

	public delegate void __itRestraintPersist_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object error);

	[ComVisible(false), ComEventInterface(typeof(__itRestraintPersist), typeof(__itRestraintPersist_EventProvider))]
	public interface __itRestraintPersist_Event
	{
	}

	public delegate void __itRestraintPersist_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object recordId, [In, MarshalAs(UnmanagedType.BStr)] string recordName, [In, MarshalAs(UnmanagedType.Struct)] object record);

	public delegate void __itRestraintPersist_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object error);

	[ComImport, Guid("F6A321BA-73AB-5616-9373-9E68C842A892"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itTicketPersist
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object ErrorObject);
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object Object, [In, MarshalAs(UnmanagedType.BStr)] string strTickNumber, [In, MarshalAs(UnmanagedType.Struct)] object ErrorObject);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object ErrorObject);
	}

	public delegate void __itTicketPersist_DeleteCompletedEventHandler();

	public delegate void __itTicketPersist_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ErrorObject);

	[ComVisible(false), ComEventInterface(typeof(__itTicketPersist), typeof(__itTicketPersist_EventProvider))]
	public interface __itTicketPersist_Event
	{
	}

	public delegate void __itTicketPersist_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object Object, [In, MarshalAs(UnmanagedType.BStr)] string strTickNumber, [In, MarshalAs(UnmanagedType.Struct)] object ErrorObject);

	public delegate void __itTicketPersist_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ErrorObject);

	[ComImport, Guid("D29D29D1-CCD0-5756-92A8-1C1A1906091B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itUserDefaultsPersist
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object ErrorDescription);
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object id, [In, MarshalAs(UnmanagedType.Struct)] object autoGeneratedId);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object ErrDesc);
	}

	public delegate void __itUserDefaultsPersist_DeleteCompletedEventHandler();

	public delegate void __itUserDefaultsPersist_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ErrorDescription);

	[ComVisible(false), ComEventInterface(typeof(__itUserDefaultsPersist), typeof(__itUserDefaultsPersist_EventProvider))]
	public interface __itUserDefaultsPersist_Event
	{
	}

	public delegate void __itUserDefaultsPersist_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object id, [In, MarshalAs(UnmanagedType.Struct)] object autoGeneratedId);

	public delegate void __itUserDefaultsPersist_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ErrDesc);

	[ComImport, Guid("18F0CB4E-415E-5E95-AD7A-875A2E22F5BB"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itUserTaskPersist
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object arg);
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object arg1, [In, MarshalAs(UnmanagedType.Struct)] object arg2);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object arg);
	}

	public delegate void __itUserTaskPersist_DeleteCompletedEventHandler();

	public delegate void __itUserTaskPersist_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object arg);

	[ComVisible(false), ComEventInterface(typeof(__itUserTaskPersist), typeof(__itUserTaskPersist_EventProvider))]
	public interface __itUserTaskPersist_Event
	{
	}

	public delegate void __itUserTaskPersist_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object arg1, [In, MarshalAs(UnmanagedType.Struct)] object arg2);

	public delegate void __itUserTaskPersist_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object arg);

	[ComImport, Guid("D98B2011-29C9-5DC6-BFCD-FFFDACE718CE"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itWarrantPersist
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object ErrorMessage);
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object lPWarrantTime, [In, MarshalAs(UnmanagedType.BStr)] string strWarrantNumber, [In, MarshalAs(UnmanagedType.Struct)] object lPWarrantSN);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object ErrorMessage);
	}

	public delegate void __itWarrantPersist_DeleteCompletedEventHandler();

	public delegate void __itWarrantPersist_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ErrorMessage);

	[ComVisible(false), ComEventInterface(typeof(__itWarrantPersist), typeof(__itWarrantPersist_EventProvider))]
	public interface __itWarrantPersist_Event
	{
	}

	public delegate void __itWarrantPersist_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object lPWarrantTime, [In, MarshalAs(UnmanagedType.BStr)] string strWarrantNumber, [In, MarshalAs(UnmanagedType.Struct)] object lPWarrantSN);

	public delegate void __itWarrantPersist_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ErrorMessage);

	[ComImport, Guid("FE52EBE2-9807-594F-86F8-08FAC4F9742B"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itAccidentPersist
	{
	}

	[ComImport, Guid("D0ED8088-302C-5DBF-A5D1-72DC7AA62486"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itAgencyPersist
	{
	}

	[ComImport, Guid("8F731751-B97A-5687-8395-F0B4B7007598"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itAssetPersist
	{
	}

	[ComImport, Guid("1F9111C4-657F-565E-9842-FCA220AB37BE"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itAttachmentFolderPersist
	{
	}

	[ComImport, Guid("23DEB21B-895A-57BF-8667-86D32D51086A"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itAttachmentIndexPersist
	{
	}

	[ComImport, Guid("DCA486B6-6A1B-532C-BAE4-118EE46FA560"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itCitationPersist
	{
	}

	[ComImport, Guid("47614AB0-FD06-5D7E-8ED1-87ADF4EA7C11"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itFieldContactPersist
	{
	}

	[ComImport, Guid("BB020E0D-F104-58A1-AC9C-7A00712E0649"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itAccidentPersistClass))]
	public interface itAccidentPersist : _itAccidentPersist
	{
	}

	[ComImport, Guid("5EA4B292-8721-5EFE-AC6A-DB983D557E35"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itAgencyPersistClass))]
	public interface itAgencyPersist : _itAgencyPersist
	{
	}

	[ComImport, Guid("2B0EA33B-F1F8-5868-9F09-74B7D54FBC1B"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itAssetPersistClass))]
	public interface itAssetPersist : _itAssetPersist
	{
	}

	[ComImport, Guid("1222832E-3F0D-57C3-A4B9-81D902CB003A"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itAttachmentFolderPersistClass))]
	public interface itAttachmentFolderPersist : _itAttachmentFolderPersist
	{
	}

	[ComImport, Guid("65331919-31C4-5213-B240-6B3702A2D2DA"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itAttachmentIndexPersistClass))]
	public interface itAttachmentIndexPersist : _itAttachmentIndexPersist
	{
	}

	[ComImport, Guid("827C974A-2DA4-5812-AABD-AB3DE4492DF7"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itCitationPersistClass))]
	public interface itCitationPersist : _itCitationPersist
	{
	}

	[ComImport, Guid("11990390-366F-5304-B1EA-F1B0848183CD"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itFieldContactPersistClass))]
	public interface itFieldContactPersist : _itFieldContactPersist
	{
	}

	[ComImport, Guid("910ACB29-50E8-5EFA-9877-275E97942248"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itIncidentPersistClass))]
	public interface itIncidentPersist : _itIncidentPersist
	{
	}

	[ComImport, Guid("58CB011E-21DC-5B38-AFBC-DFD25AC11F5B"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itK9PersistClass))]
	public interface itK9Persist : _itK9Persist
	{
	}

	[ComImport, Guid("01303434-59D6-5087-8C9F-0A9112C2B6A8"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itMIBusinessPersistClass))]
	public interface itMIBusinessPersist : _itMIBusinessPersist
	{
	}

	[ComImport, Guid("D1A05A64-D83A-58CF-ACB7-DE480A9EFF86"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itMILocationPersistClass))]
	public interface itMILocationPersist : _itMILocationPersist
	{
	}

	[ComImport, Guid("8919FF3E-5A0D-56C3-9D85-B94262CF61FC"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itMIPersonPersistClass))]
	public interface itMIPersonPersist : _itMIPersonPersist
	{
	}

	[ComImport, Guid("9187FB85-9AC9-5BEF-AC02-170B5723F75C"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itMIPropertyPersistClass))]
	public interface itMIPropertyPersist : _itMIPropertyPersist
	{
	}

	[ComImport, Guid("B58024B9-4C9E-586A-9983-CD727511A7FF"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itMIVehiclePersistClass))]
	public interface itMIVehiclePersist : _itMIVehiclePersist
	{
	}

	[ComImport, Guid("1EB1588B-39C3-5EBD-A88C-BEFFAC3333EC"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itMasterListPersistClass))]
	public interface itMasterListPersist : _itMasterListPersist
	{
	}

	[ComImport, Guid("4439C5FB-FC65-5330-9459-0F9527B5284E"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itPersonnelPersistClass))]
	public interface itPersonnelPersist : _itPersonnelPersist
	{
	}

	[ComImport, Guid("07B2428F-7A19-55BD-9A0A-81521274DE09"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itRegistrationPersistClass))]
	public interface itRegistrationPersist : _itRegistrationPersist
	{
	}

	[ComImport, Guid("D81A03FC-16E0-5399-9D12-2FE5C8A18A5F"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itRequestInfoClass))]
	public interface itRequestInfo : _itRequestInfo
	{
	}

	[ComImport, Guid("9C7AEC01-BC37-5EC4-96A8-143B7AE8B08C"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itRestraintPersistClass))]
	public interface itRestraintPersist : _itRestraintPersist
	{
	}

	[ComImport, Guid("5FAC8668-90CB-527E-AA2C-98D3C44FCF14"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itSystemInfoPersistClass))]
	public interface itSystemInfoPersist : _itSystemInfoPersist
	{
	}

	[ComImport, Guid("D8A7348B-35C2-5BC5-B813-CE4746E56CE4"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itTicketPersistClass))]
	public interface itTicketPersist : _itTicketPersist
	{
	}

	[ComImport, Guid("47062820-170C-5342-B381-A05553FD440D"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itUserDefaultsPersistClass))]
	public interface itUserDefaultsPersist : _itUserDefaultsPersist
	{
	}

	[ComImport, Guid("B0373C97-46AD-576C-BC26-9C03B61D2290"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itUserTaskPersistClass))]
	public interface itUserTaskPersist : _itUserTaskPersist
	{
	}

	[ComImport, Guid("269FBF9C-2926-5981-8012-1CA34359B6BA"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itWarrantPersistClass))]
	public interface itWarrantPersist : _itWarrantPersist
	{
	}
}
