using GrapeCity.Win.MultiRow;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace H1210MH
{
    public partial class FrmH1210MH : System.Windows.Forms.Form
    {
        [System.Runtime.CompilerServices.AccessedThroughProperty("lbl容量")]
        private System.Windows.Forms.Label _lbl容量;

        internal virtual System.Windows.Forms.Label lbl容量
        {
            get
            {
                return _lbl容量;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl容量 = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("lbl度数")]
        private System.Windows.Forms.Label _lbl度数;

        internal virtual System.Windows.Forms.Label lbl度数
        {
            get
            {
                return _lbl度数;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl度数 = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("lbl酒級")]
        private System.Windows.Forms.Label _lbl酒級;

        internal virtual System.Windows.Forms.Label lbl酒級
        {
            get
            {
                return _lbl酒級;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl酒級 = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("txtメモ")]
        private NnsTextBox.NnsTextBox _txtメモ;

        private NnsTextBox.NnsTextBox txtメモ
        {
            get
            {
                return _txtメモ;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtメモ = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("lblメモ")]
        private System.Windows.Forms.Label _lblメモ;

        internal virtual System.Windows.Forms.Label lblメモ
        {
            get
            {
                return _lblメモ;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblメモ = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("lbl企画コード名6")]
        private System.Windows.Forms.Label _lbl企画コード名6;

        internal virtual System.Windows.Forms.Label lbl企画コード名6
        {
            get
            {
                return _lbl企画コード名6;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl企画コード名6 = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("lbl企画コード名5")]
        private System.Windows.Forms.Label _lbl企画コード名5;

        internal virtual System.Windows.Forms.Label lbl企画コード名5
        {
            get
            {
                return _lbl企画コード名5;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl企画コード名5 = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("lbl企画コード名4")]
        private System.Windows.Forms.Label _lbl企画コード名4;

        internal virtual System.Windows.Forms.Label lbl企画コード名4
        {
            get
            {
                return _lbl企画コード名4;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl企画コード名4 = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("lbl企画コード名3")]
        private System.Windows.Forms.Label _lbl企画コード名3;

        internal virtual System.Windows.Forms.Label lbl企画コード名3
        {
            get
            {
                return _lbl企画コード名3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl企画コード名3 = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("lbl企画コード名2")]
        private System.Windows.Forms.Label _lbl企画コード名2;

        internal virtual System.Windows.Forms.Label lbl企画コード名2
        {
            get
            {
                return _lbl企画コード名2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl企画コード名2 = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("lbl企画コード名1")]
        private System.Windows.Forms.Label _lbl企画コード名1;

        internal virtual System.Windows.Forms.Label lbl企画コード名1
        {
            get
            {
                return _lbl企画コード名1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl企画コード名1 = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("txt売上値引")]
        private NnsTextBox.NnsTextBox _txt売上値引;

        private NnsTextBox.NnsTextBox txt売上値引
        {
            get
            {
                return _txt売上値引;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txt売上値引 = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("lbl売上値引")]
        private System.Windows.Forms.Label _lbl売上値引;

        internal virtual System.Windows.Forms.Label lbl売上値引
        {
            get
            {
                return _lbl売上値引;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl売上値引 = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("txt最大発注")]
        private NnsTextBox.NnsTextBox _txt最大発注;

        private NnsTextBox.NnsTextBox txt最大発注
        {
            get
            {
                return _txt最大発注;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txt最大発注 = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("lbl最大発注")]
        private System.Windows.Forms.Label _lbl最大発注;

        internal virtual System.Windows.Forms.Label lbl最大発注
        {
            get
            {
                return _lbl最大発注;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl最大発注 = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("txt最小発注")]
        private NnsTextBox.NnsTextBox _txt最小発注;

        private NnsTextBox.NnsTextBox txt最小発注
        {
            get
            {
                return _txt最小発注;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txt最小発注 = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("lbl最小発注")]
        private System.Windows.Forms.Label _lbl最小発注;

        internal virtual System.Windows.Forms.Label lbl最小発注
        {
            get
            {
                return _lbl最小発注;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl最小発注 = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("txtGAZOU")]
        private NnsTextBox.NnsTextBox _txtGAZOU;

        private NnsTextBox.NnsTextBox txtGAZOU
        {
            get
            {
                return _txtGAZOU;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtGAZOU = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("lblGAZOU")]
        private System.Windows.Forms.Label _lblGAZOU;

        internal virtual System.Windows.Forms.Label lblGAZOU
        {
            get
            {
                return _lblGAZOU;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblGAZOU = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("lbl免税区分名")]
        private System.Windows.Forms.Label _lbl免税区分名;

        internal virtual System.Windows.Forms.Label lbl免税区分名
        {
            get
            {
                return _lbl免税区分名;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl免税区分名 = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("txt免税区分")]
        private NnsTextBox.NnsTextBox _txt免税区分;

        private NnsTextBox.NnsTextBox txt免税区分
        {
            get
            {
                return _txt免税区分;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler lostFocusHandler = new EventHandler(txt免税区分_LostFocus);
                if (_txt免税区分 != null)
                {
                    _txt免税区分.LostFocus -= lostFocusHandler;
                }

                _txt免税区分 = value;
                if (_txt免税区分 != null)
                {
                    _txt免税区分.LostFocus += lostFocusHandler;
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("lbl免税区分")]
        private System.Windows.Forms.Label _lbl免税区分;

        internal virtual System.Windows.Forms.Label lbl免税区分
        {
            get
            {
                return _lbl免税区分;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl免税区分 = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("txt付与ポイント")]
        private NnsTextBox.NnsTextBox _txt付与ポイント;

        private NnsTextBox.NnsTextBox txt付与ポイント
        {
            get
            {
                return _txt付与ポイント;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txt付与ポイント = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("lbl付与ポイント")]
        private System.Windows.Forms.Label _lbl付与ポイント;

        internal virtual System.Windows.Forms.Label lbl付与ポイント
        {
            get
            {
                return _lbl付与ポイント;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl付与ポイント = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("Tab売価")]
        private System.Windows.Forms.TabPage _Tab売価;

        internal virtual System.Windows.Forms.TabPage Tab売価
        {
            get
            {
                return _Tab売価;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Tab売価 = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("txt部門名売価")]
        private NnsTextBox.NnsTextBox _txt部門名売価;

        private NnsTextBox.NnsTextBox txt部門名売価
        {
            get
            {
                return _txt部門名売価;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txt部門名売価 = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("txt商品名売価")]
        private NnsTextBox.NnsTextBox _txt商品名売価;

        private NnsTextBox.NnsTextBox txt商品名売価
        {
            get
            {
                return _txt商品名売価;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txt商品名売価 = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("lbl部門名売価")]
        private System.Windows.Forms.Label _lbl部門名売価;

        internal virtual System.Windows.Forms.Label lbl部門名売価
        {
            get
            {
                return _lbl部門名売価;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl部門名売価 = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("lbl商品名売価")]
        private System.Windows.Forms.Label _lbl商品名売価;

        internal virtual System.Windows.Forms.Label lbl商品名売価
        {
            get
            {
                return _lbl商品名売価;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl商品名売価 = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("Mrs売価")]
        private GcMultiRow _Mrs売価;

        internal virtual GcMultiRow Mrs売価
        {
            get
            {
                return _Mrs売価;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler<CellEventArgs> cellValidatedHandler = new EventHandler<CellEventArgs>(Mrs売価_CellValidated);
                EventHandler<CellEventArgs> cellEnterHandler = new EventHandler<CellEventArgs>(Mrs売価_CellEnter);
                EventHandler<CellParsingEventArgs> cellParsingHandler = new EventHandler<CellParsingEventArgs>(Mrs売価_CellParsing);
                if (_Mrs売価 != null)
                {
                    _Mrs売価.CellValidated -= cellValidatedHandler;
                    _Mrs売価.CellEnter -= cellEnterHandler;
                    _Mrs売価.CellParsing -= cellParsingHandler;
                }

                _Mrs売価 = value;
                if (_Mrs売価 != null)
                {
                    _Mrs売価.CellValidated += cellValidatedHandler;
                    _Mrs売価.CellEnter += cellEnterHandler;
                    _Mrs売価.CellParsing += cellParsingHandler;
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("Template売価1")]
        private Template売価 _Template売価1;

        internal virtual Template売価 Template売価1
        {
            get
            {
                return _Template売価1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Template売価1 = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("txt金額歩積み")]
        private NnsTextBox.NnsTextBox _txt金額歩積み;

        private NnsTextBox.NnsTextBox txt金額歩積み
        {
            get
            {
                return _txt金額歩積み;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler lostFocusHandler = new EventHandler(txt金額歩積み_LostFocus);
                if (_txt金額歩積み != null)
                {
                    _txt金額歩積み.LostFocus -= lostFocusHandler;
                }

                _txt金額歩積み = value;
                if (_txt金額歩積み != null)
                {
                    _txt金額歩積み.LostFocus += lostFocusHandler;
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("lbl金額歩積み")]
        private System.Windows.Forms.Label _lbl金額歩積み;

        internal virtual System.Windows.Forms.Label lbl金額歩積み
        {
            get
            {
                return _lbl金額歩積み;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl金額歩積み = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("txtパーセント歩積み")]
        private NnsTextBox.NnsTextBox _txtパーセント歩積み;

        private NnsTextBox.NnsTextBox txtパーセント歩積み
        {
            get
            {
                return _txtパーセント歩積み;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler lostFocusHandler = new EventHandler(txtパーセント歩積み_LostFocus);
                if (_txtパーセント歩積み != null)
                {
                    _txtパーセント歩積み.LostFocus -= lostFocusHandler;
                }

                _txtパーセント歩積み = value;
                if (_txtパーセント歩積み != null)
                {
                    _txtパーセント歩積み.LostFocus += lostFocusHandler;
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("lblパーセント歩積み")]
        private System.Windows.Forms.Label _lblパーセント歩積み;

        internal virtual System.Windows.Forms.Label lblパーセント歩積み
        {
            get
            {
                return _lblパーセント歩積み;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblパーセント歩積み = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("txt歩積みフラグ")]
        private NnsTextBox.NnsTextBox _txt歩積みフラグ;

        private NnsTextBox.NnsTextBox txt歩積みフラグ
        {
            get
            {
                return _txt歩積みフラグ;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler lostFocusHandler = new EventHandler(txt歩積みフラグ_LostFocus);
                if (_txt歩積みフラグ != null)
                {
                    _txt歩積みフラグ.LostFocus -= lostFocusHandler;
                }

                _txt歩積みフラグ = value;
                if (_txt歩積みフラグ != null)
                {
                    _txt歩積みフラグ.LostFocus += lostFocusHandler;
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("lbl歩積みフラグ")]
        private System.Windows.Forms.Label _lbl歩積みフラグ;

        internal virtual System.Windows.Forms.Label lbl歩積みフラグ
        {
            get
            {
                return _lbl歩積みフラグ;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl歩積みフラグ = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("lbl歩積みフラグコメント")]
        private System.Windows.Forms.Label _lbl歩積みフラグコメント;

        internal virtual System.Windows.Forms.Label lbl歩積みフラグコメント
        {
            get
            {
                return _lbl歩積みフラグコメント;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl歩積みフラグコメント = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("txt素原価test")]
        private NnsTextBox.NnsTextBox _txt素原価test;

        private NnsTextBox.NnsTextBox txt素原価test
        {
            get
            {
                return _txt素原価test;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txt素原価test = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("lbl素原価test")]
        private System.Windows.Forms.Label _lbl素原価test;

        internal virtual System.Windows.Forms.Label lbl素原価test
        {
            get
            {
                return _lbl素原価test;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl素原価test = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("lbl税抜素原価")]
        private System.Windows.Forms.Label _lbl税抜素原価;

        internal virtual System.Windows.Forms.Label lbl税抜素原価
        {
            get
            {
                return _lbl税抜素原価;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl税抜素原価 = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("txt税抜素原価1")]
        private NnsTextBox.NnsTextBox _txt税抜素原価1;

        private NnsTextBox.NnsTextBox txt税抜素原価1
        {
            get
            {
                return _txt税抜素原価1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler lostFocusHandler = new EventHandler(txt税抜素原価1_LostFocus);
                if (_txt税抜素原価1 != null)
                {
                    _txt税抜素原価1.LostFocus -= lostFocusHandler;
                }

                _txt税抜素原価1 = value;
                if (_txt税抜素原価1 != null)
                {
                    _txt税抜素原価1.LostFocus += lostFocusHandler;
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("txt税抜素原価3")]
        private NnsTextBox.NnsTextBox _txt税抜素原価3;

        private NnsTextBox.NnsTextBox txt税抜素原価3
        {
            get
            {
                return _txt税抜素原価3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler lostFocusHandler = new EventHandler(txt素原価3_LostFocus);
                if (_txt税抜素原価3 != null)
                {
                    _txt税抜素原価3.LostFocus -= lostFocusHandler;
                }

                _txt税抜素原価3 = value;
                if (_txt税抜素原価3 != null)
                {
                    _txt税抜素原価3.LostFocus += lostFocusHandler;
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("txt税抜素原価2")]
        private NnsTextBox.NnsTextBox _txt税抜素原価2;

        private NnsTextBox.NnsTextBox txt税抜素原価2
        {
            get
            {
                return _txt税抜素原価2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler lostFocusHandler = new EventHandler(txt素原価2_LostFocus);
                if (_txt税抜素原価2 != null)
                {
                    _txt税抜素原価2.LostFocus -= lostFocusHandler;
                }

                _txt税抜素原価2 = value;
                if (_txt税抜素原価2 != null)
                {
                    _txt税抜素原価2.LostFocus += lostFocusHandler;
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("txt税抜特素原価")]
        private NnsTextBox.NnsTextBox _txt税抜特素原価;

        private NnsTextBox.NnsTextBox txt税抜特素原価
        {
            get
            {
                return _txt税抜特素原価;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler lostFocusHandler = new EventHandler(txt税抜特素原価_LostFocus);
                if (_txt税抜特素原価 != null)
                {
                    _txt税抜特素原価.LostFocus -= lostFocusHandler;
                }

                _txt税抜特素原価 = value;
                if (_txt税抜特素原価 != null)
                {
                    _txt税抜特素原価.LostFocus += lostFocusHandler;
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("txt税込素原価1")]
        private NnsTextBox.NnsTextBox _txt税込素原価1;

        private NnsTextBox.NnsTextBox txt税込素原価1
        {
            get
            {
                return _txt税込素原価1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler lostFocusHandler = new EventHandler(txt税込素原価1_LostFocus);
                if (_txt税込素原価1 != null)
                {
                    _txt税込素原価1.LostFocus -= lostFocusHandler;
                }

                _txt税込素原価1 = value;
                if (_txt税込素原価1 != null)
                {
                    _txt税込素原価1.LostFocus += lostFocusHandler;
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("txt税込特素原価")]
        private NnsTextBox.NnsTextBox _txt税込特素原価;

        private NnsTextBox.NnsTextBox txt税込特素原価
        {
            get
            {
                return _txt税込特素原価;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler lostFocusHandler = new EventHandler(txt税込特売素原価_LostFocus);
                if (_txt税込特素原価 != null)
                {
                    _txt税込特素原価.LostFocus -= lostFocusHandler;
                }

                _txt税込特素原価 = value;
                if (_txt税込特素原価 != null)
                {
                    _txt税込特素原価.LostFocus += lostFocusHandler;
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("txt税込素原価3")]
        private NnsTextBox.NnsTextBox _txt税込素原価3;

        private NnsTextBox.NnsTextBox txt税込素原価3
        {
            get
            {
                return _txt税込素原価3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler lostFocusHandler = new EventHandler(txt税込素原価3_LostFocus);
                if (_txt税込素原価3 != null)
                {
                    _txt税込素原価3.LostFocus -= lostFocusHandler;
                }

                _txt税込素原価3 = value;
                if (_txt税込素原価3 != null)
                {
                    _txt税込素原価3.LostFocus += lostFocusHandler;
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("txt税込素原価2")]
        private NnsTextBox.NnsTextBox _txt税込素原価2;

        private NnsTextBox.NnsTextBox txt税込素原価2
        {
            get
            {
                return _txt税込素原価2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler lostFocusHandler = new EventHandler(txt税込素原価2_LostFocus);
                if (_txt税込素原価2 != null)
                {
                    _txt税込素原価2.LostFocus -= lostFocusHandler;
                }

                _txt税込素原価2 = value;
                if (_txt税込素原価2 != null)
                {
                    _txt税込素原価2.LostFocus += lostFocusHandler;
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("lbl税込素原価")]
        private System.Windows.Forms.Label _lbl税込素原価;

        internal virtual System.Windows.Forms.Label lbl税込素原価
        {
            get
            {
                return _lbl税込素原価;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl税込素原価 = value;
            }
        }
    }

}
