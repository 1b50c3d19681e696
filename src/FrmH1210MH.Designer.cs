using cntFkeyPanel;
using cntHaedPanel;
using GrapeCity.Win.MultiRow;
using Microsoft.VisualBasic.CompilerServices;
using NnsTextBox;
using System;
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
                var eventHandler = new MouseEventHandler(mrsセット物一覧_MouseClick);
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
                var eventHandler = new EventHandler(NnsTextBox10_TextChanged);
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
    }
}
