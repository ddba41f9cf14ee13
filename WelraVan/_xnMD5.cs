/*
 * Declares a hidden dual COM interface with one dispatch method, DispId 0x60020010, whose argument
 * is passed by reference both ways and whose argument and result both cross as BSTRs.
 */
namespace WelraVan
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [Guid("896b1d68-0b75-495d-8591-64d418a23d27")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface _xnMD5
    {
        [DispId(0x60020010)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string xnMD5([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sValue);
    }
}
