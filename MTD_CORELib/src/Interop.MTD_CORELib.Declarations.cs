/*
 * Declares the managed side of a native COM engine so .NET code can create it, call it and receive
 * its callbacks. Constructing MTDClass or MTD_RegisterClass, or writing `new` on the MTD or
 * MTD_Register interface, makes the runtime create the native object from the class GUID. Every
 * extern method then forwards to that object, with strings passed as BSTRs and object values as
 * VARIANTs. The engine calls back through the dispatch-only _IMTDEvents interface by DispId, and
 * managed code subscribes through the add_/remove_ pairs of _IMTDEvents_Event using delegate types
 * whose signatures mirror those callbacks. The other interfaces are dual, declared or by default,
 * and are called by vtable position, so their member order and signatures must stay as they are.
 */
namespace MTD_CORELib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Outgoing callback interface. Because it is IDispatch-only, the engine raises each event
    /// through IDispatch::Invoke with the DispId on the member, and the managed sink is matched by
    /// those numbers rather than by method order or name. Changing a DispId here stops that
    /// callback from reaching its handler, while reordering the members does not. MTDClass names
    /// this interface as its event source through ComSourceInterfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("76AE5B06-8509-4B6A-BAF0-58DFDA183D44")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IMTDEvents {
        
        /// <summary>
        /// DispId 1 with no arguments. The delegate _IMTDEvents_OnStartJobEventHandler also takes
        /// none, and the two signatures have to change together, or the handler no longer matches
        /// the callback it is bound to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnStartJob();
        
        /// <summary>
        /// error_code arrives as a 32-bit integer and message as a BSTR converted to a managed
        /// string. A null BSTR from the engine becomes null, so a handler that formats message
        /// should allow for that.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void OnError([System.Runtime.InteropServices.InAttribute()] int error_code, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string message);
        
        /// <summary>
        /// page_id is passed by value ([In]), so a handler cannot send a changed number back to the
        /// engine through this argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OnPageRendered([System.Runtime.InteropServices.InAttribute()] int page_id);
        
        /// <summary>
        /// DispId 4 and no arguments. The event carries no page count or id, so a handler that
        /// needs them has to query the engine afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void OnAllPagesRendered();
        
        /// <summary>
        /// IDispatch passes arguments by position, not by name, so plugin_name must stay first and
        /// value second. Swapping them here would try to hand the string to the int parameter when
        /// the callback is invoked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void OnProgress([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string plugin_name, [System.Runtime.InteropServices.InAttribute()] int value);
        
        /// <summary>
        /// DispId 6 with no arguments. It matches _IMTDEvents_OnUnloadEventHandler, which is
        /// likewise parameterless.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void OnUnload();
        
        /// <summary>
        /// DispId 7, no arguments. It sits next to CancelJob and CancelJobWait on MTDClass in name
        /// only, since callbacks and calls use separate id spaces on different interfaces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void OnCancelJob();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void OnSavingEvent([System.Runtime.InteropServices.InAttribute()] int @event);
        
        /// <summary>
        /// Carries one int page_id, with the same shape as OnPageRendered but its own DispId 9, so
        /// the two callbacks reach different handlers even though their signatures are identical.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void OnPageSaving([System.Runtime.InteropServices.InAttribute()] int page_id);
        
        /// <summary>
        /// mtd_printer is a plain 32-bit int. Any meaning beyond that is decided by the engine, not
        /// by this declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void OnAddRemovePrinter([System.Runtime.InteropServices.InAttribute()] int mtd_printer);
        
        /// <summary>
        /// newVal is marshalled as a VARIANT (UnmanagedType.Struct on object). The handler receives
        /// a value typed by the VARIANT tag: VT_I4 arrives as a boxed int, VT_BSTR as a string and
        /// VT_EMPTY as null. It has to test or cast before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void OnSettingChanged([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string target, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string param, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal);
        
        /// <summary>
        /// Reports only target and param, the same first two arguments as OnSettingChanged, with no
        /// value attached. A handler can pair the two callbacks by those strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void OnSettingChangeFailed([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string target, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string param);
    }
    
    /// <summary>
    /// Creatable COM class (ComImport with a class GUID and FCanCreate). Constructing it, or `new
    /// MTD_Register()`, makes the runtime instantiate the native object by this GUID. The class has
    /// no managed fields or bodies, only extern stubs that forward each call to that object through
    /// IMTD_Register.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("112936F6-D06D-4810-95AA-86469BF3FE41")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class MTD_RegisterClass : IMTD_Register, MTD_Register {
        
        /// <summary>
        /// Without PreserveSig the native method returns an HRESULT, and this int is its [out,
        /// retval] value. A failing HRESULT is thrown as an exception instead of coming back as a
        /// number. Both strings go in as BSTRs, and a null string is passed as a null BSTR rather
        /// than an empty one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern int SetLicense([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RegName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string License);
        
        /// <summary>
        /// Shares its name with MTDClass.LoadUI but belongs to IMTD_Register under DispId 3,
        /// against 14 there. Each reaches a slot of its own interface, so editing one does not
        /// touch the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void LoadUI();
    }
    
    /// <summary>
    /// Creatable engine class. Each extern member implements the same-named member of one of the
    /// listed interfaces by matching name and signature. Casting an instance to one of those
    /// interfaces makes the runtime call QueryInterface with that interface's GUID, and the
    /// component's answer decides whether the cast succeeds. ClassInterfaceType.None means no class
    /// interface is generated. The ComSourceInterfaces string is a list of interface names ended by
    /// two null characters, and here it names only _IMTDEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("36144DB6-340F-411C-9908-6721069F09AD")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("MTD_CORELib._IMTDEvents\0\0")]
    public class MTDClass : IMTD, MTD, _IMTDEvents_Event, IMTD_INT, IRenderedCollection {
        
        /// <summary>
        /// The BSTR comes back as the [out, retval] of an HRESULT method. The marshaller turns it
        /// into a managed string and frees the native copy, so the caller has nothing to release.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetPage([System.Runtime.InteropServices.InAttribute()] int page_id);
        
        /// <summary>
        /// SavePage and SavePageWait have identical signatures and differ only in slot and DispId.
        /// Swapping their order in IMTD would silently swap which native routine each name reaches,
        /// with no compile error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void SavePage([System.Runtime.InteropServices.InAttribute()] int page_number);
        
        /// <summary>
        /// DispId 3 follows SavePage's 2. Because the argument types match, only the name chosen at
        /// the call site picks between the two.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void SavePageWait([System.Runtime.InteropServices.InAttribute()] int page_number);
        
        /// <summary>
        /// new_text goes in as a BSTR. An empty C# string becomes a zero-length BSTR, whereas null
        /// becomes a null BSTR, so the two are not the same on the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void UpdatePage([System.Runtime.InteropServices.InAttribute()] int page_id, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string new_text);
        
        /// <summary>
        /// No arguments and no return value. Any failure can only surface as an exception built
        /// from the HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void SaveAllPages();
        
        /// <summary>
        /// Paired with SaveAllPages in the same way as SavePage and SavePageWait: same shape,
        /// adjacent DispIds 5 and 6.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void SaveAllPagesWait();
        
        /// <summary>
        /// CancelJob takes no job id, so the job it acts on is chosen by the engine, not by the
        /// caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void CancelJob();
        
        /// <summary>
        /// DispId 8, paired with CancelJob at 7 in the same shape as the other Wait pairs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void CancelJobWait();
        
        /// <summary>
        /// DispId 9, no arguments, and unlike CancelJob no Wait counterpart is declared.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void CancelAllJobs();
        
        /// <summary>
        /// Takes no path or target. Where the configuration is written is chosen natively.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void SaveConfiguration();
        
        /// <summary>
        /// Separate slot and DispId 11 from SaveConfiguration, with the same empty signature, so
        /// only the name distinguishes them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void SaveCommonConfiguration();
        
        /// <summary>
        /// Both printer and document are BSTRs of the same type, so passing them in the wrong order
        /// still compiles. The order printer, document has to be kept at every call site.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void Redirect([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string printer, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string document);
        
        /// <summary>
        /// DispId 13, with the same two-string shape as Redirect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void RedirectWait([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string printer, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string document);
        
        /// <summary>
        /// DispId 14 on the engine, distinct from MTD_RegisterClass.LoadUI, which reaches the
        /// registration object instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern void LoadUI();
        
        /// <summary>
        /// DispId 15, pairs with LoadUI at 14, and takes no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void UnloadUI();
        
        /// <summary>
        /// page_id selects the page and filename is passed through as a BSTR copy of the managed
        /// string. No path checking happens on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void GetEMFPage([System.Runtime.InteropServices.InAttribute()] int page_id, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename);
        
        /// <summary>
        /// Mirrors GetEMFPage with the same page_id and filename shape, and has DispId 17 next to
        /// its 16.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern void SetEMFPage([System.Runtime.InteropServices.InAttribute()] int page_id, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename);
        
        /// <summary>
        /// The DispIds jump from 18 here to 22 on get_JobProperty. The ids are not contiguous, so a
        /// new member's id has to come from the component rather than be counted on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern void Stop();
        
        /// <summary>
        /// Only a getter is declared. Name selects the property, and the VARIANT result is unboxed
        /// by its tag: a VT_I4 of 300 comes back as (object)300 and must be cast to int, while
        /// VT_EMPTY comes back as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_JobProperty([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// C# has no named indexed properties, so this two-argument property appears as get_ and
        /// set_ methods. Both plugin and param are BSTRs, and the result is a VARIANT unboxed as
        /// for get_JobProperty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_FormatParam([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string plugin, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string param);
        
        /// <summary>
        /// Under IDispatch the invoke kind (property get or put) separates this from
        /// get_FormatParam. Through the vtable they are two adjacent slots with the getter first.
        /// pVal becomes a VARIANT: 5 gives VT_I4, "x" gives VT_BSTR and null gives VT_EMPTY.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern void set_FormatParam([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string plugin, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string param, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
        
        /// <summary>
        /// Same arguments as set_FormatParam but its own DispId 31 and slot, so the caller picks
        /// between the two by name alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern void set_FormatParamNoCheck([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string plugin, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string param, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object p2);
        
        /// <summary>
        /// Takes only the plugin name. It has DispId 33, which leaves a gap after 31.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public virtual extern void FormatCheckSettings([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string plugin);
        
        /// <summary>
        /// The Transport group repeats the Format group's shape at DispIds 35, 36 and 38 against
        /// 30, 31 and 33. Values again travel as VARIANTs keyed by plugin and param strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_TransportParam([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string plugin, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string param);
        
        /// <summary>
        /// Put side of the transport parameter, sharing DispId 35 with get_TransportParam and
        /// separated from it by invoke kind or by slot, as with set_FormatParam.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public virtual extern void set_TransportParam([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string plugin, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string param, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
        
        /// <summary>
        /// NoCheck variant with its own id 36. Its argument list matches set_TransportParam
        /// exactly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual extern void set_TransportParamNoCheck([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string plugin, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string param, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object p2);
        
        /// <summary>
        /// DispId 38, single plugin string, the counterpart of FormatCheckSettings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public virtual extern void TransportCheckSettings([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string plugin);
        
        /// <summary>
        /// These accessors carry no DispId because they implement _IMTDEvents_Event, a
        /// ComVisible(false) managed interface rather than a native one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnStartJob(_IMTDEvents_OnStartJobEventHandler value);
        
        /// <summary>
        /// Unsubscribing needs a delegate equal to the one passed to add_OnStartJob. Two delegates
        /// compare equal when they wrap the same method on the same target.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnStartJob(_IMTDEvents_OnStartJobEventHandler value);
        
        /// <summary>
        /// The handler receives error_code and message in the order _IMTDEvents.OnError declares
        /// them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnError(_IMTDEvents_OnErrorEventHandler value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnError(_IMTDEvents_OnErrorEventHandler value);
        
        /// <summary>
        /// The delegate takes one int, the page_id of the OnPageRendered callback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnPageRendered(_IMTDEvents_OnPageRenderedEventHandler value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnPageRendered(_IMTDEvents_OnPageRenderedEventHandler value);
        
        /// <summary>
        /// Parameterless handler, matching the OnAllPagesRendered callback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnAllPagesRendered(_IMTDEvents_OnAllPagesRenderedEventHandler value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnAllPagesRendered(_IMTDEvents_OnAllPagesRenderedEventHandler value);
        
        /// <summary>
        /// The handler's parameters (string plugin_name, int value) follow the callback's
        /// positional order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnProgress(_IMTDEvents_OnProgressEventHandler value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnProgress(_IMTDEvents_OnProgressEventHandler value);
        
        /// <summary>
        /// Parameterless handler, matching the OnUnload callback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnUnload(_IMTDEvents_OnUnloadEventHandler value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnUnload(_IMTDEvents_OnUnloadEventHandler value);
        
        /// <summary>
        /// Parameterless handler, matching the OnCancelJob callback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnCancelJob(_IMTDEvents_OnCancelJobEventHandler value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnCancelJob(_IMTDEvents_OnCancelJobEventHandler value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnSavingEvent(_IMTDEvents_OnSavingEventEventHandler value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnSavingEvent(_IMTDEvents_OnSavingEventEventHandler value);
        
        /// <summary>
        /// Same int signature as the OnPageRendered handler, but a distinct delegate type, so a
        /// handler of one type cannot be passed where the other is expected without wrapping it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnPageSaving(_IMTDEvents_OnPageSavingEventHandler value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnPageSaving(_IMTDEvents_OnPageSavingEventHandler value);
        
        /// <summary>
        /// The handler receives the int mtd_printer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnAddRemovePrinter(_IMTDEvents_OnAddRemovePrinterEventHandler value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnAddRemovePrinter(_IMTDEvents_OnAddRemovePrinterEventHandler value);
        
        /// <summary>
        /// The handler's third argument is the unboxed VARIANT described on the OnSettingChanged
        /// callback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnSettingChanged(_IMTDEvents_OnSettingChangedEventHandler value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnSettingChanged(_IMTDEvents_OnSettingChangedEventHandler value);
        
        /// <summary>
        /// The handler receives only target and param.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnSettingChangeFailed(_IMTDEvents_OnSettingChangeFailedEventHandler value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnSettingChangeFailed(_IMTDEvents_OnSettingChangeFailedEventHandler value);
        
        /// <summary>
        /// Implements IMTD_INT. The five in-arguments come in the order printer_name, Format,
        /// job_id, DPI, document_name. Swapping job_id and DPI, or any two of the strings, here and
        /// in IMTD_INT would still compile at positional call sites but change which value the
        /// engine reads for each.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void int_StartJob([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string printer_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Format, [System.Runtime.InteropServices.InAttribute()] int job_id, [System.Runtime.InteropServices.InAttribute()] int DPI, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string document_name);
        
        /// <summary>
        /// No arguments. It carries no job id, unlike int_StartJob.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void int_EndJob();
        
        /// <summary>
        /// x and y are plain ints of the same type, so their order has to be kept at call sites.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void int_StartPage([System.Runtime.InteropServices.InAttribute()] int x, [System.Runtime.InteropServices.InAttribute()] int y);
        
        /// <summary>
        /// Four ints, then text and fnt as BSTRs. With four same-typed coordinates in a row, a
        /// swapped pair such as x1 and y0 compiles without complaint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void int_Add([System.Runtime.InteropServices.InAttribute()] int x0, [System.Runtime.InteropServices.InAttribute()] int y0, [System.Runtime.InteropServices.InAttribute()] int x1, [System.Runtime.InteropServices.InAttribute()] int y1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fnt);
        
        /// <summary>
        /// Takes no arguments, whereas the OnAddRemovePrinter callback carries an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void int_AddRemovePrinter();
        
        /// <summary>
        /// new_printer goes in as a BSTR, and a null string is passed as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void int_DefaultPrinterChanged([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string new_printer);
        
        /// <summary>
        /// Implements IRenderedCollection. The result is a VARIANT converted by tag, so callers
        /// cast it: a VT_BSTR comes back as a string and VT_EMPTY as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Item([System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// Returns a BSTR converted to a managed string, with the native copy freed by the
        /// marshaller. Its parameter is named idx where Item's is index, but both are plain ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetItem([System.Runtime.InteropServices.InAttribute()] int idx);
        
        /// <summary>
        /// The int is the [out, retval] of an HRESULT method, so a failure surfaces as an
        /// exception, not as a special size value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ItemSize([System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// page_flag is an out int, so the runtime passes a pointer to a 32-bit slot and copies the
        /// value back after the call, and the caller needs no initial value. Read it only after a
        /// normal return, since a failing HRESULT throws before it is assigned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string TranslateString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string input, [System.Runtime.InteropServices.InAttribute()] int page, [System.Runtime.InteropServices.InAttribute()] int translate_flag, out int page_flag);
    }
    
    /// <summary>
    /// The engine's default interface. Members and DispIds follow MTDClass, whose get/put pairs share
    /// an id. The GUID is this project's own; the installed component's is not known here.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("753093BC-3B17-4F8B-B4F3-EAA25ED4B72E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IMTD {
        
        /// <summary>
        /// Dual binding puts IUnknown's three and IDispatch's four methods first, so GetPage is
        /// vtable slot 7 (0-based) and each following member takes the next slot. Calls through an
        /// IMTD reference go by slot, not by DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetPage([System.Runtime.InteropServices.InAttribute()] int page_id);
        
        /// <summary>
        /// Slot 8. Inserting a member above it shifts this and every later slot by one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void SavePage([System.Runtime.InteropServices.InAttribute()] int page_number);
        
        /// <summary>
        /// Slot 9, directly after SavePage. The two keep their order here for their calls to reach
        /// the intended native routines.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void SavePageWait([System.Runtime.InteropServices.InAttribute()] int page_number);
        
        /// <summary>
        /// Slot 10, with int page_id and BSTR new_text in that order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void UpdatePage([System.Runtime.InteropServices.InAttribute()] int page_id, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string new_text);
        
        /// <summary>
        /// Slot 11.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void SaveAllPages();
        
        /// <summary>
        /// Slot 12.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void SaveAllPagesWait();
        
        /// <summary>
        /// Slot 13.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void CancelJob();
        
        /// <summary>
        /// Slot 14.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void CancelJobWait();
        
        /// <summary>
        /// Slot 15.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void CancelAllJobs();
        
        /// <summary>
        /// Slot 16.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void SaveConfiguration();
        
        /// <summary>
        /// Slot 17.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void SaveCommonConfiguration();
        
        /// <summary>
        /// Slot 18. DispId and slot happen to coincide only because the DispIds start at 1 and
        /// slots at 7.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void Redirect([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string printer, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string document);
        
        /// <summary>
        /// Slot 19, while its DispId is 13, so the two numbering schemes drift apart by six here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void RedirectWait([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string printer, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string document);
        
        /// <summary>
        /// Slot 20.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void LoadUI();
        
        /// <summary>
        /// Slot 21.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void UnloadUI();
        
        /// <summary>
        /// Slot 22.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void GetEMFPage([System.Runtime.InteropServices.InAttribute()] int page_id, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename);
        
        /// <summary>
        /// Slot 23.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void SetEMFPage([System.Runtime.InteropServices.InAttribute()] int page_id, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename);
        
        /// <summary>
        /// Slot 24 against DispId 18. The DispId gap that follows does not create a vtable gap:
        /// get_JobProperty takes slot 25.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void Stop();
        
        /// <summary>
        /// Slot 25. No set_JobProperty is declared, so no put slot follows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_JobProperty([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Slot 26, the getter half of DispId 30.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_FormatParam([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string plugin, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string param);
        
        /// <summary>
        /// Slot 27, immediately after its getter. Moving either half breaks the pairing of names to
        /// native slots.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void set_FormatParam([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string plugin, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string param, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
        
        /// <summary>
        /// Slot 28.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        void set_FormatParamNoCheck([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string plugin, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string param, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object p2);
        
        /// <summary>
        /// Slot 29.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        void FormatCheckSettings([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string plugin);
        
        /// <summary>
        /// Slot 30 in the vtable, while its DispId is 35.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_TransportParam([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string plugin, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string param);
        
        /// <summary>
        /// Slot 31.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        void set_TransportParam([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string plugin, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string param, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
        
        /// <summary>
        /// Slot 32.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        void set_TransportParamNoCheck([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string plugin, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string param, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object p2);
        
        /// <summary>
        /// Slot 33, the last in IMTD. New members appended after it leave all earlier slots
        /// unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        void TransportCheckSettings([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string plugin);
    }
    
    /// <summary>
    /// Coclass interface: `new MTD()` creates an MTDClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("753093BC-3B17-4F8B-B4F3-EAA25ED4B72E")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(MTDClass))]
    public interface MTD : IMTD, _IMTDEvents_Event {
    }
    
    /// <summary>
    /// The COM runtime reads ComEventInterface to create _IMTDEvents_EventProvider over an engine
    /// object and forwards each add_ and remove_ call to it.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_IMTDEvents), typeof(_IMTDEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface _IMTDEvents_Event {
        
        /// <summary>
        /// These are ordinary methods rather than C# events, so subscribing is an explicit call
        /// such as engine.add_OnStartJob(handler) instead of +=.
        /// </summary>
        void add_OnStartJob(_IMTDEvents_OnStartJobEventHandler value);
        
        /// <summary>
        /// Pairs with add_OnStartJob and takes the same delegate type, which is how a handler is
        /// later detached.
        /// </summary>
        void remove_OnStartJob(_IMTDEvents_OnStartJobEventHandler value);
        
        /// <summary>
        /// Each event has an add_/remove_ pair taking its own delegate type, and MTDClass
        /// implements every pair as an extern method.
        /// </summary>
        void add_OnError(_IMTDEvents_OnErrorEventHandler value);
        
        void remove_OnError(_IMTDEvents_OnErrorEventHandler value);
        
        /// <summary>
        /// Delegate type for page_id callbacks from OnPageRendered.
        /// </summary>
        void add_OnPageRendered(_IMTDEvents_OnPageRenderedEventHandler value);
        
        void remove_OnPageRendered(_IMTDEvents_OnPageRenderedEventHandler value);
        
        /// <summary>
        /// Parameterless delegate for OnAllPagesRendered.
        /// </summary>
        void add_OnAllPagesRendered(_IMTDEvents_OnAllPagesRenderedEventHandler value);
        
        void remove_OnAllPagesRendered(_IMTDEvents_OnAllPagesRenderedEventHandler value);
        
        /// <summary>
        /// Delegate with (string, int), matching OnProgress.
        /// </summary>
        void add_OnProgress(_IMTDEvents_OnProgressEventHandler value);
        
        void remove_OnProgress(_IMTDEvents_OnProgressEventHandler value);
        
        /// <summary>
        /// Parameterless delegate for OnUnload.
        /// </summary>
        void add_OnUnload(_IMTDEvents_OnUnloadEventHandler value);
        
        void remove_OnUnload(_IMTDEvents_OnUnloadEventHandler value);
        
        /// <summary>
        /// Parameterless delegate for OnCancelJob.
        /// </summary>
        void add_OnCancelJob(_IMTDEvents_OnCancelJobEventHandler value);
        
        void remove_OnCancelJob(_IMTDEvents_OnCancelJobEventHandler value);
        
        void add_OnSavingEvent(_IMTDEvents_OnSavingEventEventHandler value);
        
        void remove_OnSavingEvent(_IMTDEvents_OnSavingEventEventHandler value);
        
        /// <summary>
        /// Delegate for OnPageSaving with one int page_id.
        /// </summary>
        void add_OnPageSaving(_IMTDEvents_OnPageSavingEventHandler value);
        
        void remove_OnPageSaving(_IMTDEvents_OnPageSavingEventHandler value);
        
        /// <summary>
        /// Delegate for OnAddRemovePrinter with one int.
        /// </summary>
        void add_OnAddRemovePrinter(_IMTDEvents_OnAddRemovePrinterEventHandler value);
        
        void remove_OnAddRemovePrinter(_IMTDEvents_OnAddRemovePrinterEventHandler value);
        
        /// <summary>
        /// Delegate whose third argument is the unboxed VARIANT value.
        /// </summary>
        void add_OnSettingChanged(_IMTDEvents_OnSettingChangedEventHandler value);
        
        void remove_OnSettingChanged(_IMTDEvents_OnSettingChangedEventHandler value);
        
        /// <summary>
        /// Last pair in the interface. It matches the final callback, OnSettingChangeFailed, at
        /// DispId 12.
        /// </summary>
        void add_OnSettingChangeFailed(_IMTDEvents_OnSettingChangeFailedEventHandler value);
        
        void remove_OnSettingChangeFailed(_IMTDEvents_OnSettingChangeFailedEventHandler value);
    }
    
    /// <summary>
    /// Driver-side calls. No DispIds are known; the order follows MTDClass. The GUID is this
    /// project's own.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("534B2E79-BD13-4DFF-A7D1-F29EFF9EB799")]
    public interface IMTD_INT {
        
        /// <summary>
        /// No InterfaceType is given, so the runtime treats this interface as dual. int_StartJob is
        /// therefore vtable slot 7, and the later members follow at 8 to 12 in declaration order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void int_StartJob([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string printer_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Format, [System.Runtime.InteropServices.InAttribute()] int job_id, [System.Runtime.InteropServices.InAttribute()] int DPI, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string document_name);
        
        /// <summary>
        /// Slot 8.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void int_EndJob();
        
        /// <summary>
        /// Slot 9.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void int_StartPage([System.Runtime.InteropServices.InAttribute()] int x, [System.Runtime.InteropServices.InAttribute()] int y);
        
        /// <summary>
        /// Slot 10.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void int_Add([System.Runtime.InteropServices.InAttribute()] int x0, [System.Runtime.InteropServices.InAttribute()] int y0, [System.Runtime.InteropServices.InAttribute()] int x1, [System.Runtime.InteropServices.InAttribute()] int y1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fnt);
        
        /// <summary>
        /// Slot 11.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void int_AddRemovePrinter();
        
        /// <summary>
        /// Slot 12, the last in this interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void int_DefaultPrinterChanged([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string new_printer);
    }
    
    /// <summary>
    /// The rendered collection. No DispIds are known; the order follows MTDClass. The GUID is this
    /// project's own.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("7DC17A93-E4F7-4984-9876-C834BAE0680C")]
    public interface IRenderedCollection {
        
        /// <summary>
        /// Dual by default as well, so Item is slot 7, GetItem 8, ItemSize 9 and TranslateString
        /// 10.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Item([System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// Slot 8. The returned BSTR is freed by the marshaller after conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetItem([System.Runtime.InteropServices.InAttribute()] int idx);
        
        /// <summary>
        /// Slot 9.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ItemSize([System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// Slot 10. The out parameter is passed as a pointer to a 32-bit integer after the three
        /// in-arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string TranslateString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string input, [System.Runtime.InteropServices.InAttribute()] int page, [System.Runtime.InteropServices.InAttribute()] int translate_flag, out int page_flag);
    }
    
    /// <summary>
    /// The licence registration interface. The GUID is this project's own.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("450CBD91-0357-40BE-82DF-6EF6124C4C9C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IMTD_Register {
        
        /// <summary>
        /// Slot 7, the first after IDispatch. The int is the [out, retval] value, while the HRESULT
        /// itself is turned into an exception on failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int SetLicense([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RegName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string License);
        
        /// <summary>
        /// Slot 8, directly after SetLicense.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void LoadUI();
    }
    
    /// <summary>
    /// Coclass interface: `new MTD_Register()` creates an MTD_RegisterClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("450CBD91-0357-40BE-82DF-6EF6124C4C9C")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(MTD_RegisterClass))]
    public interface MTD_Register : IMTD_Register {
    }
    
    /// <summary>
    /// delegate тип для обработки события _IMTDEvents_OnStartJobEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IMTDEvents_OnStartJobEventHandler();
    
    /// <summary>
    /// delegate тип для обработки события _IMTDEvents_OnErrorEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IMTDEvents_OnErrorEventHandler([System.Runtime.InteropServices.InAttribute()] int error_code, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string message);
    
    /// <summary>
    /// delegate тип для обработки события _IMTDEvents_OnPageRenderedEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IMTDEvents_OnPageRenderedEventHandler([System.Runtime.InteropServices.InAttribute()] int page_id);
    
    /// <summary>
    /// delegate тип для обработки события _IMTDEvents_OnAllPagesRenderedEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IMTDEvents_OnAllPagesRenderedEventHandler();
    
    /// <summary>
    /// delegate тип для обработки события _IMTDEvents_OnProgressEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IMTDEvents_OnProgressEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string plugin_name, [System.Runtime.InteropServices.InAttribute()] int value);
    
    /// <summary>
    /// delegate тип для обработки события _IMTDEvents_OnUnloadEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IMTDEvents_OnUnloadEventHandler();
    
    /// <summary>
    /// delegate тип для обработки события _IMTDEvents_OnCancelJobEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IMTDEvents_OnCancelJobEventHandler();
    
    /// <summary>
    /// delegate тип для обработки события _IMTDEvents_OnSavingEventEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IMTDEvents_OnSavingEventEventHandler([System.Runtime.InteropServices.InAttribute()] int @event);
    
    /// <summary>
    /// delegate тип для обработки события _IMTDEvents_OnPageSavingEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IMTDEvents_OnPageSavingEventHandler([System.Runtime.InteropServices.InAttribute()] int page_id);
    
    /// <summary>
    /// delegate тип для обработки события _IMTDEvents_OnAddRemovePrinterEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IMTDEvents_OnAddRemovePrinterEventHandler([System.Runtime.InteropServices.InAttribute()] int mtd_printer);
    
    /// <summary>
    /// delegate тип для обработки события _IMTDEvents_OnSettingChangedEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IMTDEvents_OnSettingChangedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string target, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string param, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal);
    
    /// <summary>
    /// delegate тип для обработки события _IMTDEvents_OnSettingChangeFailedEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IMTDEvents_OnSettingChangeFailedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string target, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string param);
}
