using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using H1210MH;
using static H1210MH.ModH1210MH_Main;

namespace H1210MH.Tests
{
    /// <summary>
    /// Opens FrmH1210MH as Main does, on a copy of the sample data, and drives its controls
    /// through the events that the form joins its handlers to.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected const string 緑茶 = "4901234560017";
        protected const string ほうじ茶 = "4901234560024";
        protected const string 日本酒 = "4901234560048";
        protected const string 旧商品 = "4901234560109";
        protected const string ギフト = "4901234560116";
        protected readonly string mstrData = Path.GetTempFileName();
        protected FrmH1210MH Frm;

        protected FormTest()
        {
            subIni_Read();
            File.Copy(gstrData_File, mstrData, true);
            Frm = Start();
        }

        protected FrmH1210MH Start(Action<FrmH1210MH> actBeforeShow = null)
        {
            gobjCommDB = new clsCommDB.mclsCommDB();
            gobjCommDB.FncOpen(mstrData);
            subObj_Create();
            var frm = new FrmH1210MH(gobjCommDB);
            actBeforeShow?.Invoke(frm);
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        public void Dispose()
        {
            //a box left in error checks itself again as the form goes
            Answer(DialogResult.OK, Frm.Dispose);
            File.Delete(mstrData);
        }

        protected T Ctl<T>(string strName) where T : Control => (T)Frm.Controls.Find(strName, true).Single();

        protected TextBox Box(string strName) => Ctl<TextBox>(strName);

        protected static void Raise(Control con, string strMethod, EventArgs e)
        {
            con.GetType().GetMethod(strMethod, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(con, new object[] { e });
            Application.DoEvents();
        }

        /// <summary>Types strText into the box and leaves it for the memo box, which has no handler.</summary>
        protected TextBox Type(string strName, string strText)
        {
            var txt = Box(strName);
            txt.Focus();
            Application.DoEvents();
            txt.Text = strText;
            Box("txtメモ").Focus();
            Application.DoEvents();
            return txt;
        }

        protected void Open(string strCode, string strTenpo = "1")
        {
            Box("txt店舗").Text = strTenpo;
            Type("txt商品", strCode);
        }

        protected void Fkey(int intKey)
        {
            Ctl<Button>("btnF" + intKey).PerformClick();
            Application.DoEvents();
        }

        protected string 処理区分 => Ctl<Label>("lbl処理区分").Text;

        /// <summary>The product's row as the data file now holds it.</summary>
        protected System.Data.DataRow Saved(string strCode, int intTenpo = 1)
        {
            return new clsCommDB.mclsMate(mstrData).Find("商品", "TENPO", intTenpo, "CD", long.Parse(strCode)).Single();
        }

        /// <summary>
        /// Runs act while answering every dialog it opens with result; returns the texts of the
        /// dialogs, a message box's body or else the dialog's caption.
        /// </summary>
        protected static string[] Answer(DialogResult result, Action act, Action<Form> actInDialog = null)
        {
            var texts = new System.Collections.Generic.List<string>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (var dlg in Application.OpenForms.Cast<Form>().Where(frm => frm.Modal && frm.Visible).ToList())
                    {
                        var body = dlg.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        texts.Add(body != null ? (string)body.GetValue(dlg) : dlg.Text);
                        actInDialog?.Invoke(dlg);
                        dlg.DialogResult = result;
                    }
                };
                timer.Start();
                act();
            }
            return texts.ToArray();
        }
    }
}
