// Stand-in for the Windows API Code Pack (Microsoft.WindowsAPICodePack). That library calls the
// Windows shell through COM, which Mono lacks, and no package registry here serves it. Only what
// MainForm.SelectDlg_Folder calls is here: the folder picker hands on to Windows Forms'
// FolderBrowserDialog.
using System.IO;
using System.Windows.Forms;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public enum CommonFileDialogResult
    {
        None,
        Ok,
        Cancel
    }

    public class CommonOpenFileDialog
    {
        // A FolderBrowserDialog always picks one folder, so these two are only kept.
        public bool IsFolderPicker { get; set; }
        public bool Multiselect { get; set; }
        public string Title { get; set; }
        public string InitialDirectory { get; set; }
        public string DefaultFileName { get; set; }
        public string FileName { get; private set; }

        public CommonFileDialogResult ShowDialog()
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                fbd.Description = Title;
                fbd.SelectedPath = Path.Combine(InitialDirectory ?? "", DefaultFileName ?? "");
                if (fbd.ShowDialog() != DialogResult.OK)
                {
                    return CommonFileDialogResult.Cancel;
                }
                FileName = fbd.SelectedPath;
                return CommonFileDialogResult.Ok;
            }
        }
    }
}
