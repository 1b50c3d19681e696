using Microsoft.VisualBasic;
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace H1210MH
{
    /// <summary>
    /// 商品マスタメンテの共通モジュール: 起動、設定ファイルの読込み、画面が共有するオブジェクトと変数。
    /// </summary>
    public static class ModH1210MH_Main
    {
        //設定ファイル名(画面定義と同じINIフォルダ)
        public const string gstrIni_File = @"\INI\H1210MH.ini";

        public static clsCommDB.mclsCommDB gobjCommDB;
        public static clsTAX.mclsTAX gobjTax;
        public static clsBUDUMI.mclsBUDUMI gobjBudumi;
        public static clsBUMON.mclsBUMON gobjBumon;
        public static clsSNAME.mclsSNAME gobjSName;
        public static clsMAKER.mclsMAKER gobjMaker;
        public static frmMAKER_QUICK.mFrmMAKER_QUICK gobjMaker_Quick;
        public static clsJAN管理.mclsJAN管理 gobjJAN管理;

        //設定ファイルの値
        public static int gintIni会社;
        public static decimal gdecTax;
        public static int gintHasuu;
        public static int gintCheck差額;
        public static int gintSyohnTenpoLock;
        public static string gstrData_File;
        //Mainがデータベースを開いたとき True
        public static bool gblnDB_Open;

        public static bool gblnCheckTaxPrice;
        public static int gintNextRow = -1;
        public static int gintNextCell = -1;
        /// <summary>
        /// After the form loads this holds one code per row of セット物一覧, with 0 for a row without a
        /// code.
        /// </summary>
        public static long[] glngSetJan = new long[0];
        public static decimal gdecBudumiPKIN;
        public static decimal gdecBudumiPKIN1;
        public static decimal gdecBudumiPKIN2;
        public static decimal gdecBudumiTPKIN;

        /// <summary>画面定義ファイル(INI\H1210MH_商品マスタメンテ.xml)の内容</summary>
        public class XmlData
        {
            /// <summary>
            /// Each 項目 element of the file becomes one array entry. The attributes match by field
            /// name, and 有効 must be written as true, false, 1 or 0, or deserializing throws.
            /// </summary>
            [XmlElement("項目")]
            public 項目[] 項目Data;
        }

        /// <summary>画面定義の1項目: テキストボックス、商品マスタの列、入力可否、新規時の値</summary>
        public struct 項目
        {
            [XmlAttribute]
            public string コントロール;
            [XmlAttribute]
            public string 列;
            [XmlAttribute]
            public bool 有効;
            [XmlAttribute]
            public string 初期値;
        }

        /// <summary>プログラムのフォルダの下のファイル(strFileは\で始まる)</summary>
        public static string gstrPath(string strFile)
        {
            // Trimming the base first keeps one separator: a base of X\ joined with
            // \INI\H1210MH.ini gives X\INI\H1210MH.ini, not X\\INI\H1210MH.ini.
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/') + strFile;
        }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment for its dialogs and clipboard.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            // The settings must be read first: the data file path and the company come from them.
            subIni_Read();
            gobjCommDB = new clsCommDB.mclsCommDB();
            gobjCommDB.FncOpen(gstrData_File);
            // This is set only after FncOpen returns, so a failed open leaves it false.
            gblnDB_Open = true;
            // The shared objects take mcnnMate and the company, so they can only be built after
            // the open and the settings read.
            subObj_Create();
            Application.Run(new FrmH1210MH(gobjCommDB));
        }

        /// <summary>設定ファイルの「名前=値」を読み込む</summary>
        public static void subIni_Read()
        {
            foreach (string strLine in File.ReadAllLines(gstrPath(gstrIni_File)))
            {
                // Lines without = are skipped. Only the first = splits, so a value may contain =.
                // A repeated name keeps its last value, and a missing one leaves the field at 0 or
                // null.
                int intPos = strLine.IndexOf('=');
                if (intPos < 0)
                {
                    continue;
                }
                string strValue = Strings.Trim(strLine.Substring(intPos + 1));
                switch (Strings.Trim(strLine.Substring(0, intPos)))
                {
                    case "会社":
                        // Val reads only the leading number, so "3abc" gives 3 and text gives 0.
                        // The cast then truncates, so 1.9 gives 1.
                        gintIni会社 = (int)Conversion.Val(strValue);
                        break;
                    case "消費税率":
                        gdecTax = (decimal)Conversion.Val(strValue);
                        break;
                    case "端数区分":
                        gintHasuu = (int)Conversion.Val(strValue);
                        break;
                    case "差額チェック":
                        gintCheck差額 = (int)Conversion.Val(strValue);
                        break;
                    case "商品店舗ロック":
                        gintSyohnTenpoLock = (int)Conversion.Val(strValue);
                        break;
                    case "データ":
                        // The data file is taken relative to the program folder; the added \ is
                        // what gstrPath expects.
                        gstrData_File = gstrPath(@"\" + strValue);
                        break;
                }
            }
        }

        /// <summary>開いたデータベースで共有オブジェクトを作る</summary>
        public static void subObj_Create()
        {
            // Only the lookups get the connection; tax, rebate and JAN objects are built without
            // one.
            var cnnMate = gobjCommDB.mcnnMate;
            gobjTax = new clsTAX.mclsTAX();
            gobjBudumi = new clsBUDUMI.mclsBUDUMI();
            gobjBumon = new clsBUMON.mclsBUMON { mcnnMate = cnnMate };
            gobjSName = new clsSNAME.mclsSNAME { mcnnMate = cnnMate };
            gobjMaker = new clsMAKER.mclsMAKER { mcnnMate = cnnMate };
            // The company is copied now, so a later change to gintIni会社 does not reach this
            // dialog.
            gobjMaker_Quick = new frmMAKER_QUICK.mFrmMAKER_QUICK { CommDB = gobjCommDB, gintKaisya = gintIni会社 };
            gobjJAN管理 = new clsJAN管理.mclsJAN管理();
        }
    }
}
