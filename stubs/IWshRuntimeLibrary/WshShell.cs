// Stand-in for the Windows Script Host COM interop (IWshRuntimeLibrary), which Mono lacks.
// It holds only what FolderRobo's FileOp calls: WshShell.CreateShortcut and
// IWshShortcut.TargetPath. The shortcut file is read in the Shell Link (.lnk) format: the
// header, the optional target ID list, then LinkInfo's local base path.
using System;
using System.IO;
using System.Text;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string TargetPath { get; }
    }

    public class WshShell
    {
        public object CreateShortcut(string PathLink)
        {
            return new WshShortcut(PathLink);
        }
    }

    class WshShortcut : IWshShortcut
    {
        const int HasLinkTargetIDList = 0x1, HasLinkInfo = 0x2, VolumeIDAndLocalBasePath = 0x1;

        public string TargetPath { get; private set; }

        // A path with no file yet gives an empty TargetPath.
        public WshShortcut(string PathLink)
        {
            TargetPath = File.Exists(PathLink) ? ReadTarget(File.ReadAllBytes(PathLink)) : "";
        }

        static string ReadTarget(byte[] b)
        {
            int flags = BitConverter.ToInt32(b, 0x14);
            int pos = BitConverter.ToInt32(b, 0);   // HeaderSize: LinkTargetIDList or LinkInfo follows
            if ((flags & HasLinkTargetIDList) != 0)
            {
                pos += 2 + BitConverter.ToUInt16(b, pos);
            }
            if ((flags & HasLinkInfo) == 0 || (BitConverter.ToInt32(b, pos + 8) & VolumeIDAndLocalBasePath) == 0)
            {
                return "";
            }
            // A LinkInfo header of 0x24 bytes or more also holds LocalBasePathOffsetUnicode.
            if (BitConverter.ToInt32(b, pos + 4) >= 0x24)
            {
                return ReadString(b, pos + BitConverter.ToInt32(b, pos + 0x1C), Encoding.Unicode, 2);
            }
            return ReadString(b, pos + BitConverter.ToInt32(b, pos + 0x10), Encoding.Default, 1);
        }

        static string ReadString(byte[] b, int start, Encoding encoding, int width)
        {
            int end = start;
            while (b[end] != 0 || b[end + width - 1] != 0)
            {
                end += width;
            }
            return encoding.GetString(b, start, end - start);
        }
    }
}
