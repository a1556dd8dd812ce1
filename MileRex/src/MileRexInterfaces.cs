/*
 * Interop declarations that the type library files of this part use without declaring: the
 * default and class interfaces of the coclasses, the event source interfaces (their methods as
 * the sink helpers implement them), the event interfaces and the event delegates. Only the
 * members that the files call are declared; the coclasses carry the rest.
 * The event source interfaces carry the IIDs that their event providers look up; the files give
 * no other interface IDs, so the rest are made up.
 */
namespace MileRex
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The CoClass attribute lets C# code write new ConfigService() and receive a
	/// ConfigServiceClass object typed as this interface, which adds no members to _ConfigService.
	/// The interfaces down to UploadedFile follow the same pattern, each paired with its own
	/// coclass.
	/// </summary>
	[ComImport, Guid("0F7F97EF-E308-5B06-BD8B-EC96648C2345"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(ConfigServiceClass))]
	public interface ConfigService : _ConfigService
	{
	}

	/// <summary>
	/// new ConnectionFactory() creates a ConnectionFactoryClass. The interface is dual, so the
	/// object can be called through its vtable or through IDispatch.
	/// </summary>
	[ComImport, Guid("4D27F886-3CF5-50A2-A7B2-1E84ADD07A57"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(ConnectionFactoryClass))]
	public interface ConnectionFactory : _ConnectionFactory
	{
	}

	/// <summary>
	/// Creating a ConnectivityCheck yields a ConnectivityCheckClass instance. ConnectivityCheckImpl
	/// below is a separate coclass with its own interface.
	/// </summary>
	[ComImport, Guid("7BBCDCF7-7072-57BE-A74F-A82324544E1D"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(ConnectivityCheckClass))]
	public interface ConnectivityCheck : _ConnectivityCheck
	{
	}

	/// <summary>
	/// Pairs with ConnectivityCheckImplClass, so constructing this interface creates that coclass.
	/// </summary>
	[ComImport, Guid("4CE347EE-8C49-5F7A-86F8-9E667E973F98"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(ConnectivityCheckImplClass))]
	public interface ConnectivityCheckImpl : _ConnectivityCheckImpl
	{
	}

	/// <summary>
	/// Constructing a DatabaseContextImpl creates a DatabaseContextImplClass, and its members come
	/// from _DatabaseContextImpl.
	/// </summary>
	[ComImport, Guid("F4ACD1FB-BA40-5759-ADCE-EA3481B8C6B6"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(DatabaseContextImplClass))]
	public interface DatabaseContextImpl : _DatabaseContextImpl
	{
	}

	/// <summary>
	/// A FileDownloader is created as a FileDownloaderClass. Like each default interface here it is
	/// dual, so calls can bind early through the vtable.
	/// </summary>
	[ComImport, Guid("7D3953C9-015F-5883-9B7C-B78DC4705D6C"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(FileDownloaderClass))]
	public interface FileDownloader : _FileDownloader
	{
	}

	/// <summary>
	/// FileUploader pairs with FileUploaderClass in the same way.
	/// </summary>
	[ComImport, Guid("AB99C995-98CB-52F2-8F80-0576A5BFD8BC"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(FileUploaderClass))]
	public interface FileUploader : _FileUploader
	{
	}

	[ComImport, Guid("433F17C2-81AB-5037-88E5-614D082DBE4D"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(GraphicsImplClass))]
	public interface GraphicsImpl : _GraphicsImpl
	{
	}

	/// <summary>
	/// Despite the leading I, this is a CoClass-tagged default interface like the others. So new
	/// IConnectionProgressHandler() compiles and creates an IConnectionProgressHandlerClass.
	/// </summary>
	[ComImport, Guid("FC9DCE69-E673-5E36-B414-54DE0E15B484"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(IConnectionProgressHandlerClass))]
	public interface IConnectionProgressHandler : _IConnectionProgressHandler
	{
	}

	/// <summary>
	/// IUploadHandler follows the same pattern, backed by IUploadHandlerClass.
	/// </summary>
	[ComImport, Guid("76B5C2B0-7EAF-5033-8EC1-2156A942B808"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(IUploadHandlerClass))]
	public interface IUploadHandler : _IUploadHandler
	{
	}

	/// <summary>
	/// new Licensing() asks COM to create the LicensingClass object. If that class is not
	/// registered, construction throws a COMException rather than returning null.
	/// </summary>
	[ComImport, Guid("F438BB66-E6A1-5495-AE77-AC60EEAE4703"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(LicensingClass))]
	public interface Licensing : _Licensing
	{
	}

	/// <summary>
	/// Constructing a MessagePacker creates a MessagePackerClass and returns it already typed as
	/// this interface.
	/// </summary>
	[ComImport, Guid("A5A22F1F-8233-5F74-B2E3-C3EB4C508829"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(MessagePackerClass))]
	public interface MessagePacker : _MessagePacker
	{
	}

	/// <summary>
	/// MimeTypesImpl pairs with MimeTypesImplClass.
	/// </summary>
	[ComImport, Guid("0EC4A6C2-F3B7-5C9E-8B09-8D88CA02AF2C"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(MimeTypesImplClass))]
	public interface MimeTypesImpl : _MimeTypesImpl
	{
	}

	/// <summary>
	/// SpellCheckSynchronizer pairs with SpellCheckSynchronizerClass in the same way.
	/// </summary>
	[ComImport, Guid("C1C062BB-DE8D-5904-92B6-18ECBFBCB04F"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(SpellCheckSynchronizerClass))]
	public interface SpellCheckSynchronizer : _SpellCheckSynchronizer
	{
	}

	/// <summary>
	/// TestWirelessClient pairs with TestWirelessClientClass.
	/// </summary>
	[ComImport, Guid("34EF1581-6133-5457-B631-5494AE7D26E1"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(TestWirelessClientClass))]
	public interface TestWirelessClient : _TestWirelessClient
	{
	}

	/// <summary>
	/// UploadedFile, the last default interface of this group, pairs with UploadedFileClass.
	/// </summary>
	[ComImport, Guid("57797925-53DF-5D1A-88E6-F15870FDBD9D"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(UploadedFileClass))]
	public interface UploadedFile : _UploadedFile
	{
	}

	/// <summary>
	/// This is a dispinterface (IDispatch only). The source raises each event by calling
	/// IDispatch::Invoke with the method's DispId and positional arguments, so the sink matches
	/// methods by number, not by name. Renaming a method is harmless, but changing a DispId, or the
	/// order or types of the parameters, stops or garbles delivery. FHidden only hides the
	/// interface from type browsers.
	/// </summary>
	[ComImport, Guid("73050AC1-F7AE-4472-B353-9FA99D3A92C2"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __FileDownloader
	{
		/// <summary>
		/// PreserveSig keeps the void signature as declared instead of rewriting it to return an
		/// HRESULT. The path arrives as a BSTR and the size as a double, which can hold sizes
		/// beyond the 32-bit range exactly.
		/// </summary>
		[PreserveSig, DispId(1)]
		void DownloadStarted([In, MarshalAs(UnmanagedType.BStr)] string szPath, double nFilesize);
		/// <summary>
		/// Called with the same path plus two doubles. Nothing here relates the two values, so a
		/// handler must do its own arithmetic and guard against a zero size before dividing.
		/// </summary>
		[PreserveSig, DispId(2)]
		void DownloadProgress([In, MarshalAs(UnmanagedType.BStr)] string szPath, double nFilesize, double nProceeds);
		/// <summary>
		/// The bool parameter is marshaled from a COM VARIANT_BOOL, where any nonzero value reads
		/// as true.
		/// </summary>
		[PreserveSig, DispId(3)]
		void DownloadComplete([In, MarshalAs(UnmanagedType.BStr)] string szPath, bool bSucceed);
	}

	/// <summary>
	/// Mirrors DownloadComplete parameter for parameter, so a handler gets the same path and flag
	/// in the same order.
	/// </summary>
	public delegate void __FileDownloader_DownloadCompleteEventHandler([In, MarshalAs(UnmanagedType.BStr)] string szPath, bool bSucceed);

	/// <summary>
	/// Same parameter list as DownloadProgress. A change to one must be made to the other, or the
	/// arguments no longer line up.
	/// </summary>
	public delegate void __FileDownloader_DownloadProgressEventHandler([In, MarshalAs(UnmanagedType.BStr)] string szPath, double nFilesize, double nProceeds);

	/// <summary>
	/// Matches DownloadStarted: a path, then a size.
	/// </summary>
	public delegate void __FileDownloader_DownloadStartedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string szPath, double nFilesize);

	/// <summary>
	/// ComEventInterface links this managed event interface to the __FileDownloader source and to
	/// the provider type that connects handlers to the COM object. ComVisible false keeps it out of
	/// COM type information. It declares no events of its own.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(__FileDownloader), typeof(__FileDownloader_EventProvider))]
	public interface __FileDownloader_Event
	{
	}

	/// <summary>
	/// A dispinterface for upload progress. DispIds 1 to 3 select the method on Invoke, so they
	/// must keep matching the numbers the source fires.
	/// </summary>
	[ComImport, Guid("4EF0D364-08D3-4192-BD1F-19B358FE5BD4"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __FileUploader
	{
		/// <summary>
		/// The file name comes in as a BSTR and the size as a double.
		/// </summary>
		[PreserveSig, DispId(1)]
		void UploadStarted([In, MarshalAs(UnmanagedType.BStr)] string filename, double fileSize);
		/// <summary>
		/// Takes two doubles, named total and remaining. The code derives nothing from them.
		/// </summary>
		[PreserveSig, DispId(2)]
		void UploadProgress([In, MarshalAs(UnmanagedType.BStr)] string filename, double total, double remaining);
		/// <summary>
		/// The flag arrives as a VARIANT_BOOL, and the matching delegate below passes it on
		/// unchanged.
		/// </summary>
		[PreserveSig, DispId(3)]
		void UploadComplete([In, MarshalAs(UnmanagedType.BStr)] string filename, bool Error);
	}

	/// <summary>
	/// Binds __FileUploader_Event to the __FileUploader source and its event provider, as for the
	/// downloader. It is not exposed to COM.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(__FileUploader), typeof(__FileUploader_EventProvider))]
	public interface __FileUploader_Event
	{
	}

	/// <summary>
	/// These three delegates match the __FileUploader methods one for one.
	/// </summary>
	public delegate void __FileUploader_UploadCompleteEventHandler([In, MarshalAs(UnmanagedType.BStr)] string filename, bool Error);

	/// <summary>
	/// The progress delegate takes a filename and two doubles, in the same order as UploadProgress.
	/// </summary>
	public delegate void __FileUploader_UploadProgressEventHandler([In, MarshalAs(UnmanagedType.BStr)] string filename, double total, double remaining);

	/// <summary>
	/// The started delegate takes a filename and a size.
	/// </summary>
	public delegate void __FileUploader_UploadStartedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string filename, double fileSize);

	/// <summary>
	/// Six events: completion and failure of a carrier save, of a delete and of a save. Every
	/// argument is a VARIANT, so a handler receives a boxed managed object whose runtime type
	/// depends on what the source put in the VARIANT.
	/// </summary>
	[ComImport, Guid("A35894EB-506D-5E5A-A521-0B5AB3C603E6"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itAccidentPersist
	{
		[PreserveSig, DispId(1)]
		void CarrierSaveCompleted();
		/// <summary>
		/// DispId 2. The failure code is untyped, so check its type before casting.
		/// </summary>
		[PreserveSig, DispId(2)]
		void CarrierSaveFailed([In, MarshalAs(UnmanagedType.Struct)] object code);
		[PreserveSig, DispId(3)]
		void DeleteCompleted();
		[PreserveSig, DispId(4)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object code);
		/// <summary>
		/// DispId 5 takes two VARIANTs, operationType then currentVersion. Invoke fills them by
		/// position, so swapping them here would swap the values a handler sees.
		/// </summary>
		[PreserveSig, DispId(5)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object operationType, [In, MarshalAs(UnmanagedType.Struct)] object currentVersion);
		/// <summary>
		/// DispId 6 is the last method of this source. Its failure value arrives as a VARIANT, like
		/// every failure event in this interface.
		/// </summary>
		[PreserveSig, DispId(6)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object code);
	}

	/// <summary>
	/// The carrier save delegates take the same arguments as their source methods: none for
	/// completion, and one VARIANT for failure.
	/// </summary>
	public delegate void __itAccidentPersist_CarrierSaveCompletedEventHandler();

	public delegate void __itAccidentPersist_CarrierSaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object code);

	public delegate void __itAccidentPersist_DeleteCompletedEventHandler();

	/// <summary>
	/// The accident DeleteFailed delegate takes the VARIANT code unchanged.
	/// </summary>
	public delegate void __itAccidentPersist_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object code);

	public interface __itAccidentPersist_Event
	{
	}

	/// <summary>
	/// Two VARIANTs, operationType then currentVersion, in the order DispId 5 delivers them.
	/// </summary>
	public delegate void __itAccidentPersist_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object operationType, [In, MarshalAs(UnmanagedType.Struct)] object currentVersion);

	public delegate void __itAccidentPersist_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object code);

	/// <summary>
	/// The agency source has the four-method shape used by most interfaces here: DeleteCompleted 1,
	/// DeleteFailed 2, SaveCompleted 3, SaveFailed 4. Its parameters are named only a and b, so
	/// their content is set by the source, not by these declarations.
	/// </summary>
	[ComImport, Guid("4801220C-DA47-4571-87A3-172CFE516D0D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itAgencyPersist
	{
		/// <summary>
		/// DeleteCompleted sits at DispId 1 here, as in each persist source in this file except
		/// __itAccidentPersist, where the carrier events take 1 and 2.
		/// </summary>
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object a);
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object a, [In, MarshalAs(UnmanagedType.Struct)] object b);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object a);
	}

	/// <summary>
	/// Takes no arguments, matching DeleteCompleted, which the source invokes with an empty
	/// argument list.
	/// </summary>
	public delegate void __itAgencyPersist_DeleteCompletedEventHandler();

	public delegate void __itAgencyPersist_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object a);

	/// <summary>
	/// ComEventInterface pairs __itAgencyPersist with __itAgencyPersist_EventProvider. Renaming
	/// either type means updating this attribute, because the runtime finds both through it.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(__itAgencyPersist), typeof(__itAgencyPersist_EventProvider))]
	public interface __itAgencyPersist_Event
	{
	}

	public delegate void __itAgencyPersist_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object a, [In, MarshalAs(UnmanagedType.Struct)] object b);

	public delegate void __itAgencyPersist_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object a);

	public interface __itAssetPersist_Event
	{
	}

	/// <summary>
	/// Unlike most sources here, the attachment folder events pass IUnknown pointers instead of
	/// VARIANTs. The runtime hands the handler a COM object wrapper, which must be cast to the
	/// interface it needs before use.
	/// </summary>
	[ComImport, Guid("AF09F32F-FE30-4448-98BC-7D32808D3EFB"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itAttachmentFolderPersist
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([MarshalAs(UnmanagedType.IUnknown), In] object pRequest);
		/// <summary>
		/// Two IUnknown arguments, with the request first. A null COM pointer arrives as null.
		/// </summary>
		[PreserveSig, DispId(3)]
		void SaveCompleted([MarshalAs(UnmanagedType.IUnknown), In] object pRequest, [MarshalAs(UnmanagedType.IUnknown), In] object pVariant);
		/// <summary>
		/// SaveFailed gets only the request object.
		/// </summary>
		[PreserveSig, DispId(4)]
		void SaveFailed([MarshalAs(UnmanagedType.IUnknown), In] object pRequest);
	}

	/// <summary>
	/// Parameterless, like every DeleteCompleted delegate in this file.
	/// </summary>
	public delegate void __itAttachmentFolderPersist_DeleteCompletedEventHandler();

	/// <summary>
	/// The delegates keep the IUnknown marshaling of the source methods, so the objects reach the
	/// handler unchanged.
	/// </summary>
	public delegate void __itAttachmentFolderPersist_DeleteFailedEventHandler([MarshalAs(UnmanagedType.IUnknown), In] object pRequest);

	/// <summary>
	/// Ties the attachment folder events to their source and provider. ComVisible false leaves the
	/// type out of any COM registration.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(__itAttachmentFolderPersist), typeof(__itAttachmentFolderPersist_EventProvider))]
	public interface __itAttachmentFolderPersist_Event
	{
	}

	public delegate void __itAttachmentFolderPersist_SaveCompletedEventHandler([MarshalAs(UnmanagedType.IUnknown), In] object pRequest, [MarshalAs(UnmanagedType.IUnknown), In] object pVariant);

	/// <summary>
	/// The attachment folder SaveFailed delegate keeps the IUnknown marshaling.
	/// </summary>
	public delegate void __itAttachmentFolderPersist_SaveFailedEventHandler([MarshalAs(UnmanagedType.IUnknown), In] object pRequest);

	/// <summary>
	/// In the citation events, three of the four methods carry a VARIANT named ErrorObject, and
	/// SaveCompleted passes it after the saved Object.
	/// </summary>
	[ComImport, Guid("2E16B14E-60F5-4D10-91C9-72637A3FA184"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itCitationPersist
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		/// <summary>
		/// The citation DeleteFailed value is a VARIANT, not an IUnknown as in the attachment
		/// folder and complaint sources.
		/// </summary>
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object ErrorObject);
		/// <summary>
		/// Object comes before ErrorObject, and both are VARIANTs, so a handler gets them in that
		/// order.
		/// </summary>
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

	/// <summary>
	/// The complaint events use IUnknown for the request and for a second object, with a BSTR
	/// between them in SaveCompleted.
	/// </summary>
	[ComImport, Guid("E1C8FBD5-CBD0-46A3-B410-68CC7755878F"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itComplaintPersist
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([MarshalAs(UnmanagedType.IUnknown), In] object pRequest);
		/// <summary>
		/// Three arguments of three marshaling kinds: IUnknown, BSTR and IUnknown. Invoke supplies
		/// them by position, so the middle one must stay a string between the two objects.
		/// </summary>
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

	/// <summary>
	/// The complaint SaveFailed delegate takes one IUnknown request.
	/// </summary>
	public delegate void __itComplaintPersist_SaveFailedEventHandler([MarshalAs(UnmanagedType.IUnknown), In] object pRequest);

	/// <summary>
	/// Daily log events pass a VARIANT error on failure, and a VARIANT record and details on a
	/// completed save.
	/// </summary>
	[ComImport, Guid("760FCCBC-C02F-4B47-AF9E-67189D34F8E8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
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

	/// <summary>
	/// Unlike most sources here, SaveCompleted takes a single VARIANT, so its delegate has one
	/// parameter. All three methods that take an argument name it retval.
	/// </summary>
	[ComImport, Guid("0389A249-1654-483C-862E-EDFD86F584C6"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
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

	/// <summary>
	/// The attribute takes the source and provider types themselves, so the compiler checks that
	/// both exist.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(__itDispMonitorCallType), typeof(__itDispMonitorCallType_EventProvider))]
	public interface __itDispMonitorCallType_Event
	{
	}

	public delegate void __itDispMonitorCallType_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object retval);

	public delegate void __itDispMonitorCallType_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object retval);

	/// <summary>
	/// The monitor pool source has the same shape as __itDispMonitorCallType: four methods, each
	/// with one VARIANT except DeleteCompleted.
	/// </summary>
	[ComImport, Guid("22D40179-8CF6-4EAB-837F-40379DC0DF50"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itDispMonitorPool
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object arg);
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object arg);
		/// <summary>
		/// The pool's SaveFailed and DeleteFailed take the same single VARIANT, so one handler body
		/// can serve both.
		/// </summary>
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

	/// <summary>
	/// In the field contact events, SaveCompleted passes a single VARIANT named oRecordIds, which
	/// may hold any variant type, including an array. Check its type before casting.
	/// </summary>
	[ComImport, Guid("4AD117E6-6D78-43B6-AB93-53BC0CD09E99"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itFieldContactPersist
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object ErrMsg);
		/// <summary>
		/// Only one VARIANT comes on success here, unlike the two-argument saves of most sources.
		/// </summary>
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object oRecordIds);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object ErrMsg);
	}

	/// <summary>
	/// The field contact delegates keep the VARIANT marshaling, so handlers receive boxed objects.
	/// </summary>
	public delegate void __itFieldContactPersist_DeleteCompletedEventHandler();

	public delegate void __itFieldContactPersist_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ErrMsg);

	[ComVisible(false), ComEventInterface(typeof(__itFieldContactPersist), typeof(__itFieldContactPersist_EventProvider))]
	public interface __itFieldContactPersist_Event
	{
	}

	public delegate void __itFieldContactPersist_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object oRecordIds);

	public delegate void __itFieldContactPersist_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ErrMsg);

	/// <summary>
	/// Incident saves report three values: a VARIANT, then a BSTR, then a VARIANT.
	/// __itRegistrationPersist uses the same list.
	/// </summary>
	[ComImport, Guid("C5DE5F49-8C14-4C6D-B39D-5477D664B447"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itIncidentPersist
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object error);
		/// <summary>
		/// The BSTR reference sits between two VARIANTs.
		/// </summary>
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

	/// <summary>
	/// In the K9 events, SaveCompleted gets a recordId and a record, both VARIANTs, the same shape
	/// as the person source's SaveCompleted.
	/// </summary>
	[ComImport, Guid("2620B76E-8663-4462-819C-538B76366E77"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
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

	/// <summary>
	/// Seven DispIds, 1 to 7. Besides the delete and save pairs, three merge events carry a plain
	/// int task id, marshaled as a 32-bit integer rather than a VARIANT. Because the save pair sits
	/// at 6 and 7 rather than 3 and 4, a sink written for the four-method sources cannot be reused
	/// here.
	/// </summary>
	[ComImport, Guid("F8796366-603F-4B0E-8054-8760E009D941"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itMIBusinessPersist
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object code);
		/// <summary>
		/// Fired with only the int, so a handler has no error value on this path.
		/// </summary>
		[PreserveSig, DispId(3)]
		void MergeCompleted(int TaskId);
		[PreserveSig, DispId(4)]
		void MergeFailed(int TaskId, [In, MarshalAs(UnmanagedType.Struct)] object code);
		/// <summary>
		/// A task id plus a BSTR result. A null BSTR arrives as a null string, so test it before
		/// use.
		/// </summary>
		[PreserveSig, DispId(5)]
		void MergeTaskCompleted(int TaskId, [In, MarshalAs(UnmanagedType.BStr)] string taskResult);
		/// <summary>
		/// The save results come as two VARIANTs, operationType then changedRecordCount. Nothing
		/// here fixes the numeric type of the count.
		/// </summary>
		[PreserveSig, DispId(6)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object operationType, [In, MarshalAs(UnmanagedType.Struct)] object changedRecordCount);
		[PreserveSig, DispId(7)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object code);
	}

	/// <summary>
	/// The business delete delegates take nothing and one VARIANT named code.
	/// </summary>
	public delegate void __itMIBusinessPersist_DeleteCompletedEventHandler();

	public delegate void __itMIBusinessPersist_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object code);

	/// <summary>
	/// Links __itMIBusinessPersist, including its three merge events, to
	/// __itMIBusinessPersist_EventProvider.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(__itMIBusinessPersist), typeof(__itMIBusinessPersist_EventProvider))]
	public interface __itMIBusinessPersist_Event
	{
	}

	/// <summary>
	/// The merge delegates take the int parameters unwrapped, exactly as their source methods do.
	/// </summary>
	public delegate void __itMIBusinessPersist_MergeCompletedEventHandler(int TaskId);

	public delegate void __itMIBusinessPersist_MergeFailedEventHandler(int TaskId, [In, MarshalAs(UnmanagedType.Struct)] object code);

	/// <summary>
	/// Carries the BSTR taskResult after the int task id, mirroring DispId 5.
	/// </summary>
	public delegate void __itMIBusinessPersist_MergeTaskCompletedEventHandler(int TaskId, [In, MarshalAs(UnmanagedType.BStr)] string taskResult);

	/// <summary>
	/// The save completion delegate takes two VARIANTs in source order.
	/// </summary>
	public delegate void __itMIBusinessPersist_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object operationType, [In, MarshalAs(UnmanagedType.Struct)] object changedRecordCount);

	public delegate void __itMIBusinessPersist_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object code);

	/// <summary>
	/// In the location events, SaveCompleted gives two VARIANTs named lPLocationTime and
	/// lPLocationSN, in that order, and failures pass ErrorMessage.
	/// </summary>
	[ComImport, Guid("E2164F45-5ED1-450A-AF98-DE69CFFFF8FD"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itMILocationPersist
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object ErrorMessage);
		/// <summary>
		/// Two VARIANTs, with nothing here fixing their numeric or date type.
		/// </summary>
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

	/// <summary>
	/// Same seven-method layout and DispIds as __itMIBusinessPersist, with the merge events in the
	/// middle and the saves at 6 and 7. The int is named taskCount in MergeCompleted but taskIndex
	/// in the other two merge events, so the code alone does not say they carry the same kind of
	/// number.
	/// </summary>
	[ComImport, Guid("E7FBAD57-920E-4529-9036-195456677A5E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itMIPersonPersist
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object error);
		[PreserveSig, DispId(3)]
		void MergeCompleted(int taskCount);
		/// <summary>
		/// taskIndex is a plain int, and error is a VARIANT.
		/// </summary>
		[PreserveSig, DispId(4)]
		void MergeFailed(int taskIndex, [In, MarshalAs(UnmanagedType.Struct)] object error);
		[PreserveSig, DispId(5)]
		void MergeTaskCompleted(int taskIndex, [In, MarshalAs(UnmanagedType.BStr)] string taskName);
		/// <summary>
		/// recordId and record, both VARIANTs, in that order.
		/// </summary>
		[PreserveSig, DispId(6)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object recordId, [In, MarshalAs(UnmanagedType.Struct)] object record);
		[PreserveSig, DispId(7)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object error);
	}

	public delegate void __itMIPersonPersist_DeleteCompletedEventHandler();

	public delegate void __itMIPersonPersist_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object error);

	/// <summary>
	/// Same role for the person source, whose seven methods include the merge events.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(__itMIPersonPersist), typeof(__itMIPersonPersist_EventProvider))]
	public interface __itMIPersonPersist_Event
	{
	}

	/// <summary>
	/// Takes a single int, as MergeCompleted does.
	/// </summary>
	public delegate void __itMIPersonPersist_MergeCompletedEventHandler(int taskCount);

	public delegate void __itMIPersonPersist_MergeFailedEventHandler(int taskIndex, [In, MarshalAs(UnmanagedType.Struct)] object error);

	/// <summary>
	/// An int then a BSTR, mirroring DispId 5 of the person source.
	/// </summary>
	public delegate void __itMIPersonPersist_MergeTaskCompletedEventHandler(int taskIndex, [In, MarshalAs(UnmanagedType.BStr)] string taskName);

	public delegate void __itMIPersonPersist_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object recordId, [In, MarshalAs(UnmanagedType.Struct)] object record);

	public delegate void __itMIPersonPersist_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object error);

	/// <summary>
	/// In the property events, SaveCompleted carries a VARIANT, a BSTR named bsID and a VARIANT
	/// named oMonitorCallType.
	/// </summary>
	[ComImport, Guid("8854A61D-AFE8-42E6-A6F1-CE93503DEE2E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itMIPropertyPersist
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object retval);
		/// <summary>
		/// The BSTR sits in the middle, so the delegate keeps the same object, string, object
		/// order.
		/// </summary>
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

	/// <summary>
	/// Three parameters whose middle one is a BSTR; the other two box whatever the VARIANTs hold.
	/// </summary>
	public delegate void __itMIPropertyPersist_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object retval, [In, MarshalAs(UnmanagedType.BStr)] string bsID, [In, MarshalAs(UnmanagedType.Struct)] object oMonitorCallType);

	public delegate void __itMIPropertyPersist_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object retval);

	/// <summary>
	/// In the vehicle persist events, DeleteFailed and SaveFailed name their VARIANT differently,
	/// ErrorDescription and ErrDesc, but both pass a single untyped value.
	/// </summary>
	[ComImport, Guid("CD7E7D24-9B71-4B13-A1BA-9ED4ED61A863"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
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

	/// <summary>
	/// The personnel events share the vehicle source's names, types and DispIds member for member,
	/// so a sink written for one matches the other's signatures.
	/// </summary>
	[ComImport, Guid("C7D5A22B-2FB9-4215-B853-178A586724DC"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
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

	/// <summary>
	/// The personnel delegates repeat the vehicle ones in shape.
	/// </summary>
	public delegate void __itPersonnelPersist_DeleteCompletedEventHandler();

	public delegate void __itPersonnelPersist_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ErrorDescription);

	[ComVisible(false), ComEventInterface(typeof(__itPersonnelPersist), typeof(__itPersonnelPersist_EventProvider))]
	public interface __itPersonnelPersist_Event
	{
	}

	public delegate void __itPersonnelPersist_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object id, [In, MarshalAs(UnmanagedType.Struct)] object autoGeneratedId);

	public delegate void __itPersonnelPersist_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ErrDesc);

	/// <summary>
	/// The registration events have the same argument list as __itIncidentPersist, with the BSTR
	/// named reference in the middle of SaveCompleted.
	/// </summary>
	[ComImport, Guid("7518D481-F49E-4EC0-9198-9BD80974A624"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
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

	/// <summary>
	/// Mirrors the registration SaveCompleted, including the middle BSTR.
	/// </summary>
	public delegate void __itRegistrationPersist_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object record, [In, MarshalAs(UnmanagedType.BStr)] string reference, [In, MarshalAs(UnmanagedType.Struct)] object details);

	public delegate void __itRegistrationPersist_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object error);

	/// <summary>
	/// In the restraint events, SaveCompleted passes recordId, a BSTR recordName and record, in
	/// that order.
	/// </summary>
	[ComImport, Guid("0C64697F-693C-4EB2-B451-CD91DD8D98AD"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itRestraintPersist
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object error);
		/// <summary>
		/// recordName travels as a BSTR between two VARIANTs.
		/// </summary>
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

	/// <summary>
	/// recordId, recordName, record: the same order as DispId 3 of the restraint source.
	/// </summary>
	public delegate void __itRestraintPersist_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object recordId, [In, MarshalAs(UnmanagedType.BStr)] string recordName, [In, MarshalAs(UnmanagedType.Struct)] object record);

	public delegate void __itRestraintPersist_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object error);

	/// <summary>
	/// In the ticket events, SaveCompleted delivers an Object VARIANT, a BSTR named strTickNumber
	/// and an ErrorObject VARIANT.
	/// </summary>
	[ComImport, Guid("384E9B80-9381-4169-8E81-42273E1C76E4"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itTicketPersist
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object ErrorObject);
		/// <summary>
		/// The string is the middle of three arguments, so a handler that needs it must take all
		/// three, as the delegate does.
		/// </summary>
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object Object, [In, MarshalAs(UnmanagedType.BStr)] string strTickNumber, [In, MarshalAs(UnmanagedType.Struct)] object ErrorObject);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object ErrorObject);
	}

	public delegate void __itTicketPersist_DeleteCompletedEventHandler();

	public delegate void __itTicketPersist_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ErrorObject);

	/// <summary>
	/// The ticket source and provider named here are the pair that ticket save events travel
	/// through.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(__itTicketPersist), typeof(__itTicketPersist_EventProvider))]
	public interface __itTicketPersist_Event
	{
	}

	/// <summary>
	/// Mirrors the ticket SaveCompleted: object, string, object.
	/// </summary>
	public delegate void __itTicketPersist_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object Object, [In, MarshalAs(UnmanagedType.BStr)] string strTickNumber, [In, MarshalAs(UnmanagedType.Struct)] object ErrorObject);

	public delegate void __itTicketPersist_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ErrorObject);

	/// <summary>
	/// The user defaults events use the same list as the vehicle and personnel sources.
	/// </summary>
	[ComImport, Guid("9D97F119-6EF3-48F2-A85C-52471C8391B3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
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

	/// <summary>
	/// The user defaults delegates repeat that shape once more.
	/// </summary>
	public delegate void __itUserDefaultsPersist_DeleteCompletedEventHandler();

	public delegate void __itUserDefaultsPersist_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ErrorDescription);

	[ComVisible(false), ComEventInterface(typeof(__itUserDefaultsPersist), typeof(__itUserDefaultsPersist_EventProvider))]
	public interface __itUserDefaultsPersist_Event
	{
	}

	public delegate void __itUserDefaultsPersist_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object id, [In, MarshalAs(UnmanagedType.Struct)] object autoGeneratedId);

	public delegate void __itUserDefaultsPersist_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ErrDesc);

	/// <summary>
	/// In the user task events, parameters are named arg, arg1 and arg2, and SaveCompleted passes
	/// two VARIANTs.
	/// </summary>
	[ComImport, Guid("8CFDA13C-C91F-42DB-87CC-EBD8AEE5683F"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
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

	/// <summary>
	/// arg1 then arg2, both VARIANTs.
	/// </summary>
	public delegate void __itUserTaskPersist_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object arg1, [In, MarshalAs(UnmanagedType.Struct)] object arg2);

	public delegate void __itUserTaskPersist_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object arg);

	/// <summary>
	/// In the warrant events, SaveCompleted carries lPWarrantTime, a BSTR strWarrantNumber and
	/// lPWarrantSN, in the same VARIANT, BSTR, VARIANT order as the ticket source.
	/// </summary>
	[ComImport, Guid("D29C8A43-C7EC-42D5-ACDF-69660B73EF32"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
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

	/// <summary>
	/// The last of the event interfaces: the warrant source and provider, not visible to COM.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(__itWarrantPersist), typeof(__itWarrantPersist_EventProvider))]
	public interface __itWarrantPersist_Event
	{
	}

	/// <summary>
	/// The warrant save delegate keeps the VARIANT, BSTR, VARIANT order.
	/// </summary>
	public delegate void __itWarrantPersist_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object lPWarrantTime, [In, MarshalAs(UnmanagedType.BStr)] string strWarrantNumber, [In, MarshalAs(UnmanagedType.Struct)] object lPWarrantSN);

	public delegate void __itWarrantPersist_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ErrorMessage);

	/// <summary>
	/// Empty dual base interfaces for the persist default interfaces below. Dual lets a caller
	/// reach the object through the vtable or through IDispatch late binding.
	/// </summary>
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

	/// <summary>
	/// _itAttachmentIndexPersist serves as the empty base of itAttachmentIndexPersist.
	/// </summary>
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

	/// <summary>
	/// new itAccidentPersist() creates an itAccidentPersistClass through the CoClass attribute.
	/// Each persist interface below repeats this pairing with its own coclass.
	/// </summary>
	[ComImport, Guid("BB020E0D-F104-58A1-AC9C-7A00712E0649"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itAccidentPersistClass))]
	public interface itAccidentPersist : _itAccidentPersist
	{
	}

	[ComImport, Guid("5EA4B292-8721-5EFE-AC6A-DB983D557E35"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itAgencyPersistClass))]
	public interface itAgencyPersist : _itAgencyPersist
	{
	}

	/// <summary>
	/// itAssetPersist derives from the empty _itAssetPersist and pairs with itAssetPersistClass.
	/// </summary>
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

	/// <summary>
	/// The person persist default interface; construction creates an itMIPersonPersistClass.
	/// </summary>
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

	/// <summary>
	/// itMasterListPersist follows the same CoClass pattern as the persist interfaces around it.
	/// </summary>
	[ComImport, Guid("1EB1588B-39C3-5EBD-A88C-BEFFAC3333EC"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itMasterListPersistClass))]
	public interface itMasterListPersist : _itMasterListPersist
	{
	}

	[ComImport, Guid("4439C5FB-FC65-5330-9459-0F9527B5284E"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itPersonnelPersistClass))]
	public interface itPersonnelPersist : _itPersonnelPersist
	{
	}

	/// <summary>
	/// The registration persist interface, created as an itRegistrationPersistClass.
	/// </summary>
	[ComImport, Guid("07B2428F-7A19-55BD-9A0A-81521274DE09"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itRegistrationPersistClass))]
	public interface itRegistrationPersist : _itRegistrationPersist
	{
	}

	/// <summary>
	/// itRequestInfo is paired with itRequestInfoClass in the same way, though its name does not
	/// end in Persist.
	/// </summary>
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

	/// <summary>
	/// Constructing an itTicketPersist creates an itTicketPersistClass, typed as this interface.
	/// </summary>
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

	/// <summary>
	/// The last pairing: new itWarrantPersist() creates an itWarrantPersistClass.
	/// </summary>
	[ComImport, Guid("269FBF9C-2926-5981-8012-1CA34359B6BA"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itWarrantPersistClass))]
	public interface itWarrantPersist : _itWarrantPersist
	{
	}
}
