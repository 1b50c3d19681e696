/*
 * Maintains one product master record on a form whose input boxes are laid out by an XML screen
 * definition. Load reads that definition and binds each item to a text box found by control name,
 * so cntTextBox, mudt項目Data and mbln有効 share one index per item. sub新規 resets the form, and
 * sub商品_Open reads a product by store and code, then fills the boxes, the set component grid and
 * the other stores' prices. F-keys act on release: F1 runs sub登録, which checks price pairs and
 * then writes the product, its set rows and its store prices. Load must run before sub新規,
 * sub商品_Open or fnc列, because they all read mXml画面定義.
 */
using GrapeCity.Win.MultiRow;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using static H1210MH.ModH1210MH_Main;
using System.Xml.Serialization;

namespace H1210MH
{
	public partial class FrmH1210MH : System.Windows.Forms.Form
	{

		/// <summary>
		/// The item arrays hold 140 slots (0 to 139), so a definition with more items makes Load
		/// throw an index error.
		/// </summary>
		const int mintMax_項目 = 139;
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
		/// <summary>
		/// Indexed 1 to 24 by F-key number, and slot 0 is unused.
		/// </summary>
		bool[] Fkey = new bool[25];
		Control mconCONTROL = new Control();

		//ヘッダ部の処理区分となるラベルを保持するコントロール
		private System.Windows.Forms.Label mlbl処理区分 = new Label();
		private bool mblnReturn = false;
		private bool mblnCalledFromMenu = false;

		/// <summary>
		/// A caller sets these before Load: -1 means no store is given, and 0 means no product is
		/// opened.
		/// </summary>
		public int gintInTenpo = -1;
		public Int64 glngInJan = 0;

		public string mstrCalled = "";

		//LostFocusのチェック用: エラーでフォーカスを戻したとき次のチェックを1回飛ばす / エラー中 / チェック終了
		private bool mblnChk_Cancel = false;
		private bool mblnERR_On = false;
		private bool mblnEnd = false;
		//開いている商品の親メーカー
		private int mintOyaMaker = 0;
		//開いている商品の店舗と商品コード
		private string mstr開いた商品 = "";

		public FrmH1210MH() : base()
		{
			// Handlers are attached before InitializeComponent, so they are in place before any
			// control exists.
			FormClosed += new FormClosedEventHandler(FrmH1210MH_FormClosed);
			this.KeyDown += new KeyEventHandler(FrmH1210MH_KeyDown);
			this.KeyUp += new KeyEventHandler(FrmH1210MH_KeyUp);
			Load += new EventHandler(FrmH1210MH_Load);
			Shown += new EventHandler(FrmH1210MH_Shown);

			//この呼び出しはデザイナで必要です。
			InitializeComponent();

			//--2016/11/10 交互に色を付ける
			Color[] clr交互色 = new Color[2];
			// Both colours are equal, so the gradient on alternating rows draws as one flat
			// colour.
			clr交互色[0] = Color.FromArgb(192, 255, 255);
			clr交互色[1] = Color.FromArgb(192, 255, 255);
			{
				var withBlock = this.Mrs売価;
				withBlock.AlternatingRowsDefaultCellStyle.GradientColors = clr交互色;
				withBlock.AlternatingRowsDefaultCellStyle.GradientDirection = GradientDirection.LeftToRight;
				withBlock.AlternatingRowsDefaultCellStyle.GradientStyle = GradientStyle.Horizontal;
				// Return moves to the next cell instead of leaving the grid.
				withBlock.ShortcutKeyManager.Register(GrapeCity.Win.MultiRow.SelectionActions.MoveToNextCell, Keys.Return);
				withBlock.EditMode = GrapeCity.Win.MultiRow.EditMode.EditOnKeystroke;
				// No new-row placeholder is shown, so every row count is set by code.
				withBlock.AllowUserToAddRows = false;
			}

		}

		public FrmH1210MH(string strArg) : this()
		{
		}

		public FrmH1210MH(clsCommDB.mclsCommDB objCommDB) : this()
		{
			gobjCommDB = objCommDB;
		}

		public FrmH1210MH(clsCommDB.mclsCommDB objCommDB, string strArg) : this()
		{
			//Initializes the global variables for the form.
			mstrCalled = strArg;
			gobjCommDB = objCommDB;
		}

		private void FrmH1210MH_Load(object sender, EventArgs e)
		{
			//画面定義の読込み: 項目ごとのテキストボックスと入力可否
			using (var stream = new System.IO.FileStream(gstrPath(mstr画面定義_File), System.IO.FileMode.Open, System.IO.FileAccess.Read))
			{
				// FileMode.Open throws if the definition file is missing, and the form then does
				// not load.
				mXml画面定義 = (XmlData)serializer.Deserialize(stream);
			}
			for (int intIdx = 0; intIdx < mXml画面定義.項目Data.Length; intIdx++)
			{
				mudt項目Data[intIdx] = mXml画面定義.項目Data[intIdx];
				// Searches nested containers too, and [0] throws when no control has the name
				// given in the definition.
				cntTextBox[intIdx] = (TextBox)this.Controls.Find(mudt項目Data[intIdx].コントロール, true)[0];
				mbln有効[intIdx] = mudt項目Data[intIdx].有効;
				cntTextBox[intIdx].Enabled = mbln有効[intIdx];
			}

			CntHP.lbl画面名.Text = this.Text;
			// From here on, the "新規" and "修正" texts appear in the header's label.
			mlbl処理区分 = CntHP.lbl処理区分;
			CntFP.subFkey_Set(1, "登録");
			CntFP.subFkey_Set(9, "取消");
			CntFP.subFkey_Set(12, "終了");
			Mrsセット物一覧.AllowUserToAddRows = false;
			sub新規();

			//呼出し元が指定した商品を開く
			if (glngInJan != 0)
			{
				// Without a store from the caller, txt店舗 keeps the initial value that sub新規 gave
				// it.
				if (gintInTenpo != -1)
				{
					txt店舗.Text = Strings.Format(gintInTenpo, "#0");
				}
				txt商品.Text = Strings.Format(glngInJan, "#0");
				sub商品_Open();
			}
		}

		private void FrmH1210MH_Shown(object sender, EventArgs e)
		{
			txt商品.Focus();
		}

		private void FrmH1210MH_FormClosed(object sender, FormClosedEventArgs e)
		{
			//Mainが開いたデータベースだけを閉じる
			if (gblnDB_Open)
			{
				// The flag keeps the form from closing a database that it did not open.
				gobjCommDB.FncClose();
				gblnDB_Open = false;
			}
		}

		private void FrmH1210MH_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode >= Keys.F1 && e.KeyCode <= Keys.F24)
			{
				// F1 maps to slot 1 and F24 to slot 24; for example, F9 gives 8 + 1 = 9.
				Fkey[e.KeyCode - Keys.F1 + 1] = true;
			}
		}

		/// <summary>
		/// An F-key runs on its release, and only when its press was seen on this form.
		/// </summary>
		private void FrmH1210MH_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode >= Keys.F1 && e.KeyCode <= Keys.F24 && Fkey[e.KeyCode - Keys.F1 + 1])
			{
				Fkey[e.KeyCode - Keys.F1 + 1] = false;
				CntFP_cntFkey_Down(e.KeyCode - Keys.F1 + 1);
			}
		}

		/// <summary>
		/// F1 登録, F9 取消 (back to a new product), F12 終了.
		/// </summary>
		private void CntFP_cntFkey_Down(int intFkey)
		{
			// Any other F-key is ignored.
			switch (intFkey)
			{
				case 1:
					sub登録();
					break;
				case 9:
					txt商品.Text = "";
					sub新規();
					txt商品.Focus();
					break;
				case 12:
					this.Close();
					break;
			}
		}

		/// <summary>
		/// Returns the name of code lngSub in name category intMain, or null when it is not registered.
		/// </summary>
		private string fncGetSName(int intMain, long lngSub)
		{
			var withBlock = gobjSName;
			// Writes into slot 0 of the shared gobjSName object, so each call overwrites the
			// previous lookup key.
			withBlock.mudtSNAME[0].mintKAISYA = gintIni会社;
			withBlock.mudtSNAME[0].mintMAIN = intMain;
			withBlock.mudtSNAME[0].mlngSUB = lngSub;
			return withBlock.fnc名称_get() ? withBlock.mudtSNAME[0].mstrNAME : null;
		}

		private static decimal fncDec(object objValue)
		{
			// Commas are stripped before Val, so "1,234" gives 1234, "12abc" gives 12, and
			// non-numeric text gives 0.
			return (decimal)Conversion.Val(Strings.Replace(Conversions.ToString(objValue), ",", ""));
		}

		/// <summary>
		/// The product master column of the item shown in the box named strControl.
		/// </summary>
		private string fnc列(string strControl)
		{
			// First throws when no item in the definition names this control.
			return mXml画面定義.項目Data.First(udt => udt.コントロール == strControl).列;
		}

		private clsSYOHN.mclsSYOHN fncSyohn_Key(int intTenpo, long lngJAN)
		{
			// A new object per call, cleared and then keyed in slot 0, so no earlier record's
			// values carry over.
			var objSyohn = new clsSYOHN.mclsSYOHN { mcnnMate = gobjCommDB.mcnnMate, mobjcommDB = gobjCommDB };
			objSyohn.sub商品_Clear_All();
			objSyohn.mudtSYOHN[0].mintKAISYA = gintIni会社;
			objSyohn.mudtSYOHN[0].mintTENPO = intTenpo;
			objSyohn.mudtSYOHN[0].mlngCD = lngJAN;
			return objSyohn;
		}

		/// <summary>
		/// Every item back to its new-product value, the set list to one empty row numbered 1.
		/// </summary>
		private void sub新規()
		{
			for (int intIdx = 0; intIdx < mXml画面定義.項目Data.Length; intIdx++)
			{
				cntTextBox[intIdx].Text = mudt項目Data[intIdx].初期値;
			}
			chkUseLabel.Checked = false;
			mintOyaMaker = 0;
			mstr開いた商品 = "";
			foreach (Control con in new Control[] { txtメーカー名, txt部門名売価, txt商品名売価, lbl品番区分名２, lblサイズ名, lblカラー名, lbl季節名, lbl単位名, lbl酒級名, lbl免税区分名 })
			{
				con.Text = "";
			}
			sub歩積み_Set();

			Mrsセット物一覧.Rows.Clear();
			// Leaves one empty entry row numbered "1", and glngSetJan is sized to match it.
			Mrsセット物一覧.RowCount = 1;
			Mrsセット物一覧[0, "行"].Value = "1";
			glngSetJan = new long[Mrsセット物一覧.RowCount];
			Mrs売価.Rows.Clear();
			PicImage.Image = null;
			SubMrs計算();
			mlbl処理区分.Text = "新規";
		}

		private void txt商品_LostFocus(object sender, EventArgs e)
		{
			// Reopens only for a nonzero code whose store/code pair differs from the one already
			// open, so leaving an unchanged box does nothing.
			if (Conversion.Val(txt商品.Text) != 0 && mstr開いた商品 != txt店舗.Text + "/" + txt商品.Text)
			{
				sub商品_Open();
			}
		}

		/// <summary>
		/// Reads the product in txt店舗 / txt商品. A code that the master does not hold stays as a new product.
		/// </summary>
		private void sub商品_Open()
		{
			// The typed code is kept across the reset and then put back into txt商品.
			string str商品 = txt商品.Text;
			sub新規();
			txt商品.Text = str商品;
			// Recorded before the lookup, so a code the master lacks is not looked up again on
			// every LostFocus.
			mstr開いた商品 = txt店舗.Text + "/" + txt商品.Text;
			var objSyohn = fncSyohn_Key((int)Conversion.Val(txt店舗.Text), (long)Conversion.Val(txt商品.Text));
			if (!objSyohn.fnc商品_get())
			{
				return;
			}

			var udtSyohn = objSyohn.mudtSYOHN[0];
			for (int intIdx = 0; intIdx < mXml画面定義.項目Data.Length; intIdx++)
			{
				//列の無い項目、空の項目は新規の値
				cntTextBox[intIdx].Text = udtSyohn.mdic項目.TryGetValue(mudt項目Data[intIdx].列, out string strValue) && strValue != "" ? strValue : mudt項目Data[intIdx].初期値;
			}
			// Only the stored value "1" checks the box; a missing key or any other value clears
			// it.
			chkUseLabel.Checked = udtSyohn.mdic項目.TryGetValue("LABEL", out string strLabel) && strLabel == "1";
			// A missing OYAMAKER key gives 0.
			mintOyaMaker = udtSyohn.mdic項目.TryGetValue("OYAMAKER", out string strOya) ? (int)Conversion.Val(strOya) : 0;
			txt商品名売価.Text = udtSyohn.mstrNM;
			gobjMaker.mintKaisya = gintIni会社;
			gobjMaker.mintCd = (int)Conversion.Val(txtメーカー.Text);
			txtメーカー名.Text = gobjMaker.fncMaker_get() ? gobjMaker.mstrNm : "";
			// A fresh one-element array per lookup replaces any earlier department data.
			gobjBumon.mudtBUMON = new clsBUMON.mclsBUMON.Data[1];
			gobjBumon.mudtBUMON[0].mintKAISYA = gintIni会社;
			gobjBumon.mudtBUMON[0].mintCD = (int)Conversion.Val(txt部門.Text);
			txt部門名売価.Text = gobjBumon.fnc部門_get() ? gobjBumon.mudtBUMON[0].mstrNM : "";
			// The LostFocus handlers are called directly to fill the name labels from the codes
			// just loaded.
			txtサイズ番号_LostFocus(txtサイズ番号, EventArgs.Empty);
			txt季節番号_LostFocus(txt季節番号, EventArgs.Empty);
			txtカラー番号_LostFocus(txtカラー番号, EventArgs.Empty);
			txt単位_LostFocus(txt単位, EventArgs.Empty);
			txt酒級_LostFocus(txt酒級, EventArgs.Empty);
			txt免税区分_LostFocus(txt免税区分, EventArgs.Empty);
			txt品番区分2_LostFocus(txt品番区分2, EventArgs.Empty);
			sub歩積み_Set();

			//セット構成品と、空き行1行
			objSyohn.fncセット_get();
			var Mrs = this.Mrsセット物一覧;
			// One row per component plus one empty entry row; for example, 3 components give rows
			// numbered 1 to 4.
			Mrs.RowCount = objSyohn.mudtSET.Length + 1;
			for (int intRow = 0; intRow < objSyohn.mudtSET.Length; intRow++)
			{
				var udtSet = objSyohn.mudtSET[intRow];
				Mrs[intRow, "商品コード"].Value = Strings.Format(udtSet.mlngCD, "#0");
				Mrs[intRow, "商品名称"].Value = udtSet.mstrNM;
				Mrs[intRow, "数量"].Value = udtSet.mdec数量;
				Mrs[intRow, "原単価"].Value = udtSet.mdecDKINS;
				Mrs[intRow, "売単価"].Value = udtSet.mdecUKINS;
			}
			for (int intRow = 0; intRow < Mrs.RowCount; intRow++)
			{
				Mrs[intRow, "行"].Value = Strings.Format(intRow + 1, "#0");
			}

			//他店舗の売価
			var objList = fncSyohn_Key(0, udtSyohn.mlngCD);
			objList.fnc商品_list();
			// The store being edited is left out, so the grid shows only the other stores.
			var udtTenpo = objList.mudtSYOHN.Where(udt => udt.mintTENPO != udtSyohn.mintTENPO).ToArray();
			Mrs売価.RowCount = udtTenpo.Length;
			for (int intRow = 0; intRow < udtTenpo.Length; intRow++)
			{
				Mrs売価[intRow, "店舗"].Value = udtTenpo[intRow].mintTENPO;
				// fnc列 maps the screen box to its column; the dictionary indexer throws if a
				// store's record lacks that column.
				Mrs売価[intRow, "税抜売単価"].Value = fncDec(udtTenpo[intRow].mdic項目[fnc列("txt税抜売単価1")]);
				Mrs売価[intRow, "税込売単価"].Value = fncDec(udtTenpo[intRow].mdic項目[fnc列("txt税込売単価1")]);
			}

			sub画像_Show();
			SubMrs計算();
			mlbl処理区分.Text = "修正";
		}

		/// <summary>
		/// F1: the first price pair or base cost that the user declines to keep stops the save;
		/// otherwise the product, its set components and its store prices are written.
		/// </summary>
		private void sub登録()
		{
			gblnCheckTaxPrice = false;
			// The || chain stops at the first check that returns true, and later checks do not
			// run. Sales prices use the sales tax class and cost prices use the purchase tax
			// class.
			if (Check_TaxPrice(txt税込売単価1, txt税抜売単価1, txt税区分売上.Text)
				|| Check_TaxPrice(txt税込売単価2, txt税抜売単価2, txt税区分売上.Text)
				|| Check_TaxPrice(txt税込売単価3, txt税抜売単価3, txt税区分売上.Text)
				|| Check_TaxPrice(txt税込特売価, txt税抜特売価, txt税区分売上.Text)
				|| Check_TaxPrice(txt税込原単価1, txt税抜原単価1, txt税区分仕入.Text)
				|| Check_TaxPrice(txt税込原単価2, txt税抜原単価2, txt税区分仕入.Text)
				|| Check_TaxPrice(txt税込原単価3, txt税抜原単価3, txt税区分仕入.Text)
				|| Check_TaxPrice(txt税込特原価, txt税抜特原価, txt税区分仕入.Text)
				|| Check_BudumiPrice(txt税抜素原価1, txt税抜原単価1, txtパーセント歩積み, txt金額歩積み)
				|| Check_BudumiPrice(txt税抜素原価2, txt税抜原単価2, txtパーセント歩積み, txt金額歩積み)
				|| Check_BudumiPrice(txt税抜素原価3, txt税抜原単価3, txtパーセント歩積み, txt金額歩積み)
				|| Check_BudumiPrice(txt税抜特素原価, txt税抜特原価, txtパーセント歩積み, txt金額歩積み))
			{
				return;
			}
			long lngJAN = (long)Conversion.Val(txt商品.Text);
			// A code of 0 writes nothing and returns focus to the code box.
			if (lngJAN == 0)
			{
				txt商品.Focus();
				return;
			}

			var objSyohn = fncSyohn_Key((int)Conversion.Val(txt店舗.Text), lngJAN);
			// The result is ignored, so the write goes ahead whether or not the product was found.
			objSyohn.fnc商品_get();
			var dic項目 = objSyohn.mudtSYOHN[0].mdic項目;
			for (int intIdx = 0; intIdx < mXml画面定義.項目Data.Length; intIdx++)
			{
				// Only columns named in the definition are overwritten; other columns keep what
				// the read returned.
				dic項目[mudt項目Data[intIdx].列] = cntTextBox[intIdx].Text;
			}
			dic項目["LABEL"] = chkUseLabel.Checked ? "1" : "0";
			dic項目["OYAMAKER"] = Strings.Format(mintOyaMaker, "#0");
			objSyohn.mudtSYOHN[0].mstrNM = txt商品名売価.Text;
			objSyohn.mudtSYOHN[0].mdecDKINS = fncDec(txt税込原単価1.Text);
			objSyohn.mudtSYOHN[0].mdecUKINS = fncDec(txt税込売単価1.Text);
			objSyohn.fnc商品_put();

			var Mrs = this.Mrsセット物一覧;
			// Rows with no code or with the delete box checked are left out, which drops the
			// trailing empty row. A null delete cell counts as false.
			objSyohn.mudtSET = Enumerable.Range(0, Mrs.RowCount)
				.Where(intRow => Conversion.Val(Mrs[intRow, "商品コード"].Value) != 0 && !Conversions.ToBoolean(Mrs[intRow, "削除"].Value))
				.Select(intRow => new clsSYOHN.mclsSYOHN.SetData
				{
					mlngCD = (long)Conversion.Val(Mrs[intRow, "商品コード"].Value),
					mstrNM = Conversions.ToString(Mrs[intRow, "商品名称"].Value),
					mdec数量 = fncDec(Mrs[intRow, "数量"].Value),
					mdecDKINS = fncDec(Mrs[intRow, "原単価"].Value),
					mdecUKINS = fncDec(Mrs[intRow, "売単価"].Value),
				}).ToArray();
			objSyohn.fncセット_put();

			// Only stores whose record exists are updated. Prices are stored as comma-grouped
			// whole numbers, so 1980.4 becomes "1,980".
			for (int intRow = 0; intRow < Mrs売価.RowCount; intRow++)
			{
				var objTenpo = fncSyohn_Key(Conversions.ToInteger(Mrs売価[intRow, "店舗"].Value), lngJAN);
				if (objTenpo.fnc商品_get())
				{
					objTenpo.mudtSYOHN[0].mdic項目[fnc列("txt税抜売単価1")] = Strings.Format(Mrs売価[intRow, "税抜売単価"].Value, "#,##0");
					objTenpo.mudtSYOHN[0].mdic項目[fnc列("txt税込売単価1")] = Strings.Format(Mrs売価[intRow, "税込売単価"].Value, "#,##0");
					objTenpo.mudtSYOHN[0].mdecUKINS = fncDec(Mrs売価[intRow, "税込売単価"].Value);
					objTenpo.fnc商品_put();
				}
			}
			// Marks the saved pair as open, so leaving txt商品 afterwards does not reload it.
			mstr開いた商品 = txt店舗.Text + "/" + txt商品.Text;
			mlbl処理区分.Text = "修正";
		}
	}
}
