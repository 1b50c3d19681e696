// Stand-ins for the maker's own controls, which were not shipped here: NnsTextBox (a text box that
// carries an error state), cntFkeyPanel (the F-key buttons) and cntHaedPanel.cntHeadPanel (the header).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NnsTextBox
{
    public class NnsTextBox : TextBox
    {
        /// <summary>True while the box holds a value that its owner has marked as wrong.</summary>
        public bool NnsErrValue { get; set; }
    }
}

namespace cntFkeyPanel
{
    /// <summary>Twelve buttons, F1 to F12; a click raises cntFkey_Down with the key's number.</summary>
    public class cntFkeyPanel : TableLayoutPanel
    {
        public delegate void cntFkey_DownEventHandler(int intFkey);

        public event cntFkey_DownEventHandler cntFkey_Down;

        private readonly Button[] mbtnFkey = new Button[13];

        public cntFkeyPanel()
        {
            ColumnCount = 12;
            RowCount = 1;
            for (int intKey = 1; intKey <= 12; intKey++)
            {
                int intThis = intKey;
                ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / 12));
                mbtnFkey[intKey] = new Button { Name = "btnF" + intKey, Dock = DockStyle.Fill, Enabled = false, Text = "F" + intKey };
                mbtnFkey[intKey].Click += (sender, e) => cntFkey_Down?.Invoke(intThis);
                Controls.Add(mbtnFkey[intKey], intKey - 1, 0);
            }
        }

        /// <summary>Gives key intFkey its caption and makes it usable.</summary>
        public void subFkey_Set(int intFkey, string strText)
        {
            mbtnFkey[intFkey].Text = "F" + intFkey + "\r\n" + strText;
            mbtnFkey[intFkey].Enabled = true;
        }
    }
}

namespace cntHaedPanel
{
    /// <summary>The screen's title on the left and its 処理区分 (新規 / 修正) on the right.</summary>
    public class cntHeadPanel : Panel
    {
        public Label lbl画面名 { get; } = new Label { Name = "lbl画面名", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };

        public Label lbl処理区分 { get; } = new Label { Name = "lbl処理区分", Dock = DockStyle.Right, Width = 120, TextAlign = ContentAlignment.MiddleCenter };

        public cntHeadPanel()
        {
            BackColor = Color.Navy;
            ForeColor = Color.White;
            Font = new Font(SystemFonts.DefaultFont.FontFamily, 14f, FontStyle.Bold);
            Controls.Add(lbl画面名);
            Controls.Add(lbl処理区分);
        }
    }
}
