using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WelraVan
{
    /// <summary>
    /// Methods of a ComImport interface are bound to vtable slots by declaration order, so members
    /// here must not be reordered, removed or inserted, or calls will land on the wrong native
    /// method. TypeLibType combines the Hidden, Dual, NonExtensible and Dispatchable flags, so
    /// the interface serves both vtable and IDispatch callers.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("CD17414E-8CC8-40C9-89BC-E1EBDAA49695")]
    public interface _xnGuiXP
    {
        /// <summary>
        /// The returned BSTR is marshaled into a managed string, and the marshaler releases the
        /// native string afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnWhoCreatedMe();

        /// <summary>
        /// In a COM interface a bool return marshals as VARIANT_BOOL by default, where -1 means
        /// true and 0 means false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        bool xnXPInterfaceActive();

        /// <summary>
        /// The result is returned as VARIANT_BOOL, like xnXPInterfaceActive.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030002)]
        bool xnInitCommonControls();

        /// <summary>
        /// fills a DC with a gradient
        /// </summary>
        /// <param name="hDC">filled DC</param>
        /// <param name="lLeft">left</param>
        /// <param name="lTop">top</param>
        /// <param name="lRight">right</param>
        /// <param name="lBottom">bottom</param>
        /// <param name="lEndColour">end colour</param>
        /// <param name="lStartColour">start colour</param>
        /// <param name="bVertical">false if its horizontal (default = horizontal)</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030003)]
        void xnDrawGradient([In] int hDC,
                            [In] int lLeft,
                            [In] int lTop,
                            [In] int lRight,
                            [In] int lBottom,
                            [In] int lEndColour,
                            [In] int lStartColour,
                            [In] bool bVertical = false);

        /// <summary>
        /// makes a control in VB transparent
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030004)]
        void xnMakeTransparentControl([In] [Out] [MarshalAs(UnmanagedType.IDispatch)] ref object fControls);

        /// <summary>
        /// activates or deactivates tabs in controls
        /// </summary>
        /// <param name="objForm">VB form</param>
        /// <param name="lBckColor">background colour</param>
        /// <param name="bResize">on/off resizing tabs</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030005)]
        void xnPreparaTabs([In] [Out] [MarshalAs(UnmanagedType.IDispatch)] ref object objForm,
                           [In] int lBckColor = -1,
                           [In] bool bResize = false);

        /// <summary>
        /// This has the same signature as xnPreparaTabs under its own DispId. It keeps its slot so
        /// that the methods after it stay at their vtable positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030006)]
        void xnPreparaTabsDeprecated([In] [Out] [MarshalAs(UnmanagedType.IDispatch)] ref object objForm,
                                     [In] int lBckColor = -1,
                                     [In] bool bResize = false);

        /// <summary>
        /// applyes a theme or themedata to a standard control (StatusBar, Toolbar, RichEdit)
        /// </summary>
        /// <param name="obj">the control which gets the theme</param>
        /// <param name="sClassTheme">themedata or themename</param>
        /// <param name="lPart">parameter</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030007)]
        void xnApplyXpTheme([In] [Out] [MarshalAs(UnmanagedType.IDispatch)] ref object obj,
                            [In] [MarshalAs(UnmanagedType.BStr)] string sClassTheme, [In] int lPart);

        /// <summary>
        /// get DPI of fonts
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030008)]
        int xnGetFontsDPI();

        /// <summary>
        /// get the actual aspect ratio
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030009)]
        double xnGetAspectRatio();

        /// <summary>
        /// The enum crosses the boundary as its underlying integer value, so its member values must
        /// match the ones the native library expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000A)]
        int xnGetSystemMetrics([In] xn_eSystemMetrics iMetric);

        /// <summary>
        /// get absolute position of control
        /// </summary>
        /// <param name="objControl">any vb(5.0) control with Left and Top property</param>
        /// <param name="dLeft">left</param>
        /// <param name="dTop">top</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000B)]
        void xnGetAbsolutePosition([In] [MarshalAs(UnmanagedType.IDispatch)] object objControl,
                                   [In] [Out] ref double dLeft,
                                   [In] [Out] ref double dTop);

        /// <summary>
        /// lock a window, using hWnd property 
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000C)]
        void xnLockWindow([In] int hWnd);

        /// <summary>
        /// This takes no window handle, so it cannot say which window to unlock.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000D)]
        void xnUnlockWindow();
    }

    /// <summary>
    /// System metric asked for by xnGetSystemMetrics; none of its members is named here.
    /// </summary>
    public enum xn_eSystemMetrics
    {
    }

    /// <summary>
    /// md5 functions
    /// </summary>
    [ComImport]
    [Guid("781D3A05-9CD4-435D-9A55-442892813712")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _xnMD5
    {
        /// <summary>
        /// calculates a MD5 which is ready to use in a HTTP url
        /// </summary>
        /// <param name="sValue">text</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030010)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnMD5([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string sValue);
    }
}
