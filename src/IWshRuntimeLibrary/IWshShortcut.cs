using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace IWshRuntimeLibrary
{
    /// <summary>
    /// Hand-declared COM interface of the Windows Script Host shortcut object; the GUID must stay
    /// exactly as the system registers it.
    /// </summary>
    [ComImport, DefaultMember("FullName"),
    Guid("F935DC23-1CF0-11D0-ADB9-00C04FD58A0B"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IWshShortcut
    {
        [DispId(0)]
        string FullName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0)] get; }

        /// <summary>
        /// DispId 1005 is the dispatch id of TargetPath; the interface is called through IDispatch,
        /// so calls bind by id and the members left out of this declaration do not matter.
        /// </summary>
        [DispId(1005)]
        string TargetPath { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1005)] get; [param: In, MarshalAs(UnmanagedType.BStr)][DispId(1005)] set; }
    }
}
