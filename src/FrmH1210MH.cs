using GrapeCity.Win.MultiRow;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using static H1210MH.ModH1210MH_Main;
using static H1210MH.FrmH1210MH;
using System.Xml.Serialization;
using System.Drawing.Drawing2D;
using System.Text;
using System.ComponentModel.Design;
using System.Security.AccessControl;

namespace H1210MH
{
	public partial class FrmH1210MH : System.Windows.Forms.Form
	{

		const int mintMax_項目 = 139;
		/// <summary>
		/// Sized mintMax_項目 + 1 so that indexes 0 through 139 are all valid; mbln有効 and cntTextBox
		/// use the same bound.
		/// </summary>
		項目[] mudt項目Data = new 項目[mintMax_項目 + 1];
		public bool[] mbln有効 = new bool[mintMax_項目 + 1];
		//表示内容の画面定義を格納するXMLファイル名
		private string mstr画面定義_File = @"\INI\H1210MH_商品マスタメンテ.xml";

		/// <summary>
		/// 値 = Shift-JISのコードページ
		/// </summary>
		private System.Text.Encoding Shift_JIS = System.Text.Encoding.GetEncoding("Shift_JIS");

		// <summary>
		// 画面定義情報を保持しておくXMLデータの構造体を格納する変数=
		// </summary>
		public XmlData mXml画面定義;

		private XmlSerializer serializer = new XmlSerializer(typeof (XmlData));

		TextBox[] cntTextBox = new TextBox[mintMax_項目 + 1];
		bool[] Fkey = new bool[25];
		Control mconCONTROL = new Control();

		//ヘッダ部の処理区分となるラベルを保持するコントロール
		private System.Windows.Forms.Label mlbl処理区分 = new Label();
		private bool mblnReturn = false;
		private bool mblnCalledFromMenu = false;

		public int gintInTenpo = -1;
		public Int64 glngInJan = 0;

		public string mstrCalled = "";

		public FrmH1210MH() : base()
		{
			FormClosed += new FormClosedEventHandler(frmH1210MH_FormClosed);
			this.KeyDown += new KeyEventHandler(FrmH1210MH_KeyDown);
			this.KeyUp += new KeyEventHandler(FrmH1210MH_KeyUp);
			Load += new EventHandler(frmH1210MH_Load);
			Shown += new EventHandler(FrmH1210MH_Shown);

			//この呼び出しはデザイナで必要です。
			InitializeComponent();

			//--2016/11/10 交互に色を付ける
			Color[] _withBlock = new Color[2];
			{
				ref var withBlock = ref _withBlock;
				withBlock[0] = Color.FromArgb(192, 255, 255);
				// Both gradient stops are the same colour, so alternating rows show as one solid
				// colour rather than a visible gradient.
				withBlock[1] = Color.FromArgb(192, 255, 255);
			}
			{
				// This must run after InitializeComponent, because Mrs売価 is assigned there and is
				// null before then.
				var withBlock = this.Mrs売価;
				withBlock.AlternatingRowsDefaultCellStyle.GradientColors = _withBlock;
				withBlock.AlternatingRowsDefaultCellStyle.GradientDirection = GradientDirection.LeftToRight;
				withBlock.AlternatingRowsDefaultCellStyle.GradientStyle = GradientStyle.Horizontal;
				// Registering Return means the Enter key moves to the next cell instead of
				// committing and staying put.
				withBlock.ShortcutKeyManager.Register(GrapeCity.Win.MultiRow.SelectionActions.MoveToNextCell, Keys.Return);
				withBlock.EditMode = GrapeCity.Win.MultiRow.EditMode.EditOnKeystroke;
				// Rows come only from code, so users cannot append blank rows.
				withBlock.AllowUserToAddRows = false;
			}

		}

		/// <summary>
		/// strArg is accepted but not stored.
		/// </summary>
		public FrmH1210MH(string strArg) : this()
		{
		}

		public FrmH1210MH(clsCommDB.mclsCommDB objCommDB) : this()
		{
			// this() runs first, so the controls already exist when the connection is set.
			gobjCommDB = objCommDB;
		}

		public FrmH1210MH(clsCommDB.mclsCommDB objCommDB, string strArg) : this()
		{
			//Initializes the global variables for the form.
			mstrCalled = strArg;
			gobjCommDB = objCommDB;
		}
	}
}
