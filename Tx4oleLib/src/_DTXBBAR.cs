/*
 * Declares a dispatch-only COM interface whose properties and AboutBox call are routed by DispId.
 * Each accessor is InternalCall, so the runtime forwards every read or write to the COM object and
 * no managed body runs. The negative DispIds are the standard OLE stock ids; the positive ids 1
 * through 0x19 belong to the control itself. Most of them are short read/write Pos* properties,
 * next to a language, a resource file name and two AppearanceStyles values. Because dispatch goes
 * by id and not by slot, each DispId must match the object's, or a call reaches a different
 * member.
 */
namespace Tx4oleLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceIsIDispatch together with FDispatchable sends every call through IDispatch.Invoke
    /// using the DispId, so the order of members here has no effect on which member is called.
    /// FHidden only marks the interface as hidden in the type library.
    /// </summary>
    [ComImport, Guid("A0C9710B-2786-11DB-BDEF-0013D350667C"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DTXBBAR
    {
        /// <summary>
        /// -514 is the OLE stock Enabled property id.
        /// </summary>
        [DispId(-514)]
        bool Enabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(-514)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(-514)] set; }
        /// <summary>
        /// -504 is the stock BorderStyle id; the value travels as a short.
        /// </summary>
        [DispId(-504)]
        short BorderStyle { [MethodImpl(MethodImplOptions.InternalCall), DispId(-504)] get; [DispId(-504), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// ComAliasName records the stdole OLE_HANDLE type for the window handle of id -515, which
        /// crosses as a 32-bit int.
        /// </summary>
        [ComAliasName("stdole.OLE_HANDLE"), DispId(-515)]
        int hWnd { [MethodImpl(MethodImplOptions.InternalCall), DispId(-515)] get; [DispId(-515), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1)]
        short Language { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// ResourceFile is a string property with DispId 2, marshalled with the default string
        /// handling for a dispatch call.
        /// </summary>
        [DispId(2)]
        string ResourceFile { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Style (id 3) and Appearance (id 4) share the AppearanceStyles type but are separate
        /// properties with distinct ids.
        /// </summary>
        [DispId(3)]
        AppearanceStyles Style { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(4)]
        AppearanceStyles Appearance { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] set; }
        /// <summary>
        /// Pos* properties occupy ids 5 through 0x19 (25), one id per property, each a short
        /// readable and writable.
        /// </summary>
        [DispId(5)]
        short PosFontName { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(6)]
        short PosFontSize { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(7)]
        short PosFontBold { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] set; }
        [DispId(8)]
        short PosFontItalic { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] get; [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(9)]
        short PosFontUnderline { [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(10)]
        short PosParaLeft { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(11)]
        short PosParaRight { [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] set; }
        [DispId(12)]
        short PosParaCentered { [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(13)]
        short PosParaJustified { [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(14)]
        short PosListBulleted { [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(15)]
        short PosListNumbered { [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] set; }
        /// <summary>
        /// Ids from here on are written in hex: 0x10 is 16 and follows PosListNumbered at 15.
        /// </summary>
        [DispId(0x10)]
        short PosZoom { [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] set; }
        [DispId(0x11)]
        short PosControlChars { [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x12)]
        short PosTabLeft { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)] set; }
        [DispId(0x13)]
        short PosTabRight { [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// 20 is written in decimal, between 0x13 (19) and 0x15 (21), so the sequence has no gap or
        /// duplicate.
        /// </summary>
        [DispId(20)]
        short PosTabCentered { [MethodImpl(MethodImplOptions.InternalCall), DispId(20)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(20)] set; }
        [DispId(0x15)]
        short PosTabDecimal { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)] get; [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x16)]
        short PosStyle { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)] set; }
        [DispId(0x17)]
        short PosXMLAdd { [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)] set; }
        [DispId(0x18)]
        short PosXMLRemove { [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x19)]
        short PosTabSelect { [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)] set; }
        /// <summary>
        /// -552 is the stock AboutBox id; PreserveSig keeps the signature as declared instead of
        /// rewriting it around an HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
    }
}
