// Stand-in for the host framework's attached file list (dzCGFile): the bytes go into the folder
// that the FilesFolder setting names, the rows into the host's file table (stubs/host.sql).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Duzon.Common.Forms;

namespace dzCGFile
{
    public static class cFileZedFn { }

    /// <summary>The files stored under a business code and key, with buttons that add and remove them.</summary>
    public class dzCGFileList : UserControl
    {
        public enum emDoubleClikeMode { Download }
        public enum emViewType { List }

        /// <summary>Picks the files to add; a test may put its own files in place of the file chooser.</summary>
        public static Func<string[]> ChooseFiles = () =>
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Multiselect = true })
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileNames : new string[0];
        };

        public emDoubleClikeMode Set_DoubleClikeMode;
        public emViewType Set_ViewType;
        public bool Set_ViewDownload, Set_ViewTop, Set_ViewTopButton;
        readonly ListBox _list = new ListBox { Name = "list", Dock = DockStyle.Fill };
        readonly Button _add = new Button { Name = "add", Text = "추가" };
        readonly Button _remove = new Button { Name = "remove", Text = "삭제" };
        readonly List<string> _removed = new List<string>();

        public event EventHandler File_Changed;

        public dzCGFileList()
        {
            FlowLayoutPanel top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            top.Controls.Add(_add);
            top.Controls.Add(_remove);
            Controls.Add(_list);
            Controls.Add(top);
            _add.Click += (sender, e) =>
            {
                foreach (string path in ChooseFiles()) _list.Items.Add(new FileEntry { Name = Path.GetFileName(path), Source = path });
                OnFileChanged();
            };
            _remove.Click += (sender, e) =>
            {
                if (_list.SelectedItem == null) return;
                Remove((FileEntry)_list.SelectedItem);
                OnFileChanged();
            };
            _list.DoubleClick += (sender, e) => Download(_list.SelectedItem as FileEntry);
        }

        public string Set_Cd_business { get; set; }
        public string Set_Cd_key { get; set; }

        public bool Set_ReadOnly
        {
            get { return !_add.Enabled; }
            set { _add.Enabled = _remove.Enabled = !value; }
        }

        static string Folder
        {
            get { return Host.Settings.Get("FilesFolder"); }
        }

        /// <summary>Lists the files stored under the key.</summary>
        public void File_Load(string key)
        {
            _list.Items.Clear();
            _removed.Clear();
            DataSet files = (DataSet)Global.MainFrame.FillDataSet("HOST_FILE_SELECT", new object[] { Set_Cd_business, key }).DataValue;
            foreach (DataRow row in files.Tables[0].Rows)
                _list.Items.Add(new FileEntry { Name = row["FILE_NAME"].ToString(), Stored = row["SV_FILE_NAME"].ToString() });
        }

        /// <summary>Stores the files added and drops the files removed since the last load or save, under Set_Cd_key.</summary>
        public void File_Save()
        {
            foreach (string stored in _removed)
            {
                Global.MainFrame.ExecSp("HOST_FILE_DELETE", new object[] { stored });
                File.Delete(Path.Combine(Folder, stored));
            }
            _removed.Clear();
            foreach (FileEntry entry in _list.Items)
            {
                if (entry.Stored != null) continue;
                entry.Stored = Guid.NewGuid().ToString("N");
                Directory.CreateDirectory(Folder);
                File.Copy(entry.Source, Path.Combine(Folder, entry.Stored));
                Global.MainFrame.ExecSp("HOST_FILE_INSERT", new object[] { Set_Cd_business, Set_Cd_key, entry.Name, entry.Stored });
            }
        }

        /// <summary>Removes every file at the next File_Save.</summary>
        public void File_Clear()
        {
            foreach (FileEntry entry in _list.Items.Cast<FileEntry>().ToList()) Remove(entry);
        }

        void Remove(FileEntry entry)
        {
            if (entry.Stored != null) _removed.Add(entry.Stored);
            _list.Items.Remove(entry);
        }

        void OnFileChanged()
        {
            if (File_Changed != null) File_Changed(this, EventArgs.Empty);
        }

        void Download(FileEntry entry)
        {
            if (entry == null || entry.Stored == null) return;
            using (SaveFileDialog dialog = new SaveFileDialog { FileName = entry.Name })
                if (dialog.ShowDialog() == DialogResult.OK) File.Copy(Path.Combine(Folder, entry.Stored), dialog.FileName, true);
        }

        class FileEntry
        {
            public string Name, Stored, Source;
            public override string ToString() { return Name; }
        }
    }
}
