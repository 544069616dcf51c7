// Stand-in for the Windows Script Host shell object (IWshRuntimeLibrary.WshShell), a COM object
// that isn't here. CreateShortcut reads the target of a .lnk file from the file itself, as the
// shell link file format lays it out: the link info's local base path and common path suffix.
using System;
using System.IO;
using System.Text;

namespace IWshRuntimeLibrary
{
    public class WshShell
    {
        public object CreateShortcut(string pathLink)
        {
            return new WshShortcut(pathLink);
        }
    }

    class WshShortcut : IWshShortcut
    {
        private const int HasLinkTargetIDList = 0x1;
        private const int HasLinkInfo = 0x2;
        private const int VolumeIDAndLocalBasePath = 0x1;

        public WshShortcut(string fullName)
        {
            FullName = fullName;
            byte[] link = File.ReadAllBytes(fullName);

            // The header is 0x4C bytes long, with the link flags at 0x14; the target's ID list,
            // when present, follows it behind its own two-byte size.
            int flags = BitConverter.ToInt32(link, 0x14);
            int offset = 0x4C;
            if ((flags & HasLinkTargetIDList) != 0)
                offset += 2 + BitConverter.ToUInt16(link, offset);

            if ((flags & HasLinkInfo) != 0 && (BitConverter.ToInt32(link, offset + 8) & VolumeIDAndLocalBasePath) != 0)
            {
                TargetPath = ReadString(link, offset + BitConverter.ToInt32(link, offset + 16))
                    + ReadString(link, offset + BitConverter.ToInt32(link, offset + 24));
            }
        }

        public string FullName { get; }

        public string TargetPath { get; set; }

        private static string ReadString(byte[] link, int start)
        {
            int end = Array.IndexOf(link, (byte)0, start);
            return Encoding.Default.GetString(link, start, end - start);
        }
    }
}
