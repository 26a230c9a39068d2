using System;
using System.IO;
using System.Text;

namespace FolderRobo.Tests
{
    // A .lnk file in the Shell Link format that Windows writes for a folder on a local drive:
    // header, an empty target ID list, and LinkInfo with a volume ID and the local base path.
    static class Shortcut
    {
        public static byte[] To(string target)
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter w = new BinaryWriter(stream);
            w.Write(0x4C);
            w.Write(new Guid("00021401-0000-0000-C000-000000000046").ToByteArray());
            w.Write(0x1 | 0x2);                     // HasLinkTargetIDList, HasLinkInfo
            w.Write(0x10);                          // FILE_ATTRIBUTE_DIRECTORY
            w.Write(new byte[0x4C - 0x1C]);         // times, size, icon, show command, hot key
            w.Write((ushort)2);
            w.Write((ushort)0);                     // the ID list's terminal
            byte[] path = Encoding.Default.GetBytes(target + "\0");
            const int header = 0x1C, volume = 0x11;
            w.Write(header + volume + path.Length + 1);
            w.Write(header);
            w.Write(0x1);                           // VolumeIDAndLocalBasePath
            w.Write(header);
            w.Write(header + volume);
            w.Write(0);
            w.Write(header + volume + path.Length);
            w.Write(volume);
            w.Write(3);                             // DRIVE_FIXED
            w.Write(0);
            w.Write(0x10);
            w.Write((byte)0);
            w.Write(path);
            w.Write((byte)0);                       // common path suffix
            w.Write(0);                             // terminal block
            return stream.ToArray();
        }
    }
}
