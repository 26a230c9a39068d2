using System;
using System.Windows.Forms;
using System.IO;
using IWshRuntimeLibrary;

namespace FolderRobo
{
    public class FileOp
    {
        public FileOp() { }

        public String Get_LastPathName(String FileNamePath)
        {
            // With no separator (a backslash, or the platform's own), LastIndexOfAny gives -1, so
            // the whole string is returned; a trailing separator gives an empty string.
            Int32 last_word_index = FileNamePath.LastIndexOfAny(new[] { '\\', Path.DirectorySeparatorChar });
            return FileNamePath.Substring(last_word_index + 1);
        }

        public Boolean Check_Attr(String Path_Str) //例外処理。ネットワークパスとファイル指定をはじく。
        {
            if (Path_Str == "") { MessageBox.Show("パスがありません。", "選択不可", MessageBoxButtons.OK); return false; }
            if (Path_Str.StartsWith(@"\\")) { MessageBox.Show("ネットワーク上のパスは指定できません。", "選択不可", MessageBoxButtons.OK); return false; }
            // GetAttributes throws on a path that does not exist, such as a broken shortcut's
            // target, so such a path is refused first.
            if (!(Directory.Exists(Path_Str) || File.Exists(Path_Str))) { MessageBox.Show("パスがありません。", "選択不可", MessageBoxButtons.OK); return false; }
            if ((File.GetAttributes(Path_Str) & FileAttributes.Directory) == FileAttributes.Directory) { return true; }
            MessageBox.Show("フォルダ単位の指定のみで、ファイルは指定できません。", "選択不可", MessageBoxButtons.OK);
            return false;
        }

        /// <summary>
        /// CreateShortcut opens an existing .lnk file for reading, and it also accepts a path that
        /// does not exist yet. TargetPath is empty for such a path.
        /// </summary>
        public String Get_LinkPath(String Path_Str) //ショートカットのものを取得
        {
            WshShell wshShell = new WshShell();
            IWshShortcut link = (IWshShortcut)wshShell.CreateShortcut(Path_Str);
            return link.TargetPath;
        }
    }
}
