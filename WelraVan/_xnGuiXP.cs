/*
 * Declares a hidden, dual COM dispatch interface through which managed code calls an external COM
 * object, bound by its Guid. No method has a managed body: each call is forwarded through COM
 * interop by DispId. No state is kept on the managed side.
 */
namespace WelraVan
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [Guid("bc1d9b74-bcf2-4e4a-9c9d-bd3b407b80bd")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [ComImport]
    public interface _xnGuiXP
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60020000)]
        string xnWhoCreatedMe();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        bool xnXPInterfaceActive();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020002)]
        bool xnInitCommonControls();

        /// <summary>
        /// The device context handle, the coordinates and the colours all cross as 32-bit ints; if
        /// bVertical is omitted, false is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020003)]
        void xnDrawGradient([In] int hDC, [In] int lLeft, [In] int lTop, [In] int lRight, [In] int lBottom, [In] int lEndColour, [In] int lStartColour, [In] bool bVertical = false);

        /// <summary>
        /// The object is marshaled as IDispatch in both directions, so the caller's variable may
        /// refer to a different object after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020004)]
        void xnMakeTransparentControl([In, MarshalAs(UnmanagedType.IDispatch), Out] ref object fControls);

        /// <summary>
        /// If omitted, lBckColor is sent as -1 and bResize as false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020005)]
        void xnPreparaTabs([In, MarshalAs(UnmanagedType.IDispatch), Out] ref object objForm, [In] int lBckColor = -1, [In] bool bResize = false);

        [DispId(0x60020006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void xnApplyXpTheme([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object obj, [In, MarshalAs(UnmanagedType.BStr)] string sClassTheme, [In] int lPart);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020007)]
        int xnGetFontsDPI();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020008)]
        double xnGetAspectRatio();

        [DispId(0x60020009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int xnGetSystemMetrics([In] xn_eSystemMetrics iMetric);

        /// <summary>
        /// dLeft and dTop are in/out, so the caller passes starting values and reads the results
        /// back from the same variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000a)]
        void xnGetAbsolutePosition([In, MarshalAs(UnmanagedType.IDispatch)] object objControl, [In, Out] ref double dLeft, [In, Out] ref double dTop);
    }
}
