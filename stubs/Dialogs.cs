// Stand-ins for the maker's shared dialogs, which were not shipped here: the product picker
// (frmSYOHN_SELECT) and the quick maker dialog that registers a maker's parent (frmMAKER_QUICK).
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace frmSYOHN_SELECT
{
    /// <summary>Lists the company's products (of mintInTENPO alone when mintSyohnTenpoLock is set) to pick from.</summary>
    public class mFrmSYOHN_SELECT : Form
    {
        public struct OutData
        {
            public long lngCD;
        }

        public int mintInKaisya;
        public int mintInTENPO;
        public int mintSyohnTenpoLock;
        public bool mblnMultiSelect;
        public clsCommDB.mclsCommDB CommDB;
        public bool mblnOutFlag;
        public OutData[] mudtOutSYOHN = new OutData[0];

        private readonly ListBox lstSYOHN = new ListBox { Name = "lstSYOHN", Dock = DockStyle.Fill };
        private long[] mlngCD = new long[0];

        public mFrmSYOHN_SELECT()
        {
            Text = "商品選択";
            ClientSize = new Size(420, 320);
            var btnOK = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(lstSYOHN);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
        }

        public new DialogResult ShowDialog()
        {
            var objSyohn = new clsSYOHN.mclsSYOHN { mcnnMate = CommDB.mcnnMate, mobjcommDB = CommDB };
            objSyohn.sub商品_Clear_All();
            objSyohn.mudtSYOHN[0].mintKAISYA = mintInKaisya;
            objSyohn.mudtSYOHN[0].mintTENPO = mintSyohnTenpoLock != 0 ? mintInTENPO : 0;
            objSyohn.fnc商品_list();
            var udtList = objSyohn.mudtSYOHN.GroupBy(udt => udt.mlngCD).Select(group => group.First()).OrderBy(udt => udt.mlngCD).ToArray();
            mlngCD = udtList.Select(udt => udt.mlngCD).ToArray();
            lstSYOHN.SelectionMode = mblnMultiSelect ? SelectionMode.MultiExtended : SelectionMode.One;
            lstSYOHN.Items.Clear();
            lstSYOHN.Items.AddRange(udtList.Select(udt => Strings.Format(udt.mlngCD, "#0") + "  " + udt.mstrNM).ToArray<object>());

            var result = base.ShowDialog();
            mudtOutSYOHN = result != DialogResult.OK ? new OutData[0]
                : lstSYOHN.SelectedIndices.Cast<int>().Select(intIndex => new OutData { lngCD = mlngCD[intIndex] }).ToArray();
            mblnOutFlag = mudtOutSYOHN.Length != 0;
            return result;
        }
    }
}

namespace frmMAKER_QUICK
{
    /// <summary>Asks for the parent maker of gintInMaker; OK registers it on the maker.</summary>
    public class mFrmMAKER_QUICK : Form
    {
        public clsCommDB.mclsCommDB CommDB;
        public int gintInMaker;
        public int gintOutMaker;
        public bool gblnOutFlag;
        public int gintKaisya;

        private readonly Label lblMaker = new Label { Name = "lblMaker", Dock = DockStyle.Top, Height = 40 };
        private readonly TextBox txtOyaMaker = new TextBox { Name = "txtOyaMaker", Dock = DockStyle.Top };

        public mFrmMAKER_QUICK()
        {
            Text = "親メーカー登録";
            ClientSize = new Size(320, 110);
            var btnOK = new Button { Name = "btnOK", Text = "登録", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(txtOyaMaker);
            Controls.Add(lblMaker);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
        }

        public new DialogResult ShowDialog()
        {
            lblMaker.Text = "メーカー " + gintInMaker + " の親メーカーコード";
            txtOyaMaker.Text = "";
            var result = base.ShowDialog();
            gintOutMaker = (int)Conversion.Val(txtOyaMaker.Text);
            gblnOutFlag = result == DialogResult.OK && gintOutMaker != 0;
            var rows = CommDB.mcnnMate.Find("メーカー", "KAISYA", gintKaisya, "CD", gintInMaker);
            if (gblnOutFlag && rows.Count != 0)
            {
                clsCommDB.mclsMate.Set(rows[0], "OYACD", gintOutMaker);
                CommDB.mcnnMate.Save();
            }
            return result;
        }
    }
}
