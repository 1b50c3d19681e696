using cntFkeyPanel;
using cntHaedPanel;
using GrapeCity.Win.MultiRow;
using Microsoft.VisualBasic.CompilerServices;
using NnsTextBox;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace H1210MH
{
    [DesignerGenerated()]
    public partial class FrmH1210MH : System.Windows.Forms.Form
    {
        internal virtual Label lbl緊急登録ｺﾒﾝﾄ { get; set; }

        private NnsTextBox.NnsTextBox txt緊急登録
        {
            get
            {
                return _txt緊急登録;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(txt緊急登録_LostFocus);
                var eventHandler1 = new EventHandler(txt緊急登録_BorderStyleChanged);
                if (_txt緊急登録 != null)
                {
                    _txt緊急登録.LostFocus -= eventHandler;
                    _txt緊急登録.BorderStyleChanged -= eventHandler1;
                }

                _txt緊急登録 = value;
                if (_txt緊急登録 != null)
                {
                    _txt緊急登録.LostFocus += eventHandler;
                    _txt緊急登録.BorderStyleChanged += eventHandler1;
                }
            }
        }

        internal virtual Label lbl緊急登録 { get; set; }

        internal virtual cntHeadPanel CntHP { get; set; }

        internal virtual cntFkeyPanel.cntFkeyPanel CntFP
        {
            get
            {
                return _CntFP;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                cntFkeyPanel.cntFkeyPanel.cntFkey_DownEventHandler value1 = new cntFkeyPanel.cntFkeyPanel.cntFkey_DownEventHandler(CntFP_cntFkey_Down);
                if (_CntFP != null)
                {
                    _CntFP.cntFkey_Down -= value1;
                }
                _CntFP = value;
                if (_CntFP != null)
                {
                    _CntFP.cntFkey_Down += value1;
                }
            }
        }

        internal virtual Label lblCopyTenpo { get; set; }

        internal virtual Label lbl商品売価 { get; set; }

        internal virtual Label lbl商品原価 { get; set; }

        internal virtual Label Label3 { get; set; }

        private NnsTextBox.NnsTextBox txtメーカー名 { get; set; }

        internal virtual Label lbl在庫数 { get; set; }

        private NnsTextBox.NnsTextBox txt在庫数 { get; set; }

        internal virtual CheckBox chkUseLabel { get; set; }

        internal virtual Label lblRecipt { get; set; }

        internal virtual Label lbl値引対象１コメント { get; set; }

        private NnsTextBox.NnsTextBox txt決済日付 { get; set; }

        internal virtual Label lbl決済日付 { get; set; }

        internal virtual Template1 Template11 { get; set; }

        internal virtual GcMultiRow Mrsセット物一覧
        {
            get
            {
                return _Mrsセット物一覧;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var cellEventHandler = new EventHandler<CellEventArgs>(Mrsセット物一覧_CellValidated);
                var eventHandler = new MouseEventHandler(Mrsセット物一覧_MouseClick);
                var cellEventHandler1 = new EventHandler<CellEventArgs>(Mrsセット物一覧_CellEnter);
                var previewKeyDownEventHandler = new PreviewKeyDownEventHandler(Mrsセット物一覧_PreviewKeyDown);
                if (_Mrsセット物一覧 != null)
                {
                    _Mrsセット物一覧.CellValidated -= cellEventHandler;
                    _Mrsセット物一覧.MouseClick -= eventHandler;
                    _Mrsセット物一覧.CellEnter -= cellEventHandler1;
                    _Mrsセット物一覧.PreviewKeyDown -= previewKeyDownEventHandler;
                }

                _Mrsセット物一覧 = value;
                if (_Mrsセット物一覧 != null)
                {
                    _Mrsセット物一覧.CellValidated += cellEventHandler;
                    _Mrsセット物一覧.MouseClick += eventHandler;
                    _Mrsセット物一覧.CellEnter += cellEventHandler1;
                    _Mrsセット物一覧.PreviewKeyDown += previewKeyDownEventHandler;
                }
            }
        }

        private NnsTextBox.NnsTextBox txt数量計 { get; set; }

        internal virtual Label lbl売価差 { get; set; }

        internal virtual Label lbl原価差 { get; set; }

        internal virtual Label Label2 { get; set; }

        internal virtual Label Label1 { get; set; }

        private NnsTextBox.NnsTextBox txt売価計 { get; set; }

        private NnsTextBox.NnsTextBox txt原価計 { get; set; }

        internal virtual Template1 Template13 { get; set; }

        internal virtual TabPage Tab顧客売価 { get; set; }

        private NnsTextBox.NnsTextBox txt顧客売価3
        {
            get
            {
                return _txt顧客売価3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(txt顧客売価3_TextChanged);
                if (_txt顧客売価3 != null)
                {
                    _txt顧客売価3.TextChanged -= eventHandler;
                }

                _txt顧客売価3 = value;
                if (_txt顧客売価3 != null)
                {
                    _txt顧客売価3.TextChanged += eventHandler;
                }
            }
        }

        private NnsTextBox.NnsTextBox txt顧客売価4 { get; set; }

        private NnsTextBox.NnsTextBox txt顧客売価5 { get; set; }

        private NnsTextBox.NnsTextBox txt顧客売価6 { get; set; }

        private NnsTextBox.NnsTextBox txt顧客売価7 { get; set; }

        private NnsTextBox.NnsTextBox txt顧客売価8 { get; set; }

        private NnsTextBox.NnsTextBox txt顧客売価9 { get; set; }

        private NnsTextBox.NnsTextBox txt顧客売価10 { get; set; }

        private NnsTextBox.NnsTextBox txt顧客売価2 { get; set; }

        private NnsTextBox.NnsTextBox txt顧客売価1 { get; set; }

        private NnsTextBox.NnsTextBox txt顧客売価3S { get; set; }

        private NnsTextBox.NnsTextBox txt顧客売価4S { get; set; }

        private NnsTextBox.NnsTextBox txt顧客売価5S { get; set; }

        private NnsTextBox.NnsTextBox txt顧客売価6S { get; set; }

        private NnsTextBox.NnsTextBox txt顧客売価7S { get; set; }

        private NnsTextBox.NnsTextBox txt顧客売価8S { get; set; }

        private NnsTextBox.NnsTextBox txt顧客売価9S { get; set; }

        private NnsTextBox.NnsTextBox txt顧客売価10S { get; set; }

        private NnsTextBox.NnsTextBox txt顧客売価2S { get; set; }

        private NnsTextBox.NnsTextBox txt顧客売価1S { get; set; }

        internal virtual Label lbl顧客売価10 { get; set; }

        internal virtual Label lbl顧客売価9 { get; set; }

        internal virtual Label lbl顧客売価8 { get; set; }

        internal virtual Label lbl顧客売価7 { get; set; }

        internal virtual Label lbl顧客売価6 { get; set; }

        internal virtual Label lbl顧客売価5 { get; set; }

        internal virtual Label lbl顧客売価4 { get; set; }

        internal virtual Label lbl顧客売価3 { get; set; }

        internal virtual Label lbl顧客売価2 { get; set; }

        internal virtual Label lbl顧客売価1 { get; set; }

        internal virtual Label lblTAXOn { get; set; }

        internal virtual Label lblTaxOFF { get; set; }

        private NnsTextBox.NnsTextBox txt締切日 { get; set; }

        internal virtual Label lbl締切日 { get; set; }

        private NnsTextBox.NnsTextBox txt発売日 { get; set; }

        internal virtual Label lbl発売日 { get; set; }

        internal virtual PictureBox PicImage
        {
            get
            {
                return _PicImage;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(PicImage_Click);
                if (_PicImage != null)
                {
                    _PicImage.Click -= eventHandler;
                }

                _PicImage = value;
                if (_PicImage != null)
                {
                    _PicImage.Click += eventHandler;
                }
            }
        }

        internal virtual Label lbl季節名 { get; set; }

        internal virtual Label lblサイズ名 { get; set; }

        internal virtual Label lblカラー名 { get; set; }

        private NnsTextBox.NnsTextBox txt季節番号
        {
            get
            {
                return _txt季節番号;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(txt季節番号_LostFocus);
                if (_txt季節番号 != null)
                {
                    _txt季節番号.LostFocus -= eventHandler;
                }

                _txt季節番号 = value;
                if (_txt季節番号 != null)
                {
                    _txt季節番号.LostFocus += eventHandler;
                }
            }
        }

        private NnsTextBox.NnsTextBox txtサイズ番号
        {
            get
            {
                return _txtサイズ番号;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(txtサイズ番号_LostFocus);
                if (_txtサイズ番号 != null)
                {
                    _txtサイズ番号.LostFocus -= eventHandler;
                }

                _txtサイズ番号 = value;
                if (_txtサイズ番号 != null)
                {
                    _txtサイズ番号.LostFocus += eventHandler;
                }
            }
        }

        private NnsTextBox.NnsTextBox txtカラー番号
        {
            get
            {
                return _txtカラー番号;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(txtカラー番号_LostFocus);
                if (_txtカラー番号 != null)
                {
                    _txtカラー番号.LostFocus -= eventHandler;
                }

                _txtカラー番号 = value;
                if (_txtカラー番号 != null)
                {
                    _txtカラー番号.LostFocus += eventHandler;
                }
            }
        }

        internal virtual Label lbl季節番号 { get; set; }

        internal virtual Label lblサイズ番号 { get; set; }

        internal virtual Label lblカラー番号 { get; set; }

        private NnsTextBox.NnsTextBox txtサイズ { get; set; }

        private NnsTextBox.NnsTextBox txtカラー { get; set; }

        private NnsTextBox.NnsTextBox txt品番
        {
            get
            {
                return _txt品番;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(txt品番_LostFocus);
                if (_txt品番 != null)
                {
                    _txt品番.LostFocus -= eventHandler;
                }

                _txt品番 = value;
                if (_txt品番 != null)
                {
                    _txt品番.LostFocus += eventHandler;
                }
            }
        }

        internal virtual Label lblサイズ { get; set; }

        internal virtual Label lblカラー { get; set; }

        internal virtual Label lbl品番 { get; set; }

        internal virtual Label lbl単位名 { get; set; }

        internal virtual Label lbl酒級名 { get; set; }

        private NnsTextBox.NnsTextBox txt単位
        {
            get
            {
                return _txt単位;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(txt単位_LostFocus);
                if (_txt単位 != null)
                {
                    _txt単位.LostFocus -= eventHandler;
                }

                _txt単位 = value;
                if (_txt単位 != null)
                {
                    _txt単位.LostFocus += eventHandler;
                }
            }
        }

        private NnsTextBox.NnsTextBox txt入り数 { get; set; }

        private NnsTextBox.NnsTextBox txt容量 { get; set; }

        private NnsTextBox.NnsTextBox txt度数 { get; set; }

        private NnsTextBox.NnsTextBox txt酒級
        {
            get
            {
                return _txt酒級;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(txt酒級_LostFocus);
                if (_txt酒級 != null)
                {
                    _txt酒級.LostFocus -= eventHandler;
                }

                _txt酒級 = value;
                if (_txt酒級 != null)
                {
                    _txt酒級.LostFocus += eventHandler;
                }
            }
        }

        internal virtual Label lbl単位 { get; set; }

        internal virtual Label lbl入り数 { get; set; }

        private NnsTextBox.NnsTextBox _txt緊急登録;
        private cntFkeyPanel.cntFkeyPanel _CntFP;
        private GcMultiRow _Mrsセット物一覧;
        private NnsTextBox.NnsTextBox _txt顧客売価3;
        private NnsTextBox.NnsTextBox _txt季節番号;
        private NnsTextBox.NnsTextBox _txtサイズ番号;
        private NnsTextBox.NnsTextBox _txtカラー番号;
        private NnsTextBox.NnsTextBox _txt品番;
        private NnsTextBox.NnsTextBox _txt単位;
        private NnsTextBox.NnsTextBox _txt酒級;
        private NnsTextBox.NnsTextBox _txt商品;
        private NnsTextBox.NnsTextBox _txt品番区分2;
        private NnsTextBox.NnsTextBox _txtメーカー;
        private NnsTextBox.NnsTextBox _txt税込売単価1;
        private NnsTextBox.NnsTextBox _txt税込売単価2;
        private NnsTextBox.NnsTextBox _txt税込売単価3;
        private NnsTextBox.NnsTextBox _txt税抜売単価1;
        private NnsTextBox.NnsTextBox _txt税抜売単価2;
        private NnsTextBox.NnsTextBox _txt税込原単価1;
        private NnsTextBox.NnsTextBox _txt税込原単価2;
        private NnsTextBox.NnsTextBox _txt税込原単価3;
        private NnsTextBox.NnsTextBox _txt税抜原単価1;
        private NnsTextBox.NnsTextBox _txt税込特売価;
        private NnsTextBox.NnsTextBox _txt税抜特売価;
        private NnsTextBox.NnsTextBox _txt税込特原価;
        private NnsTextBox.NnsTextBox _txt税抜特原価;
        private PictureBox _PicImage;

        internal virtual TabControl TabControl1 { get; set; }

        internal virtual Label lbl品番区分名２ { get; set; }

        private NnsTextBox.NnsTextBox txt店舗 { get; set; }

        private NnsTextBox.NnsTextBox txt部門 { get; set; }

        private NnsTextBox.NnsTextBox txt品番区分1 { get; set; }

        private NnsTextBox.NnsTextBox txt税区分売上 { get; set; }

        private NnsTextBox.NnsTextBox txt税区分仕入 { get; set; }

        private NnsTextBox.NnsTextBox txt税抜売単価3 { get; set; }

        private NnsTextBox.NnsTextBox txt税抜原単価2 { get; set; }

        private NnsTextBox.NnsTextBox txt税抜原単価3 { get; set; }

        private NnsTextBox.NnsTextBox txt商品
        {
            get
            {
                return _txt商品;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(txt商品_LostFocus);
                if (_txt商品 != null)
                {
                    _txt商品.LostFocus -= eventHandler;
                }

                _txt商品 = value;
                if (_txt商品 != null)
                {
                    _txt商品.LostFocus += eventHandler;
                }
            }
        }

        private NnsTextBox.NnsTextBox txt品番区分2
        {
            get
            {
                return _txt品番区分2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(txt品番区分2_LostFocus);
                if (_txt品番区分2 != null)
                {
                    _txt品番区分2.LostFocus -= eventHandler;
                }

                _txt品番区分2 = value;
                if (_txt品番区分2 != null)
                {
                    _txt品番区分2.LostFocus += eventHandler;
                }
            }
        }

        private NnsTextBox.NnsTextBox txtメーカー
        {
            get
            {
                return _txtメーカー;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(txtメーカー_LostFocus);
                if (_txtメーカー != null)
                {
                    _txtメーカー.LostFocus -= eventHandler;
                }

                _txtメーカー = value;
                if (_txtメーカー != null)
                {
                    _txtメーカー.LostFocus += eventHandler;
                }
            }
        }

        private NnsTextBox.NnsTextBox txt税込売単価1
        {
            get
            {
                return _txt税込売単価1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(txt税込売単価1_LostFocus);
                if (_txt税込売単価1 != null)
                {
                    _txt税込売単価1.LostFocus -= eventHandler;
                }

                _txt税込売単価1 = value;
                if (_txt税込売単価1 != null)
                {
                    _txt税込売単価1.LostFocus += eventHandler;
                }
            }
        }

        private NnsTextBox.NnsTextBox txt税込売単価2
        {
            get
            {
                return _txt税込売単価2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(txt税込売単価2_LostFocus);
                if (_txt税込売単価2 != null)
                {
                    _txt税込売単価2.LostFocus -= eventHandler;
                }

                _txt税込売単価2 = value;
                if (_txt税込売単価2 != null)
                {
                    _txt税込売単価2.LostFocus += eventHandler;
                }
            }
        }

        private NnsTextBox.NnsTextBox txt税込売単価3
        {
            get
            {
                return _txt税込売単価3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(txt税込売単価3_LostFocus);
                if (_txt税込売単価3 != null)
                {
                    _txt税込売単価3.LostFocus -= eventHandler;
                }

                _txt税込売単価3 = value;
                if (_txt税込売単価3 != null)
                {
                    _txt税込売単価3.LostFocus += eventHandler;
                }
            }
        }

        private NnsTextBox.NnsTextBox txt税抜売単価1
        {
            get
            {
                return _txt税抜売単価1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(txt税抜売単価1_LostFocus);
                if (_txt税抜売単価1 != null)
                {
                    _txt税抜売単価1.LostFocus -= eventHandler;
                }

                _txt税抜売単価1 = value;
                if (_txt税抜売単価1 != null)
                {
                    _txt税抜売単価1.LostFocus += eventHandler;
                }
            }
        }

        private NnsTextBox.NnsTextBox txt税抜売単価2
        {
            get
            {
                return _txt税抜売単価2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(txt税抜売単価2_LostFocus);
                if (_txt税抜売単価2 != null)
                {
                    _txt税抜売単価2.LostFocus -= eventHandler;
                }

                _txt税抜売単価2 = value;
                if (_txt税抜売単価2 != null)
                {
                    _txt税抜売単価2.LostFocus += eventHandler;
                }
            }
        }

        private NnsTextBox.NnsTextBox txt税込原単価1
        {
            get
            {
                return _txt税込原単価1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(txt税込原単価1_LostFocus);
                if (_txt税込原単価1 != null)
                {
                    _txt税込原単価1.LostFocus -= eventHandler;
                }

                _txt税込原単価1 = value;
                if (_txt税込原単価1 != null)
                {
                    _txt税込原単価1.LostFocus += eventHandler;
                }
            }
        }

        private NnsTextBox.NnsTextBox txt税込原単価2
        {
            get
            {
                return _txt税込原単価2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(txt税込原単価2_LostFocus);
                if (_txt税込原単価2 != null)
                {
                    _txt税込原単価2.LostFocus -= eventHandler;
                }

                _txt税込原単価2 = value;
                if (_txt税込原単価2 != null)
                {
                    _txt税込原単価2.LostFocus += eventHandler;
                }
            }
        }

        private NnsTextBox.NnsTextBox txt税込原単価3
        {
            get
            {
                return _txt税込原単価3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(txt税込原単価3_LostFocus);
                if (_txt税込原単価3 != null)
                {
                    _txt税込原単価3.LostFocus -= eventHandler;
                }

                _txt税込原単価3 = value;
                if (_txt税込原単価3 != null)
                {
                    _txt税込原単価3.LostFocus += eventHandler;
                }
            }
        }

        private NnsTextBox.NnsTextBox txt税抜原単価1
        {
            get
            {
                return _txt税抜原単価1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(txt税抜原単価1_LostFocus);
                if (_txt税抜原単価1 != null)
                {
                    _txt税抜原単価1.LostFocus -= eventHandler;
                }

                _txt税抜原単価1 = value;
                if (_txt税抜原単価1 != null)
                {
                    _txt税抜原単価1.LostFocus += eventHandler;
                }
            }
        }

        private NnsTextBox.NnsTextBox txt税込特売価
        {
            get
            {
                return _txt税込特売価;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(txt税込特売価_LostFocus);
                if (_txt税込特売価 != null)
                {
                    _txt税込特売価.LostFocus -= eventHandler;
                }

                _txt税込特売価 = value;
                if (_txt税込特売価 != null)
                {
                    _txt税込特売価.LostFocus += eventHandler;
                }
            }
        }

        private NnsTextBox.NnsTextBox txt税抜特売価
        {
            get
            {
                return _txt税抜特売価;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(txt税抜特売価_LostFocus);
                if (_txt税抜特売価 != null)
                {
                    _txt税抜特売価.LostFocus -= eventHandler;
                }

                _txt税抜特売価 = value;
                if (_txt税抜特売価 != null)
                {
                    _txt税抜特売価.LostFocus += eventHandler;
                }
            }
        }

        private NnsTextBox.NnsTextBox txt税込特原価
        {
            get
            {
                return _txt税込特原価;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(txt税込特原価_LostFocus);
                if (_txt税込特原価 != null)
                {
                    _txt税込特原価.LostFocus -= eventHandler;
                }

                _txt税込特原価 = value;
                if (_txt税込特原価 != null)
                {
                    _txt税込特原価.LostFocus += eventHandler;
                }
            }
        }

        private NnsTextBox.NnsTextBox txt税抜特原価
        {
            get
            {
                return _txt税抜特原価;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(txt税抜特原価_LostFocus);
                if (_txt税抜特原価 != null)
                {
                    _txt税抜特原価.LostFocus -= eventHandler;
                }

                _txt税抜特原価 = value;
                if (_txt税抜特原価 != null)
                {
                    _txt税抜特原価.LostFocus += eventHandler;
                }
            }
        }


        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.CntHP = new cntHaedPanel.cntHeadPanel();
            this.CntFP = new cntFkeyPanel.cntFkeyPanel();
            this.Template11 = new Template1();
            this.Template13 = new Template1();
            this.Mrsセット物一覧 = new GcMultiRow();
            this.PicImage = new PictureBox();
            this.TabControl1 = new TabControl();
            this.Tab売価 = new TabPage();
            this.Tab顧客売価 = new TabPage();
            this.Mrs売価 = new GcMultiRow();
            this.Template売価1 = new Template売価();
            this.Label1 = new Label();
            this.txt店舗 = new NnsTextBox.NnsTextBox();
            this.txt商品 = new NnsTextBox.NnsTextBox();
            this.lbl緊急登録 = new Label();
            this.txt緊急登録 = new NnsTextBox.NnsTextBox();
            this.lbl緊急登録ｺﾒﾝﾄ = new Label();
            this.chkUseLabel = new CheckBox();
            this.lblRecipt = new Label();
            this.txt部門 = new NnsTextBox.NnsTextBox();
            this.txt品番区分1 = new NnsTextBox.NnsTextBox();
            this.txt品番区分2 = new NnsTextBox.NnsTextBox();
            this.lbl品番区分名２ = new Label();
            this.txtメーカー = new NnsTextBox.NnsTextBox();
            this.txtメーカー名 = new NnsTextBox.NnsTextBox();
            this.lbl品番 = new Label();
            this.txt品番 = new NnsTextBox.NnsTextBox();
            this.lblサイズ = new Label();
            this.txtサイズ = new NnsTextBox.NnsTextBox();
            this.lblカラー = new Label();
            this.txtカラー = new NnsTextBox.NnsTextBox();
            this.lblサイズ番号 = new Label();
            this.txtサイズ番号 = new NnsTextBox.NnsTextBox();
            this.lblサイズ名 = new Label();
            this.lblカラー番号 = new Label();
            this.txtカラー番号 = new NnsTextBox.NnsTextBox();
            this.lblカラー名 = new Label();
            this.lbl季節番号 = new Label();
            this.txt季節番号 = new NnsTextBox.NnsTextBox();
            this.lbl季節名 = new Label();
            this.lbl単位 = new Label();
            this.txt単位 = new NnsTextBox.NnsTextBox();
            this.lbl単位名 = new Label();
            this.lbl入り数 = new Label();
            this.txt入り数 = new NnsTextBox.NnsTextBox();
            this.lbl容量 = new Label();
            this.txt容量 = new NnsTextBox.NnsTextBox();
            this.lbl度数 = new Label();
            this.txt度数 = new NnsTextBox.NnsTextBox();
            this.lbl酒級 = new Label();
            this.txt酒級 = new NnsTextBox.NnsTextBox();
            this.lbl酒級名 = new Label();
            this.lbl免税区分 = new Label();
            this.txt免税区分 = new NnsTextBox.NnsTextBox();
            this.lbl免税区分名 = new Label();
            this.lbl付与ポイント = new Label();
            this.txt付与ポイント = new NnsTextBox.NnsTextBox();
            this.lbl売上値引 = new Label();
            this.txt売上値引 = new NnsTextBox.NnsTextBox();
            this.lbl値引対象１コメント = new Label();
            this.lbl最小発注 = new Label();
            this.txt最小発注 = new NnsTextBox.NnsTextBox();
            this.lbl最大発注 = new Label();
            this.txt最大発注 = new NnsTextBox.NnsTextBox();
            this.lbl在庫数 = new Label();
            this.txt在庫数 = new NnsTextBox.NnsTextBox();
            this.lbl発売日 = new Label();
            this.txt発売日 = new NnsTextBox.NnsTextBox();
            this.lbl締切日 = new Label();
            this.txt締切日 = new NnsTextBox.NnsTextBox();
            this.lbl決済日付 = new Label();
            this.txt決済日付 = new NnsTextBox.NnsTextBox();
            this.lbl企画コード名1 = new Label();
            this.lbl企画コード名2 = new Label();
            this.lbl企画コード名3 = new Label();
            this.lbl企画コード名4 = new Label();
            this.lbl企画コード名5 = new Label();
            this.lbl企画コード名6 = new Label();
            this.lblTAXOn = new Label();
            this.lblTaxOFF = new Label();
            this.Label2 = new Label();
            this.txt税込売単価1 = new NnsTextBox.NnsTextBox();
            this.txt税込売単価2 = new NnsTextBox.NnsTextBox();
            this.txt税込売単価3 = new NnsTextBox.NnsTextBox();
            this.txt税込特売価 = new NnsTextBox.NnsTextBox();
            this.txt税区分売上 = new NnsTextBox.NnsTextBox();
            this.txt税抜売単価1 = new NnsTextBox.NnsTextBox();
            this.txt税抜売単価2 = new NnsTextBox.NnsTextBox();
            this.txt税抜売単価3 = new NnsTextBox.NnsTextBox();
            this.txt税抜特売価 = new NnsTextBox.NnsTextBox();
            this.Label3 = new Label();
            this.txt税込原単価1 = new NnsTextBox.NnsTextBox();
            this.txt税込原単価2 = new NnsTextBox.NnsTextBox();
            this.txt税込原単価3 = new NnsTextBox.NnsTextBox();
            this.txt税込特原価 = new NnsTextBox.NnsTextBox();
            this.txt税区分仕入 = new NnsTextBox.NnsTextBox();
            this.txt税抜原単価1 = new NnsTextBox.NnsTextBox();
            this.txt税抜原単価2 = new NnsTextBox.NnsTextBox();
            this.txt税抜原単価3 = new NnsTextBox.NnsTextBox();
            this.txt税抜特原価 = new NnsTextBox.NnsTextBox();
            this.lbl税込素原価 = new Label();
            this.txt税込素原価1 = new NnsTextBox.NnsTextBox();
            this.txt税込素原価2 = new NnsTextBox.NnsTextBox();
            this.txt税込素原価3 = new NnsTextBox.NnsTextBox();
            this.txt税込特素原価 = new NnsTextBox.NnsTextBox();
            this.lbl税抜素原価 = new Label();
            this.txt税抜素原価1 = new NnsTextBox.NnsTextBox();
            this.txt税抜素原価2 = new NnsTextBox.NnsTextBox();
            this.txt税抜素原価3 = new NnsTextBox.NnsTextBox();
            this.txt税抜特素原価 = new NnsTextBox.NnsTextBox();
            this.lbl歩積みフラグ = new Label();
            this.txt歩積みフラグ = new NnsTextBox.NnsTextBox();
            this.lbl歩積みフラグコメント = new Label();
            this.lblパーセント歩積み = new Label();
            this.txtパーセント歩積み = new NnsTextBox.NnsTextBox();
            this.lbl金額歩積み = new Label();
            this.txt金額歩積み = new NnsTextBox.NnsTextBox();
            this.lbl素原価test = new Label();
            this.txt素原価test = new NnsTextBox.NnsTextBox();
            this.lblメモ = new Label();
            this.txtメモ = new NnsTextBox.NnsTextBox();
            this.lblGAZOU = new Label();
            this.txtGAZOU = new NnsTextBox.NnsTextBox();
            this.txt数量計 = new NnsTextBox.NnsTextBox();
            this.txt原価計 = new NnsTextBox.NnsTextBox();
            this.txt売価計 = new NnsTextBox.NnsTextBox();
            this.lbl商品原価 = new Label();
            this.lbl商品売価 = new Label();
            this.lbl原価差 = new Label();
            this.lbl売価差 = new Label();
            this.lblCopyTenpo = new Label();
            this.lbl部門名売価 = new Label();
            this.txt部門名売価 = new NnsTextBox.NnsTextBox();
            this.lbl商品名売価 = new Label();
            this.txt商品名売価 = new NnsTextBox.NnsTextBox();
            this.lbl顧客売価1 = new Label();
            this.txt顧客売価1 = new NnsTextBox.NnsTextBox();
            this.txt顧客売価1S = new NnsTextBox.NnsTextBox();
            this.lbl顧客売価2 = new Label();
            this.txt顧客売価2 = new NnsTextBox.NnsTextBox();
            this.txt顧客売価2S = new NnsTextBox.NnsTextBox();
            this.lbl顧客売価3 = new Label();
            this.txt顧客売価3 = new NnsTextBox.NnsTextBox();
            this.txt顧客売価3S = new NnsTextBox.NnsTextBox();
            this.lbl顧客売価4 = new Label();
            this.txt顧客売価4 = new NnsTextBox.NnsTextBox();
            this.txt顧客売価4S = new NnsTextBox.NnsTextBox();
            this.lbl顧客売価5 = new Label();
            this.txt顧客売価5 = new NnsTextBox.NnsTextBox();
            this.txt顧客売価5S = new NnsTextBox.NnsTextBox();
            this.lbl顧客売価6 = new Label();
            this.txt顧客売価6 = new NnsTextBox.NnsTextBox();
            this.txt顧客売価6S = new NnsTextBox.NnsTextBox();
            this.lbl顧客売価7 = new Label();
            this.txt顧客売価7 = new NnsTextBox.NnsTextBox();
            this.txt顧客売価7S = new NnsTextBox.NnsTextBox();
            this.lbl顧客売価8 = new Label();
            this.txt顧客売価8 = new NnsTextBox.NnsTextBox();
            this.txt顧客売価8S = new NnsTextBox.NnsTextBox();
            this.lbl顧客売価9 = new Label();
            this.txt顧客売価9 = new NnsTextBox.NnsTextBox();
            this.txt顧客売価9S = new NnsTextBox.NnsTextBox();
            this.lbl顧客売価10 = new Label();
            this.txt顧客売価10 = new NnsTextBox.NnsTextBox();
            this.txt顧客売価10S = new NnsTextBox.NnsTextBox();
            this.TabControl1.SuspendLayout();
            this.Tab売価.SuspendLayout();
            this.Tab顧客売価.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Mrsセット物一覧)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mrs売価)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicImage)).BeginInit();
            this.SuspendLayout();
            this.CntHP.Dock = DockStyle.Top;
            this.CntHP.Name = "CntHP";
            this.CntHP.Size = new Size(1240, 36);
            this.CntFP.Dock = DockStyle.Bottom;
            this.CntFP.Name = "CntFP";
            this.CntFP.Size = new Size(1240, 52);
            this.Label1.Location = new Point(10, 44);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(70, 19);
            this.Label1.Text = "店舗・商品";
            this.txt店舗.Location = new Point(84, 44);
            this.txt店舗.Name = "txt店舗";
            this.txt店舗.Size = new Size(40, 19);
            this.txt店舗.Text = "1";
            this.txt商品.Location = new Point(128, 44);
            this.txt商品.Name = "txt商品";
            this.txt商品.Size = new Size(130, 19);
            this.lbl緊急登録.Location = new Point(262, 44);
            this.lbl緊急登録.Name = "lbl緊急登録";
            this.lbl緊急登録.Size = new Size(60, 19);
            this.lbl緊急登録.Text = "緊急登録";
            this.txt緊急登録.Location = new Point(326, 44);
            this.txt緊急登録.Name = "txt緊急登録";
            this.txt緊急登録.Size = new Size(30, 19);
            this.lbl緊急登録ｺﾒﾝﾄ.Location = new Point(360, 44);
            this.lbl緊急登録ｺﾒﾝﾄ.Name = "lbl緊急登録ｺﾒﾝﾄ";
            this.lbl緊急登録ｺﾒﾝﾄ.Size = new Size(110, 19);
            this.lbl緊急登録ｺﾒﾝﾄ.Text = "(0:通常 1:緊急)";
            this.chkUseLabel.Location = new Point(474, 44);
            this.chkUseLabel.Name = "chkUseLabel";
            this.chkUseLabel.Size = new Size(110, 19);
            this.chkUseLabel.Text = "ラベル使用";
            this.lblRecipt.Location = new Point(588, 44);
            this.lblRecipt.Name = "lblRecipt";
            this.lblRecipt.Size = new Size(150, 19);
            this.lblRecipt.Text = "(レシート印字)";
            this.txt部門.Location = new Point(84, 69);
            this.txt部門.Name = "txt部門";
            this.txt部門.Size = new Size(40, 19);
            this.txt品番区分1.Location = new Point(128, 69);
            this.txt品番区分1.Name = "txt品番区分1";
            this.txt品番区分1.Size = new Size(30, 19);
            this.txt品番区分2.Location = new Point(162, 69);
            this.txt品番区分2.Name = "txt品番区分2";
            this.txt品番区分2.Size = new Size(40, 19);
            this.lbl品番区分名２.Location = new Point(206, 69);
            this.lbl品番区分名２.Name = "lbl品番区分名２";
            this.lbl品番区分名２.Size = new Size(150, 19);
            this.txtメーカー.Location = new Point(450, 69);
            this.txtメーカー.Name = "txtメーカー";
            this.txtメーカー.Size = new Size(60, 19);
            this.txtメーカー名.Location = new Point(514, 69);
            this.txtメーカー名.Name = "txtメーカー名";
            this.txtメーカー名.Size = new Size(200, 19);
            this.lbl品番.Location = new Point(10, 94);
            this.lbl品番.Name = "lbl品番";
            this.lbl品番.Size = new Size(50, 19);
            this.lbl品番.Text = "品番";
            this.txt品番.Location = new Point(64, 94);
            this.txt品番.Name = "txt品番";
            this.txt品番.Size = new Size(120, 19);
            this.lblサイズ.Location = new Point(188, 94);
            this.lblサイズ.Name = "lblサイズ";
            this.lblサイズ.Size = new Size(50, 19);
            this.lblサイズ.Text = "サイズ";
            this.txtサイズ.Location = new Point(242, 94);
            this.txtサイズ.Name = "txtサイズ";
            this.txtサイズ.Size = new Size(100, 19);
            this.lblカラー.Location = new Point(346, 94);
            this.lblカラー.Name = "lblカラー";
            this.lblカラー.Size = new Size(50, 19);
            this.lblカラー.Text = "カラー";
            this.txtカラー.Location = new Point(400, 94);
            this.txtカラー.Name = "txtカラー";
            this.txtカラー.Size = new Size(100, 19);
            this.lblサイズ番号.Location = new Point(10, 119);
            this.lblサイズ番号.Name = "lblサイズ番号";
            this.lblサイズ番号.Size = new Size(70, 19);
            this.lblサイズ番号.Text = "サイズ番号";
            this.txtサイズ番号.Location = new Point(84, 119);
            this.txtサイズ番号.Name = "txtサイズ番号";
            this.txtサイズ番号.Size = new Size(40, 19);
            this.lblサイズ名.Location = new Point(128, 119);
            this.lblサイズ名.Name = "lblサイズ名";
            this.lblサイズ名.Size = new Size(110, 19);
            this.lblカラー番号.Location = new Point(242, 119);
            this.lblカラー番号.Name = "lblカラー番号";
            this.lblカラー番号.Size = new Size(70, 19);
            this.lblカラー番号.Text = "カラー番号";
            this.txtカラー番号.Location = new Point(316, 119);
            this.txtカラー番号.Name = "txtカラー番号";
            this.txtカラー番号.Size = new Size(40, 19);
            this.lblカラー名.Location = new Point(360, 119);
            this.lblカラー名.Name = "lblカラー名";
            this.lblカラー名.Size = new Size(110, 19);
            this.lbl季節番号.Location = new Point(474, 119);
            this.lbl季節番号.Name = "lbl季節番号";
            this.lbl季節番号.Size = new Size(60, 19);
            this.lbl季節番号.Text = "季節番号";
            this.txt季節番号.Location = new Point(538, 119);
            this.txt季節番号.Name = "txt季節番号";
            this.txt季節番号.Size = new Size(30, 19);
            this.lbl季節名.Location = new Point(572, 119);
            this.lbl季節名.Name = "lbl季節名";
            this.lbl季節名.Size = new Size(110, 19);
            this.lbl単位.Location = new Point(10, 144);
            this.lbl単位.Name = "lbl単位";
            this.lbl単位.Size = new Size(40, 19);
            this.lbl単位.Text = "単位";
            this.txt単位.Location = new Point(54, 144);
            this.txt単位.Name = "txt単位";
            this.txt単位.Size = new Size(40, 19);
            this.lbl単位名.Location = new Point(98, 144);
            this.lbl単位名.Name = "lbl単位名";
            this.lbl単位名.Size = new Size(80, 19);
            this.lbl入り数.Location = new Point(182, 144);
            this.lbl入り数.Name = "lbl入り数";
            this.lbl入り数.Size = new Size(45, 19);
            this.lbl入り数.Text = "入り数";
            this.txt入り数.Location = new Point(231, 144);
            this.txt入り数.Name = "txt入り数";
            this.txt入り数.Size = new Size(50, 19);
            this.lbl容量.Location = new Point(285, 144);
            this.lbl容量.Name = "lbl容量";
            this.lbl容量.Size = new Size(40, 19);
            this.lbl容量.Text = "容量";
            this.txt容量.Location = new Point(329, 144);
            this.txt容量.Name = "txt容量";
            this.txt容量.Size = new Size(50, 19);
            this.lbl度数.Location = new Point(383, 144);
            this.lbl度数.Name = "lbl度数";
            this.lbl度数.Size = new Size(40, 19);
            this.lbl度数.Text = "度数";
            this.txt度数.Location = new Point(427, 144);
            this.txt度数.Name = "txt度数";
            this.txt度数.Size = new Size(40, 19);
            this.lbl酒級.Location = new Point(471, 144);
            this.lbl酒級.Name = "lbl酒級";
            this.lbl酒級.Size = new Size(40, 19);
            this.lbl酒級.Text = "酒級";
            this.txt酒級.Location = new Point(515, 144);
            this.txt酒級.Name = "txt酒級";
            this.txt酒級.Size = new Size(30, 19);
            this.lbl酒級名.Location = new Point(549, 144);
            this.lbl酒級名.Name = "lbl酒級名";
            this.lbl酒級名.Size = new Size(90, 19);
            this.lbl免税区分.Location = new Point(10, 169);
            this.lbl免税区分.Name = "lbl免税区分";
            this.lbl免税区分.Size = new Size(60, 19);
            this.lbl免税区分.Text = "免税区分";
            this.txt免税区分.Location = new Point(74, 169);
            this.txt免税区分.Name = "txt免税区分";
            this.txt免税区分.Size = new Size(30, 19);
            this.lbl免税区分名.Location = new Point(108, 169);
            this.lbl免税区分名.Name = "lbl免税区分名";
            this.lbl免税区分名.Size = new Size(100, 19);
            this.lbl付与ポイント.Location = new Point(212, 169);
            this.lbl付与ポイント.Name = "lbl付与ポイント";
            this.lbl付与ポイント.Size = new Size(75, 19);
            this.lbl付与ポイント.Text = "付与ポイント";
            this.txt付与ポイント.Location = new Point(291, 169);
            this.txt付与ポイント.Name = "txt付与ポイント";
            this.txt付与ポイント.Size = new Size(50, 19);
            this.lbl売上値引.Location = new Point(345, 169);
            this.lbl売上値引.Name = "lbl売上値引";
            this.lbl売上値引.Size = new Size(60, 19);
            this.lbl売上値引.Text = "売上値引";
            this.txt売上値引.Location = new Point(409, 169);
            this.txt売上値引.Name = "txt売上値引";
            this.txt売上値引.Size = new Size(30, 19);
            this.lbl値引対象１コメント.Location = new Point(443, 169);
            this.lbl値引対象１コメント.Name = "lbl値引対象１コメント";
            this.lbl値引対象１コメント.Size = new Size(130, 19);
            this.lbl値引対象１コメント.Text = "(0:対象外 1:値引対象)";
            this.lbl最小発注.Location = new Point(10, 194);
            this.lbl最小発注.Name = "lbl最小発注";
            this.lbl最小発注.Size = new Size(60, 19);
            this.lbl最小発注.Text = "最小発注";
            this.txt最小発注.Location = new Point(74, 194);
            this.txt最小発注.Name = "txt最小発注";
            this.txt最小発注.Size = new Size(50, 19);
            this.lbl最大発注.Location = new Point(128, 194);
            this.lbl最大発注.Name = "lbl最大発注";
            this.lbl最大発注.Size = new Size(60, 19);
            this.lbl最大発注.Text = "最大発注";
            this.txt最大発注.Location = new Point(192, 194);
            this.txt最大発注.Name = "txt最大発注";
            this.txt最大発注.Size = new Size(50, 19);
            this.lbl在庫数.Location = new Point(246, 194);
            this.lbl在庫数.Name = "lbl在庫数";
            this.lbl在庫数.Size = new Size(50, 19);
            this.lbl在庫数.Text = "在庫数";
            this.txt在庫数.Location = new Point(300, 194);
            this.txt在庫数.Name = "txt在庫数";
            this.txt在庫数.Size = new Size(60, 19);
            this.lbl発売日.Location = new Point(364, 194);
            this.lbl発売日.Name = "lbl発売日";
            this.lbl発売日.Size = new Size(50, 19);
            this.lbl発売日.Text = "発売日";
            this.txt発売日.Location = new Point(418, 194);
            this.txt発売日.Name = "txt発売日";
            this.txt発売日.Size = new Size(70, 19);
            this.lbl締切日.Location = new Point(492, 194);
            this.lbl締切日.Name = "lbl締切日";
            this.lbl締切日.Size = new Size(50, 19);
            this.lbl締切日.Text = "締切日";
            this.txt締切日.Location = new Point(546, 194);
            this.txt締切日.Name = "txt締切日";
            this.txt締切日.Size = new Size(70, 19);
            this.lbl決済日付.Location = new Point(620, 194);
            this.lbl決済日付.Name = "lbl決済日付";
            this.lbl決済日付.Size = new Size(60, 19);
            this.lbl決済日付.Text = "決済日付";
            this.txt決済日付.Location = new Point(684, 194);
            this.txt決済日付.Name = "txt決済日付";
            this.txt決済日付.Size = new Size(70, 19);
            this.lbl企画コード名1.Location = new Point(10, 219);
            this.lbl企画コード名1.Name = "lbl企画コード名1";
            this.lbl企画コード名1.Size = new Size(95, 19);
            this.lbl企画コード名1.Text = "企画コード1";
            this.lbl企画コード名2.Location = new Point(109, 219);
            this.lbl企画コード名2.Name = "lbl企画コード名2";
            this.lbl企画コード名2.Size = new Size(95, 19);
            this.lbl企画コード名2.Text = "企画コード2";
            this.lbl企画コード名3.Location = new Point(208, 219);
            this.lbl企画コード名3.Name = "lbl企画コード名3";
            this.lbl企画コード名3.Size = new Size(95, 19);
            this.lbl企画コード名3.Text = "企画コード3";
            this.lbl企画コード名4.Location = new Point(307, 219);
            this.lbl企画コード名4.Name = "lbl企画コード名4";
            this.lbl企画コード名4.Size = new Size(95, 19);
            this.lbl企画コード名4.Text = "企画コード4";
            this.lbl企画コード名5.Location = new Point(406, 219);
            this.lbl企画コード名5.Name = "lbl企画コード名5";
            this.lbl企画コード名5.Size = new Size(95, 19);
            this.lbl企画コード名5.Text = "企画コード5";
            this.lbl企画コード名6.Location = new Point(505, 219);
            this.lbl企画コード名6.Name = "lbl企画コード名6";
            this.lbl企画コード名6.Size = new Size(95, 19);
            this.lbl企画コード名6.Text = "企画コード6";
            this.lblTAXOn.Location = new Point(90, 244);
            this.lblTAXOn.Name = "lblTAXOn";
            this.lblTAXOn.Size = new Size(40, 19);
            this.lblTAXOn.Text = "税込";
            this.lblTaxOFF.Location = new Point(560, 244);
            this.lblTaxOFF.Name = "lblTaxOFF";
            this.lblTaxOFF.Size = new Size(40, 19);
            this.lblTaxOFF.Text = "税抜";
            this.Label2.Location = new Point(10, 269);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(80, 19);
            this.Label2.Text = "売単価";
            this.txt税込売単価1.Location = new Point(90, 269);
            this.txt税込売単価1.Name = "txt税込売単価1";
            this.txt税込売単価1.Size = new Size(80, 19);
            this.txt税込売単価2.Location = new Point(174, 269);
            this.txt税込売単価2.Name = "txt税込売単価2";
            this.txt税込売単価2.Size = new Size(80, 19);
            this.txt税込売単価3.Location = new Point(258, 269);
            this.txt税込売単価3.Name = "txt税込売単価3";
            this.txt税込売単価3.Size = new Size(80, 19);
            this.txt税込特売価.Location = new Point(342, 269);
            this.txt税込特売価.Name = "txt税込特売価";
            this.txt税込特売価.Size = new Size(80, 19);
            this.txt税区分売上.Location = new Point(426, 269);
            this.txt税区分売上.Name = "txt税区分売上";
            this.txt税区分売上.Size = new Size(30, 19);
            this.txt税抜売単価1.Location = new Point(560, 269);
            this.txt税抜売単価1.Name = "txt税抜売単価1";
            this.txt税抜売単価1.Size = new Size(80, 19);
            this.txt税抜売単価2.Location = new Point(644, 269);
            this.txt税抜売単価2.Name = "txt税抜売単価2";
            this.txt税抜売単価2.Size = new Size(80, 19);
            this.txt税抜売単価3.Location = new Point(728, 269);
            this.txt税抜売単価3.Name = "txt税抜売単価3";
            this.txt税抜売単価3.Size = new Size(80, 19);
            this.txt税抜特売価.Location = new Point(812, 269);
            this.txt税抜特売価.Name = "txt税抜特売価";
            this.txt税抜特売価.Size = new Size(80, 19);
            this.Label3.Location = new Point(10, 294);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(80, 19);
            this.Label3.Text = "原単価";
            this.txt税込原単価1.Location = new Point(90, 294);
            this.txt税込原単価1.Name = "txt税込原単価1";
            this.txt税込原単価1.Size = new Size(80, 19);
            this.txt税込原単価2.Location = new Point(174, 294);
            this.txt税込原単価2.Name = "txt税込原単価2";
            this.txt税込原単価2.Size = new Size(80, 19);
            this.txt税込原単価3.Location = new Point(258, 294);
            this.txt税込原単価3.Name = "txt税込原単価3";
            this.txt税込原単価3.Size = new Size(80, 19);
            this.txt税込特原価.Location = new Point(342, 294);
            this.txt税込特原価.Name = "txt税込特原価";
            this.txt税込特原価.Size = new Size(80, 19);
            this.txt税区分仕入.Location = new Point(426, 294);
            this.txt税区分仕入.Name = "txt税区分仕入";
            this.txt税区分仕入.Size = new Size(30, 19);
            this.txt税抜原単価1.Location = new Point(560, 294);
            this.txt税抜原単価1.Name = "txt税抜原単価1";
            this.txt税抜原単価1.Size = new Size(80, 19);
            this.txt税抜原単価2.Location = new Point(644, 294);
            this.txt税抜原単価2.Name = "txt税抜原単価2";
            this.txt税抜原単価2.Size = new Size(80, 19);
            this.txt税抜原単価3.Location = new Point(728, 294);
            this.txt税抜原単価3.Name = "txt税抜原単価3";
            this.txt税抜原単価3.Size = new Size(80, 19);
            this.txt税抜特原価.Location = new Point(812, 294);
            this.txt税抜特原価.Name = "txt税抜特原価";
            this.txt税抜特原価.Size = new Size(80, 19);
            this.lbl税込素原価.Location = new Point(10, 319);
            this.lbl税込素原価.Name = "lbl税込素原価";
            this.lbl税込素原価.Size = new Size(80, 19);
            this.lbl税込素原価.Text = "税込素原価";
            this.txt税込素原価1.Location = new Point(90, 319);
            this.txt税込素原価1.Name = "txt税込素原価1";
            this.txt税込素原価1.Size = new Size(80, 19);
            this.txt税込素原価2.Location = new Point(174, 319);
            this.txt税込素原価2.Name = "txt税込素原価2";
            this.txt税込素原価2.Size = new Size(80, 19);
            this.txt税込素原価3.Location = new Point(258, 319);
            this.txt税込素原価3.Name = "txt税込素原価3";
            this.txt税込素原価3.Size = new Size(80, 19);
            this.txt税込特素原価.Location = new Point(342, 319);
            this.txt税込特素原価.Name = "txt税込特素原価";
            this.txt税込特素原価.Size = new Size(80, 19);
            this.lbl税抜素原価.Location = new Point(470, 319);
            this.lbl税抜素原価.Name = "lbl税抜素原価";
            this.lbl税抜素原価.Size = new Size(85, 19);
            this.lbl税抜素原価.Text = "税抜素原価";
            this.txt税抜素原価1.Location = new Point(560, 319);
            this.txt税抜素原価1.Name = "txt税抜素原価1";
            this.txt税抜素原価1.Size = new Size(80, 19);
            this.txt税抜素原価2.Location = new Point(644, 319);
            this.txt税抜素原価2.Name = "txt税抜素原価2";
            this.txt税抜素原価2.Size = new Size(80, 19);
            this.txt税抜素原価3.Location = new Point(728, 319);
            this.txt税抜素原価3.Name = "txt税抜素原価3";
            this.txt税抜素原価3.Size = new Size(80, 19);
            this.txt税抜特素原価.Location = new Point(812, 319);
            this.txt税抜特素原価.Name = "txt税抜特素原価";
            this.txt税抜特素原価.Size = new Size(80, 19);
            this.lbl歩積みフラグ.Location = new Point(10, 344);
            this.lbl歩積みフラグ.Name = "lbl歩積みフラグ";
            this.lbl歩積みフラグ.Size = new Size(80, 19);
            this.lbl歩積みフラグ.Text = "歩積みフラグ";
            this.txt歩積みフラグ.Location = new Point(94, 344);
            this.txt歩積みフラグ.Name = "txt歩積みフラグ";
            this.txt歩積みフラグ.Size = new Size(30, 19);
            this.lbl歩積みフラグコメント.Location = new Point(128, 344);
            this.lbl歩積みフラグコメント.Name = "lbl歩積みフラグコメント";
            this.lbl歩積みフラグコメント.Size = new Size(90, 19);
            this.lblパーセント歩積み.Location = new Point(222, 344);
            this.lblパーセント歩積み.Name = "lblパーセント歩積み";
            this.lblパーセント歩積み.Size = new Size(85, 19);
            this.lblパーセント歩積み.Text = "歩積み(%)";
            this.txtパーセント歩積み.Location = new Point(311, 344);
            this.txtパーセント歩積み.Name = "txtパーセント歩積み";
            this.txtパーセント歩積み.Size = new Size(50, 19);
            this.lbl金額歩積み.Location = new Point(365, 344);
            this.lbl金額歩積み.Name = "lbl金額歩積み";
            this.lbl金額歩積み.Size = new Size(85, 19);
            this.lbl金額歩積み.Text = "歩積み(金額)";
            this.txt金額歩積み.Location = new Point(454, 344);
            this.txt金額歩積み.Name = "txt金額歩積み";
            this.txt金額歩積み.Size = new Size(60, 19);
            this.lbl素原価test.Location = new Point(518, 344);
            this.lbl素原価test.Name = "lbl素原価test";
            this.lbl素原価test.Size = new Size(60, 19);
            this.lbl素原価test.Text = "素原価";
            this.txt素原価test.Location = new Point(582, 344);
            this.txt素原価test.Name = "txt素原価test";
            this.txt素原価test.Size = new Size(80, 19);
            this.lblメモ.Location = new Point(10, 369);
            this.lblメモ.Name = "lblメモ";
            this.lblメモ.Size = new Size(40, 19);
            this.lblメモ.Text = "メモ";
            this.txtメモ.Location = new Point(54, 369);
            this.txtメモ.Name = "txtメモ";
            this.txtメモ.Size = new Size(420, 19);
            this.lblGAZOU.Location = new Point(478, 369);
            this.lblGAZOU.Name = "lblGAZOU";
            this.lblGAZOU.Size = new Size(40, 19);
            this.lblGAZOU.Text = "画像";
            this.txtGAZOU.Location = new Point(522, 369);
            this.txtGAZOU.Name = "txtGAZOU";
            this.txtGAZOU.Size = new Size(200, 19);
            this.txt数量計.Location = new Point(366, 602);
            this.txt数量計.Name = "txt数量計";
            this.txt数量計.Size = new Size(60, 19);
            this.txt原価計.Location = new Point(430, 602);
            this.txt原価計.Name = "txt原価計";
            this.txt原価計.Size = new Size(90, 19);
            this.txt売価計.Location = new Point(524, 602);
            this.txt売価計.Name = "txt売価計";
            this.txt売価計.Size = new Size(90, 19);
            this.lbl商品原価.Location = new Point(430, 627);
            this.lbl商品原価.Name = "lbl商品原価";
            this.lbl商品原価.Size = new Size(86, 19);
            this.lbl商品売価.Location = new Point(520, 627);
            this.lbl商品売価.Name = "lbl商品売価";
            this.lbl商品売価.Size = new Size(86, 19);
            this.lbl原価差.Location = new Point(430, 652);
            this.lbl原価差.Name = "lbl原価差";
            this.lbl原価差.Size = new Size(86, 19);
            this.lbl売価差.Location = new Point(520, 652);
            this.lbl売価差.Name = "lbl売価差";
            this.lbl売価差.Size = new Size(86, 19);
            this.lblCopyTenpo.Location = new Point(10, 32);
            this.lblCopyTenpo.Name = "lblCopyTenpo";
            this.lblCopyTenpo.Size = new Size(120, 19);
            this.lblCopyTenpo.Text = "他店舗の売価";
            this.lbl部門名売価.Location = new Point(10, 6);
            this.lbl部門名売価.Name = "lbl部門名売価";
            this.lbl部門名売価.Size = new Size(60, 19);
            this.lbl部門名売価.Text = "部門";
            this.txt部門名売価.Location = new Point(74, 6);
            this.txt部門名売価.Name = "txt部門名売価";
            this.txt部門名売価.Size = new Size(150, 19);
            this.lbl商品名売価.Location = new Point(228, 6);
            this.lbl商品名売価.Name = "lbl商品名売価";
            this.lbl商品名売価.Size = new Size(60, 19);
            this.lbl商品名売価.Text = "商品名";
            this.txt商品名売価.Location = new Point(292, 6);
            this.txt商品名売価.Name = "txt商品名売価";
            this.txt商品名売価.Size = new Size(200, 19);
            this.lbl顧客売価1.Location = new Point(10, 8);
            this.lbl顧客売価1.Name = "lbl顧客売価1";
            this.lbl顧客売価1.Size = new Size(80, 19);
            this.lbl顧客売価1.Text = "顧客売価1";
            this.txt顧客売価1.Location = new Point(94, 8);
            this.txt顧客売価1.Name = "txt顧客売価1";
            this.txt顧客売価1.Size = new Size(80, 19);
            this.txt顧客売価1S.Location = new Point(178, 8);
            this.txt顧客売価1S.Name = "txt顧客売価1S";
            this.txt顧客売価1S.Size = new Size(80, 19);
            this.lbl顧客売価2.Location = new Point(10, 33);
            this.lbl顧客売価2.Name = "lbl顧客売価2";
            this.lbl顧客売価2.Size = new Size(80, 19);
            this.lbl顧客売価2.Text = "顧客売価2";
            this.txt顧客売価2.Location = new Point(94, 33);
            this.txt顧客売価2.Name = "txt顧客売価2";
            this.txt顧客売価2.Size = new Size(80, 19);
            this.txt顧客売価2S.Location = new Point(178, 33);
            this.txt顧客売価2S.Name = "txt顧客売価2S";
            this.txt顧客売価2S.Size = new Size(80, 19);
            this.lbl顧客売価3.Location = new Point(10, 58);
            this.lbl顧客売価3.Name = "lbl顧客売価3";
            this.lbl顧客売価3.Size = new Size(80, 19);
            this.lbl顧客売価3.Text = "顧客売価3";
            this.txt顧客売価3.Location = new Point(94, 58);
            this.txt顧客売価3.Name = "txt顧客売価3";
            this.txt顧客売価3.Size = new Size(80, 19);
            this.txt顧客売価3S.Location = new Point(178, 58);
            this.txt顧客売価3S.Name = "txt顧客売価3S";
            this.txt顧客売価3S.Size = new Size(80, 19);
            this.lbl顧客売価4.Location = new Point(10, 83);
            this.lbl顧客売価4.Name = "lbl顧客売価4";
            this.lbl顧客売価4.Size = new Size(80, 19);
            this.lbl顧客売価4.Text = "顧客売価4";
            this.txt顧客売価4.Location = new Point(94, 83);
            this.txt顧客売価4.Name = "txt顧客売価4";
            this.txt顧客売価4.Size = new Size(80, 19);
            this.txt顧客売価4S.Location = new Point(178, 83);
            this.txt顧客売価4S.Name = "txt顧客売価4S";
            this.txt顧客売価4S.Size = new Size(80, 19);
            this.lbl顧客売価5.Location = new Point(10, 108);
            this.lbl顧客売価5.Name = "lbl顧客売価5";
            this.lbl顧客売価5.Size = new Size(80, 19);
            this.lbl顧客売価5.Text = "顧客売価5";
            this.txt顧客売価5.Location = new Point(94, 108);
            this.txt顧客売価5.Name = "txt顧客売価5";
            this.txt顧客売価5.Size = new Size(80, 19);
            this.txt顧客売価5S.Location = new Point(178, 108);
            this.txt顧客売価5S.Name = "txt顧客売価5S";
            this.txt顧客売価5S.Size = new Size(80, 19);
            this.lbl顧客売価6.Location = new Point(10, 133);
            this.lbl顧客売価6.Name = "lbl顧客売価6";
            this.lbl顧客売価6.Size = new Size(80, 19);
            this.lbl顧客売価6.Text = "顧客売価6";
            this.txt顧客売価6.Location = new Point(94, 133);
            this.txt顧客売価6.Name = "txt顧客売価6";
            this.txt顧客売価6.Size = new Size(80, 19);
            this.txt顧客売価6S.Location = new Point(178, 133);
            this.txt顧客売価6S.Name = "txt顧客売価6S";
            this.txt顧客売価6S.Size = new Size(80, 19);
            this.lbl顧客売価7.Location = new Point(10, 158);
            this.lbl顧客売価7.Name = "lbl顧客売価7";
            this.lbl顧客売価7.Size = new Size(80, 19);
            this.lbl顧客売価7.Text = "顧客売価7";
            this.txt顧客売価7.Location = new Point(94, 158);
            this.txt顧客売価7.Name = "txt顧客売価7";
            this.txt顧客売価7.Size = new Size(80, 19);
            this.txt顧客売価7S.Location = new Point(178, 158);
            this.txt顧客売価7S.Name = "txt顧客売価7S";
            this.txt顧客売価7S.Size = new Size(80, 19);
            this.lbl顧客売価8.Location = new Point(10, 183);
            this.lbl顧客売価8.Name = "lbl顧客売価8";
            this.lbl顧客売価8.Size = new Size(80, 19);
            this.lbl顧客売価8.Text = "顧客売価8";
            this.txt顧客売価8.Location = new Point(94, 183);
            this.txt顧客売価8.Name = "txt顧客売価8";
            this.txt顧客売価8.Size = new Size(80, 19);
            this.txt顧客売価8S.Location = new Point(178, 183);
            this.txt顧客売価8S.Name = "txt顧客売価8S";
            this.txt顧客売価8S.Size = new Size(80, 19);
            this.lbl顧客売価9.Location = new Point(10, 208);
            this.lbl顧客売価9.Name = "lbl顧客売価9";
            this.lbl顧客売価9.Size = new Size(80, 19);
            this.lbl顧客売価9.Text = "顧客売価9";
            this.txt顧客売価9.Location = new Point(94, 208);
            this.txt顧客売価9.Name = "txt顧客売価9";
            this.txt顧客売価9.Size = new Size(80, 19);
            this.txt顧客売価9S.Location = new Point(178, 208);
            this.txt顧客売価9S.Name = "txt顧客売価9S";
            this.txt顧客売価9S.Size = new Size(80, 19);
            this.lbl顧客売価10.Location = new Point(10, 233);
            this.lbl顧客売価10.Name = "lbl顧客売価10";
            this.lbl顧客売価10.Size = new Size(80, 19);
            this.lbl顧客売価10.Text = "顧客売価10";
            this.txt顧客売価10.Location = new Point(94, 233);
            this.txt顧客売価10.Name = "txt顧客売価10";
            this.txt顧客売価10.Size = new Size(80, 19);
            this.txt顧客売価10S.Location = new Point(178, 233);
            this.txt顧客売価10S.Name = "txt顧客売価10S";
            this.txt顧客売価10S.Size = new Size(80, 19);
            this.Mrsセット物一覧.Location = new Point(10, 398);
            this.Mrsセット物一覧.Name = "Mrsセット物一覧";
            this.Mrsセット物一覧.Size = new Size(660, 198);
            this.Mrsセット物一覧.Template = this.Template11;
            this.PicImage.BorderStyle = BorderStyle.FixedSingle;
            this.PicImage.Location = new Point(920, 44);
            this.PicImage.Name = "PicImage";
            this.PicImage.Size = new Size(300, 230);
            this.PicImage.SizeMode = PictureBoxSizeMode.Zoom;
            this.PicImage.TabStop = false;
            this.TabControl1.Controls.Add(this.Tab売価);
            this.TabControl1.Controls.Add(this.Tab顧客売価);
            this.TabControl1.Location = new Point(690, 398);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new Size(530, 290);
            this.Tab売価.Controls.AddRange(new Control[] {
                this.lblCopyTenpo,
                this.lbl部門名売価,
                this.txt部門名売価,
                this.lbl商品名売価,
                this.txt商品名売価,
                this.Mrs売価});
            this.Tab売価.Name = "Tab売価";
            this.Tab売価.Size = new Size(522, 264);
            this.Tab売価.Text = "店舗売価";
            this.Tab売価.UseVisualStyleBackColor = true;
            this.Tab顧客売価.Controls.AddRange(new Control[] {
                this.lbl顧客売価1,
                this.txt顧客売価1,
                this.txt顧客売価1S,
                this.lbl顧客売価2,
                this.txt顧客売価2,
                this.txt顧客売価2S,
                this.lbl顧客売価3,
                this.txt顧客売価3,
                this.txt顧客売価3S,
                this.lbl顧客売価4,
                this.txt顧客売価4,
                this.txt顧客売価4S,
                this.lbl顧客売価5,
                this.txt顧客売価5,
                this.txt顧客売価5S,
                this.lbl顧客売価6,
                this.txt顧客売価6,
                this.txt顧客売価6S,
                this.lbl顧客売価7,
                this.txt顧客売価7,
                this.txt顧客売価7S,
                this.lbl顧客売価8,
                this.txt顧客売価8,
                this.txt顧客売価8S,
                this.lbl顧客売価9,
                this.txt顧客売価9,
                this.txt顧客売価9S,
                this.lbl顧客売価10,
                this.txt顧客売価10,
                this.txt顧客売価10S});
            this.Tab顧客売価.Name = "Tab顧客売価";
            this.Tab顧客売価.Size = new Size(522, 264);
            this.Tab顧客売価.Text = "顧客売価";
            this.Tab顧客売価.UseVisualStyleBackColor = true;
            this.Mrs売価.Location = new Point(6, 56);
            this.Mrs売価.Name = "Mrs売価";
            this.Mrs売価.Size = new Size(510, 200);
            this.Mrs売価.Template = this.Template売価1;
            this.ClientSize = new Size(1240, 748);
            this.Controls.AddRange(new Control[] {
                this.Label1,
                this.txt店舗,
                this.txt商品,
                this.lbl緊急登録,
                this.txt緊急登録,
                this.lbl緊急登録ｺﾒﾝﾄ,
                this.chkUseLabel,
                this.lblRecipt,
                this.txt部門,
                this.txt品番区分1,
                this.txt品番区分2,
                this.lbl品番区分名２,
                this.txtメーカー,
                this.txtメーカー名,
                this.lbl品番,
                this.txt品番,
                this.lblサイズ,
                this.txtサイズ,
                this.lblカラー,
                this.txtカラー,
                this.lblサイズ番号,
                this.txtサイズ番号,
                this.lblサイズ名,
                this.lblカラー番号,
                this.txtカラー番号,
                this.lblカラー名,
                this.lbl季節番号,
                this.txt季節番号,
                this.lbl季節名,
                this.lbl単位,
                this.txt単位,
                this.lbl単位名,
                this.lbl入り数,
                this.txt入り数,
                this.lbl容量,
                this.txt容量,
                this.lbl度数,
                this.txt度数,
                this.lbl酒級,
                this.txt酒級,
                this.lbl酒級名,
                this.lbl免税区分,
                this.txt免税区分,
                this.lbl免税区分名,
                this.lbl付与ポイント,
                this.txt付与ポイント,
                this.lbl売上値引,
                this.txt売上値引,
                this.lbl値引対象１コメント,
                this.lbl最小発注,
                this.txt最小発注,
                this.lbl最大発注,
                this.txt最大発注,
                this.lbl在庫数,
                this.txt在庫数,
                this.lbl発売日,
                this.txt発売日,
                this.lbl締切日,
                this.txt締切日,
                this.lbl決済日付,
                this.txt決済日付,
                this.lbl企画コード名1,
                this.lbl企画コード名2,
                this.lbl企画コード名3,
                this.lbl企画コード名4,
                this.lbl企画コード名5,
                this.lbl企画コード名6,
                this.lblTAXOn,
                this.lblTaxOFF,
                this.Label2,
                this.txt税込売単価1,
                this.txt税込売単価2,
                this.txt税込売単価3,
                this.txt税込特売価,
                this.txt税区分売上,
                this.txt税抜売単価1,
                this.txt税抜売単価2,
                this.txt税抜売単価3,
                this.txt税抜特売価,
                this.Label3,
                this.txt税込原単価1,
                this.txt税込原単価2,
                this.txt税込原単価3,
                this.txt税込特原価,
                this.txt税区分仕入,
                this.txt税抜原単価1,
                this.txt税抜原単価2,
                this.txt税抜原単価3,
                this.txt税抜特原価,
                this.lbl税込素原価,
                this.txt税込素原価1,
                this.txt税込素原価2,
                this.txt税込素原価3,
                this.txt税込特素原価,
                this.lbl税抜素原価,
                this.txt税抜素原価1,
                this.txt税抜素原価2,
                this.txt税抜素原価3,
                this.txt税抜特素原価,
                this.lbl歩積みフラグ,
                this.txt歩積みフラグ,
                this.lbl歩積みフラグコメント,
                this.lblパーセント歩積み,
                this.txtパーセント歩積み,
                this.lbl金額歩積み,
                this.txt金額歩積み,
                this.lbl素原価test,
                this.txt素原価test,
                this.lblメモ,
                this.txtメモ,
                this.lblGAZOU,
                this.txtGAZOU,
                this.Mrsセット物一覧,
                this.txt数量計,
                this.txt原価計,
                this.txt売価計,
                this.lbl商品原価,
                this.lbl商品売価,
                this.lbl原価差,
                this.lbl売価差,
                this.TabControl1,
                this.PicImage,
                this.CntHP,
                this.CntFP});
            this.Font = new Font("MS UI Gothic", 9F);
            this.KeyPreview = true;
            this.Name = "FrmH1210MH";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "商品マスタメンテ";
            this.TabControl1.ResumeLayout(false);
            this.Tab売価.ResumeLayout(false);
            this.Tab売価.PerformLayout();
            this.Tab顧客売価.ResumeLayout(false);
            this.Tab顧客売価.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Mrsセット物一覧)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mrs売価)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
