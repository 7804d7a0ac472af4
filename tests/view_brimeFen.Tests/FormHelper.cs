using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace view_brimeFen.Tests
{
    // Creates the real MainForm, reaches its private members by reflection and writes small logs.
    static class FormHelper
    {
        const BindingFlags ALL = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static string ExeFolder
        {
            get { return Path.GetDirectoryName(typeof(MainForm).Assembly.Location); }
        }

        // A fresh form that starts without a settings file, shown as a user sees it.
        public static MainForm NewForm()
        {
            File.Delete(Path.Combine(ExeFolder, "view_brimeFen.stg"));
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static object Get(object o, string name)
        {
            return o.GetType().GetField(name, ALL).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, ALL).SetValue(o, value);
        }

        public static T Ctl<T>(object o, string name)
        {
            return (T)Get(o, name);
        }

        // Calls the method whose parameters take these arguments; a null argument fits any.
        public static object Call(object o, string name, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethods(ALL).First(x => x.Name == name
                && x.GetParameters().Length == args.Length
                && x.GetParameters().Zip(args, (p, a) => a == null || p.ParameterType.IsByRef
                    || p.ParameterType.IsInstanceOfType(a)).All(b => b));
            try
            {
                return m.Invoke(o, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static void Click(object form, string handler)
        {
            Call(form, handler, null, EventArgs.Empty);
        }

        public static object PsDat(MainForm form)
        {
            return Get(form, "s_PsDat");
        }

        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "vbf_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        // One log file <head><fno>.csv: header lines 1-6, "#", the title, then one row a value,
        // span seconds apart from firstSec. head is yyyyMMdd_HHmmss_CHnn_MC_ or _SC_; SC rows
        // carry cycle and step.
        public static string WriteLog(string folder, string head, int fno, int span, int firstSec, params double[] volts)
        {
            string kind = head.Substring(21, 2);
            bool seq = (kind == "SC");
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("brimeFen_cont,1.01,101," + kind);
            sb.AppendLine("ファイル日時," + head.Substring(0, 15) + ",連番," + fno);
            sb.AppendLine("機種名,PSW-360M160,S/N,GJW150101");
            sb.AppendLine("試験概要,outline " + head);
            sb.AppendLine("CHメモ,memo " + head);
            sb.AppendLine("開始日時," + head.Substring(0, 15) + ",保存間隔[s]," + span);
            sb.AppendLine("#");
            sb.AppendLine(seq ? "経過秒,電圧[V],電流[A],状態[Hex],備考,サイクル,ステップ" : "経過秒,電圧[V],電流[A],状態[Hex],備考");
            for (int i = 0; i < volts.Length; i++)
            {
                sb.Append((firstSec + i * span) + "," + volts[i].ToString("F3") + "," + (volts[i] / 10).ToString("F3") + ",0x0118,");
                sb.AppendLine(seq ? ",1," + (i % 3 + 1) : "");
            }
            string fname = Path.Combine(folder, head + fno.ToString("D03") + ".csv");
            File.WriteAllText(fname, sb.ToString(), new UTF8Encoding(true));
            return fname;
        }

        // Points folder box no at dir, chooses it with the CH-folder check off and picks "．".
        public static void ChooseFolder(MainForm form, string dir, int no = 1)
        {
            Ctl<CheckBox>(form, "DF_ChFolder_chk").Checked = false;
            Ctl<TextBox>(form, "DF_Folder_" + no + "_txt").Text = dir;
            Call(form, "DF_Folder_rd_Click", Ctl<RadioButton>(form, "DF_Folder_" + no + "_rd"), EventArgs.Empty);
            Ctl<ListBox>(form, "DF_DatFolder_lst").SelectedIndex = 0;
        }

        // Chooses dir and loads the first set of its CSV list, as the data-selection button does.
        public static void LoadSet(MainForm form, string dir)
        {
            ChooseFolder(form, dir);
            DataGridView dgv = Ctl<DataGridView>(form, "DF_CsvFiles_dgv");
            dgv.CurrentCell = dgv[0, 0];
            Click(form, "DF_SelData_bt_Click");
        }
    }
}
