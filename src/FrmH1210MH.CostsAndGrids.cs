/*
 * Keeps a product form's cost figures, set-item grid and store price grid consistent as the user
 * edits them. Four cost tiers (three numbered ones and a special one, indexed 0–3) each hold a
 * pre-tax and a tax-included base cost. The two base costs are kept in step through the shared
 * gobjTax object. The pre-tax base cost becomes the tier's unit costs through gobjBudumi, and each
 * tier's rebate amount is stored in its own ModH1210MH_Main global. The set-item grid runs typed
 * or picked codes through a chain of checks and sums the rows against the product's own cost and
 * price; its focus moves are staged in gintNextRow and gintNextCell and carried out by CellEnter.
 * Because gobjTax is shared, its inputs are loaded afresh before each subTAXIN or subTAXOut call.
 */
using GrapeCity.Win.MultiRow;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;

namespace H1210MH
{
    public partial class FrmH1210MH
    {
        /// <summary>
        /// Handles focus leaving the third tier's (index 2) pre-tax base cost box. A nonzero value
        /// rebuilds that tier's unit costs through sub原価_Calc; a zero value clears the tier and its
        /// rebate amount. The tax-included base cost is then derived only if it still reads as
        /// zero. For example, "1,234.50" has its comma removed so Val reads 1234.5, while an empty
        /// box reads as 0 and takes the clearing path.
        /// </summary>
        private void txt素原価3_LostFocus(object sender, System.EventArgs e)
        {
            if ((decimal)Conversion.Val(Strings.Replace(txt税抜素原価3.Text, ",", "")) != 0m)
            {
                sub原価_Calc(txt税抜素原価3, txtパーセント歩積み, txt金額歩積み, txt税抜原単価3, txt税込原単価3, 2);
            }
            else
            {
                // The tax-included base cost and the tier's unit costs are zeroed together, so no
                // old figure stays beside an empty base cost; the early return also skips the tax
                // step.
                txt税込素原価3.Text = "0.00";
                sub素原価0_Calc(2);
                ModH1210MH_Main.gdecBudumiPKIN2 = 0m;
                return;
            }

            // An existing tax-included base cost is kept as typed. It is recomputed from the
            // pre-tax one only while it reads as zero, so clearing it first forces a fresh
            // derivation.
            if ((decimal)Conversion.Val(Strings.Replace(txt税込素原価3.Text, ",", "")) != 0m)
            {
                return;
            }

            // sub原価_Calc above left gobjTax holding the pre-tax unit cost, so the base cost must
            // be loaded again before the tax-included figure is worked out from it.
            ModH1210MH_Main.gobjTax.mdecTAXOutData = (decimal)Conversion.Val(Strings.Replace(txt税抜素原価3.Text, ",", ""));
            // With purchase tax class 2, the pre-tax and tax-included base costs are the same
            // figure and the text is copied unchanged.
            if (Conversions.ToInteger(txt税区分仕入.Text) == 2)
            {
                txt税込素原価3.Text = txt税抜素原価3.Text;
            }
            else
            {
                // The rate gdecTax is passed as a whole number (Convert.ToInt32 rounds a
                // fractional decimal to the nearest integer), with mintInType taken from gintHasuu
                // and 2 decimal places. The result is read back from mdecTAXInData once subTAXIN
                // has run.
                ModH1210MH_Main.gobjTax.mintTAX = Convert.ToInt32(ModH1210MH_Main.gdecTax);
                ModH1210MH_Main.gobjTax.mintInType = ModH1210MH_Main.gintHasuu;
                ModH1210MH_Main.gobjTax.mintInKeta = 2;
                ModH1210MH_Main.gobjTax.subTAXIN();
                txt税込素原価3.Text = Strings.Format(ModH1210MH_Main.gobjTax.mdecTAXInData, "#,##0.00");
            }
        }

        /// <summary>
        /// Handles the first tier (index 0). The shared routine writes its rebate amount straight
        /// into gdecBudumiPKIN through the ref argument.
        /// </summary>
        private void txt税抜素原価1_LostFocus(object sender, System.EventArgs e)
        {
            sub税抜素原価_Calc(txt税抜素原価1, txt税込素原価1, txt税抜原単価1, txt税込原単価1, 0, ref ModH1210MH_Main.gdecBudumiPKIN);
        }

        /// <summary>
        /// Handles the second tier (index 1), whose rebate amount is kept in gdecBudumiPKIN1.
        /// </summary>
        private void txt素原価2_LostFocus(object sender, System.EventArgs e)
        {
            sub税抜素原価_Calc(txt税抜素原価2, txt税込素原価2, txt税抜原単価2, txt税込原単価2, 1, ref ModH1210MH_Main.gdecBudumiPKIN1);
        }

        /// <summary>
        /// Works as txt素原価3_LostFocus does, for the tier intKubn with its own boxes and its rebate
        /// amount global decBudumiPKIN.
        /// </summary>
        private void sub税抜素原価_Calc(TextBox txt税抜素原価, TextBox txt税込素原価, TextBox txt税抜, TextBox txt税込, int intKubn, ref decimal decBudumiPKIN)
        {
            if ((decimal)Conversion.Val(Strings.Replace(txt税抜素原価.Text, ",", "")) != 0m)
            {
                sub原価_Calc(txt税抜素原価, txtパーセント歩積み, txt金額歩積み, txt税抜, txt税込, intKubn);
            }
            else
            {
                txt税込素原価.Text = "0.00";
                sub素原価0_Calc(intKubn);
                // Zeroing through the ref parameter writes the caller's global at once. When the
                // base cost is nonzero, sub原価_Calc writes the same global itself, chosen by
                // intKubn, so the ref argument and intKubn must name the same tier.
                decBudumiPKIN = 0m;
                return;
            }

            if ((decimal)Conversion.Val(Strings.Replace(txt税込素原価.Text, ",", "")) != 0m)
            {
                return;
            }

            // This is reloaded because sub原価_Calc has just replaced mdecTAXOutData with the tier's
            // unit cost.
            ModH1210MH_Main.gobjTax.mdecTAXOutData = (decimal)Conversion.Val(Strings.Replace(txt税抜素原価.Text, ",", ""));
            if (Conversions.ToInteger(txt税区分仕入.Text) == 2)
            {
                txt税込素原価.Text = txt税抜素原価.Text;
            }
            else
            {
                ModH1210MH_Main.gobjTax.mintTAX = Convert.ToInt32(ModH1210MH_Main.gdecTax);
                ModH1210MH_Main.gobjTax.mintInType = ModH1210MH_Main.gintHasuu;
                ModH1210MH_Main.gobjTax.mintInKeta = 2;
                ModH1210MH_Main.gobjTax.subTAXIN();
                txt税込素原価.Text = Strings.Format(ModH1210MH_Main.gobjTax.mdecTAXInData, "#,##0.00");
            }
        }

        /// <summary>
        /// Handles the tax-included base cost of the first tier. This direction works back to the
        /// pre-tax base cost first, then rebuilds the unit costs from it.
        /// </summary>
        private void txt税込素原価1_LostFocus(object sender, System.EventArgs e)
        {
            sub税込素原価_Calc(txt税込素原価1, txt税抜素原価1, txt税抜原単価1, txt税込原単価1, 0, ref ModH1210MH_Main.gdecBudumiPKIN);
        }

        private void txt税込素原価2_LostFocus(object sender, System.EventArgs e)
        {
            sub税込素原価_Calc(txt税込素原価2, txt税抜素原価2, txt税抜原単価2, txt税込原単価2, 1, ref ModH1210MH_Main.gdecBudumiPKIN1);
        }

        private void txt税込素原価3_LostFocus(object sender, System.EventArgs e)
        {
            sub税込素原価_Calc(txt税込素原価3, txt税抜素原価3, txt税抜原単価3, txt税込原単価3, 2, ref ModH1210MH_Main.gdecBudumiPKIN2);
        }

        /// <summary>
        /// Works as txt税込特売素原価_LostFocus does, for the tier intKubn with its own boxes and its
        /// rebate amount global decBudumiPKIN.
        /// </summary>
        private void sub税込素原価_Calc(TextBox txt税込素原価, TextBox txt税抜素原価, TextBox txt税抜, TextBox txt税込, int intKubn, ref decimal decBudumiPKIN)
        {
            // The tax-included figure is loaded into gobjTax before the zero test, so it is set
            // even when the clearing path returns.
            ModH1210MH_Main.gobjTax.mdecTAXInData = (decimal)Conversion.Val(Strings.Replace(txt税込素原価.Text, ",", ""));
            if ((decimal)Conversion.Val(Strings.Replace(txt税込素原価.Text, ",", "")) == 0m)
            {
                txt税抜素原価.Text = "0.00";
                sub素原価0_Calc(intKubn);
                decBudumiPKIN = 0m;
                return;
            }

            // A pre-tax base cost that is already present wins. The method returns without
            // deriving it and without calling sub原価_Calc, so the unit costs stay as they were.
            if ((decimal)Conversion.Val(Strings.Replace(txt税抜素原価.Text, ",", "")) != 0m)
            {
                return;
            }

            if (Conversions.ToInteger(txt税区分仕入.Text) == 2)
            {
                txt税抜素原価.Text = txt税込素原価.Text;
            }
            else
            {
                ModH1210MH_Main.gobjTax.mintTAX = Convert.ToInt32(ModH1210MH_Main.gdecTax);
                ModH1210MH_Main.gobjTax.mintInType = ModH1210MH_Main.gintHasuu;
                ModH1210MH_Main.gobjTax.mintInKeta = 2;
                // With mdecTAXInData loaded above, subTAXOut is called and the pre-tax base cost
                // is read back from mdecTAXOutData to 2 places.
                ModH1210MH_Main.gobjTax.subTAXOut();
                txt税抜素原価.Text = Strings.Format(ModH1210MH_Main.gobjTax.mdecTAXOutData, "#,##0.00");
            }

            // The unit costs are rebuilt only after the derived pre-tax base cost is in its box,
            // since sub原価_Calc reads that box's text.
            sub原価_Calc(txt税抜素原価, txtパーセント歩積み, txt金額歩積み, txt税抜, txt税込, intKubn);
        }

        /// <summary>
        /// Flag 0: no rebate, so the percentage and amount go to 0 and are locked; 1: they can be
        /// entered. The costs of every tier are then rebuilt.
        /// </summary>
        private void txt歩積みフラグ_LostFocus(object sender, System.EventArgs e)
        {
            // The flag is applied before the rebuild, so a flag of 0 has already zeroed both
            // rebate boxes by the time sub原価_Calc reads them.
            sub歩積み_Set();
            sub原価_ReCalc();
        }

        private void sub歩積み_Set()
        {
            // Val makes any nonzero number, such as "2", count as a rebate, and an empty box count
            // as none.
            bool bln歩積み = Conversion.Val(txt歩積みフラグ.Text) != 0;
            if (!bln歩積み)
            {
                // Only the no-rebate case rewrites the boxes; turning the flag on leaves whatever
                // figures they hold.
                txtパーセント歩積み.Text = "0";
                txt金額歩積み.Text = "0";
            }
            txtパーセント歩積み.Enabled = bln歩積み;
            txt金額歩積み.Enabled = bln歩積み;
            lbl歩積みフラグコメント.Text = bln歩積み ? "1:歩積みあり" : "0:歩積みなし";
        }

        /// <summary>
        /// Either rebate figure changes the unit cost of each tier, so each of these boxes rebuilds
        /// all tiers.
        /// </summary>
        private void txtパーセント歩積み_LostFocus(object sender, System.EventArgs e)
        {
            sub原価_ReCalc();
        }

        private void txt金額歩積み_LostFocus(object sender, System.EventArgs e)
        {
            sub原価_ReCalc();
        }

        /// <summary>
        /// Rebuilds through sub原価_Calc the costs of every tier whose base cost is not zero.
        /// </summary>
        private void sub原価_ReCalc()
        {
            // The three arrays are indexed by tier, matching intKubn in sub原価_Calc and
            // sub素原価0_Calc: 0–2 are the numbered tiers and 3 is the special one.
            TextBox[] txt素原価 = { txt税抜素原価1, txt税抜素原価2, txt税抜素原価3, txt税抜特素原価 };
            TextBox[] txt税抜 = { txt税抜原単価1, txt税抜原単価2, txt税抜原単価3, txt税抜特原価 };
            TextBox[] txt税込 = { txt税込原単価1, txt税込原単価2, txt税込原単価3, txt税込特原価 };
            for (int intKubn = 0; intKubn <= 3; intKubn++)
            {
                // A tier whose base cost reads as zero is skipped and keeps its current unit
                // costs. For example, with only the first and special tiers filled, only indexes 0
                // and 3 are rebuilt.
                if ((decimal)Conversion.Val(Strings.Replace(txt素原価[intKubn].Text, ",", "")) != 0m)
                {
                    sub原価_Calc(txt素原価[intKubn], txtパーセント歩積み, txt金額歩積み, txt税抜[intKubn], txt税込[intKubn], intKubn);
                }
            }
        }

        /// <summary>
        /// Handles the tax-included base cost of the special tier (index 3), whose rebate amount
        /// lives in gdecBudumiTPKIN. The steps match sub税込素原価_Calc.
        /// </summary>
        private void txt税込特売素原価_LostFocus(object sender, System.EventArgs e)
        {
            ModH1210MH_Main.gobjTax.mdecTAXInData = (decimal)Conversion.Val(Strings.Replace(txt税込特素原価.Text, ",", ""));
            if ((decimal)Conversion.Val(Strings.Replace(txt税込特素原価.Text, ",", "")) == 0m)
            {
                txt税抜特素原価.Text = "0.00";
                sub素原価0_Calc(3);
                ModH1210MH_Main.gdecBudumiTPKIN = 0m;
                return;
            }

            // As in the numbered tiers, a pre-tax base cost already present is kept, and the unit
            // costs are left unchanged.
            if ((decimal)Conversion.Val(Strings.Replace(txt税抜特素原価.Text, ",", "")) != 0m)
            {
                return;
            }

            // The purchase tax class drives this direction, as it does the pre-tax handlers.
            if (Conversions.ToInteger(txt税区分仕入.Text) == 2)
            {
                txt税抜特素原価.Text = txt税込特素原価.Text;
            }
            else
            {
                ModH1210MH_Main.gobjTax.mintTAX = Convert.ToInt32(ModH1210MH_Main.gdecTax);
                ModH1210MH_Main.gobjTax.mintInType = ModH1210MH_Main.gintHasuu;
                ModH1210MH_Main.gobjTax.mintInKeta = 2;
                ModH1210MH_Main.gobjTax.subTAXOut();
                txt税抜特素原価.Text = Strings.Format(ModH1210MH_Main.gobjTax.mdecTAXOutData, "#,##0.00");
            }


            // 原価計算
            sub原価_Calc(txt税抜特素原価, txtパーセント歩積み, txt金額歩積み, txt税抜特原価, txt税込特原価, 3);
        }

        /// <summary>
        /// Handles the pre-tax base cost of the special tier, following the steps of sub税抜素原価_Calc
        /// for index 3.
        /// </summary>
        private void txt税抜特素原価_LostFocus(object sender, System.EventArgs e)
        {
            if ((decimal)Conversion.Val(Strings.Replace(txt税抜特素原価.Text, ",", "")) != 0m)
            {
                sub原価_Calc(txt税抜特素原価, txtパーセント歩積み, txt金額歩積み, txt税抜特原価, txt税込特原価, 3);
            }
            else
            {
                txt税込特素原価.Text = "0.00";
                sub素原価0_Calc(3);
                ModH1210MH_Main.gdecBudumiTPKIN = 0m;
                return;
            }

            if ((decimal)Conversion.Val(Strings.Replace(txt税込特素原価.Text, ",", "")) != 0m)
            {
                return;
            }

            // This is reloaded because sub原価_Calc has left the special tier's unit cost in
            // mdecTAXOutData.
            ModH1210MH_Main.gobjTax.mdecTAXOutData = (decimal)Conversion.Val(Strings.Replace(txt税抜特素原価.Text, ",", ""));
            if (Conversions.ToInteger(txt税区分仕入.Text) == 2)
            {
                txt税込特素原価.Text = txt税抜特素原価.Text;
            }
            else
            {
                ModH1210MH_Main.gobjTax.mintTAX = Convert.ToInt32(ModH1210MH_Main.gdecTax);
                ModH1210MH_Main.gobjTax.mintInType = ModH1210MH_Main.gintHasuu;
                ModH1210MH_Main.gobjTax.mintInKeta = 2;
                ModH1210MH_Main.gobjTax.subTAXIN();
                txt税込特素原価.Text = Strings.Format(ModH1210MH_Main.gobjTax.mdecTAXInData, "#,##0.00");
            }
        }

        /// <summary>
        /// Turns a pre-tax base cost into the tier's pre-tax and tax-included unit costs.
        /// gobjBudumi takes the base cost and the rebate percentage. The amount by which its result
        /// exceeds the base is kept as the tier's rebate amount, and the fixed rebate amount is
        /// added on top. For example, if subBUDUMIIN returns 1,030 for a base of 1,000 and the
        /// amount box holds 50, the rebate amount becomes 30 and the pre-tax unit cost "1,080.00".
        /// The rebate box parameters shadow the form fields of the same names, and each caller here
        /// passes those fields.
        /// </summary>
        private void sub原価_Calc(TextBox txt素原価, TextBox txtパーセント歩積み, TextBox txt金額歩積み, 
            TextBox txt税抜, TextBox txt税込, int intKubn)
        {
            decimal decSum;

            var withBlock = ModH1210MH_Main.gobjSName;
            withBlock.mudtSNAME[0].mintKAISYA = ModH1210MH_Main.gintIni会社;
            withBlock.mudtSNAME[0].mintMAIN = 999;
            withBlock.mudtSNAME[0].mlngSUB = 393;
            ModH1210MH_Main.gobjBudumi.mdecBUDUMIOutData = (decimal)Conversion.Val(Strings.Replace(txt素原価.Text, ",", ""));
            // The percentage box goes through Conversions.ToDecimal, so it must hold a number;
            // sub歩積み_Set keeps it at "0" when the flag is off.
            ModH1210MH_Main.gobjBudumi.mdecBUDUMIP = Conversions.ToDecimal(txtパーセント歩積み.Text);
            ModH1210MH_Main.gobjBudumi.mintInType = 0;
            ModH1210MH_Main.gobjBudumi.mintInKeta = 0;
            ModH1210MH_Main.gobjBudumi.subBUDUMIIN();
            // The rebate amount goes to the global picked by intKubn. An index outside 0–3 changes
            // none of them but still fills the unit cost boxes.
            if (intKubn == 0)
            {
                ModH1210MH_Main.gdecBudumiPKIN = ModH1210MH_Main.gobjBudumi.mdecBUDUMIInData - (decimal)Conversion.Val(Strings.Replace(txt素原価.Text, ",", ""));
            }
            else if (intKubn == 1)
            {
                ModH1210MH_Main.gdecBudumiPKIN1 = ModH1210MH_Main.gobjBudumi.mdecBUDUMIInData - (decimal)Conversion.Val(Strings.Replace(txt素原価.Text, ",", ""));
            }
            else if (intKubn == 2)
            {
                ModH1210MH_Main.gdecBudumiPKIN2 = ModH1210MH_Main.gobjBudumi.mdecBUDUMIInData - (decimal)Conversion.Val(Strings.Replace(txt素原価.Text, ",", ""));
            }
            else if (intKubn == 3)
            {
                ModH1210MH_Main.gdecBudumiTPKIN = ModH1210MH_Main.gobjBudumi.mdecBUDUMIInData - (decimal)Conversion.Val(Strings.Replace(txt素原価.Text, ",", ""));
            }

            // The amount box is taken as a whole number through Conversions.ToInteger, while the
            // gobjBudumi result keeps its decimals.
            decSum = ModH1210MH_Main.gobjBudumi.mdecBUDUMIInData + Conversions.ToInteger(txt金額歩積み.Text);
            txt税抜.Text = Strings.Format(decSum, "#,##0.00");
            // The formatted text is parsed back, so the tax step starts from the unit cost as
            // displayed, rounded to 2 places.
            ModH1210MH_Main.gobjTax.mdecTAXOutData = (decimal)Conversion.Val(Strings.Replace(txt税抜.Text, ",", ""));
            if (Conversions.ToInteger(txt税区分仕入.Text) == 2)
            {
                txt税込.Text = txt税抜.Text;
            }
            else
            {
                ModH1210MH_Main.gobjTax.mintTAX = Convert.ToInt32(ModH1210MH_Main.gdecTax);
                ModH1210MH_Main.gobjTax.mintInType = ModH1210MH_Main.gintHasuu;
                ModH1210MH_Main.gobjTax.mintInKeta = 2;
                ModH1210MH_Main.gobjTax.subTAXIN();
                txt税込.Text = Strings.Format(ModH1210MH_Main.gobjTax.mdecTAXInData, "#,##0.00");
            }
        }

        /// <summary>
        /// Zeroes both unit cost boxes of one tier, indexed as in sub原価_ReCalc; any other index
        /// changes nothing.
        /// </summary>
        private void sub素原価0_Calc(int intKubn)
        {
            switch (intKubn)
            {
                case 0:
                    {
                        txt税抜原単価1.Text = "0.00";
                        txt税込原単価1.Text = "0.00";
                        break;
                    }

                case 1:
                    {
                        txt税抜原単価2.Text = "0.00";
                        txt税込原単価2.Text = "0.00";
                        break;
                    }

                case 2:
                    {
                        txt税抜原単価3.Text = "0.00";
                        txt税込原単価3.Text = "0.00";
                        break;
                    }

                case 3:
                    {
                        txt税抜特原価.Text = "0.00";
                        txt税込特原価.Text = "0.00";
                        break;
                    }
            }
        }

        /// <summary>
        /// Returns the parent maker code of intMaker. When the maker master check fails, the quick
        /// maker dialog opens with the maker preset. The code chosen there is returned, or 0 if the
        /// dialog closes without a choice. mblnChk_Cancel is raised before the dialog, as in the
        /// Home-key product pick.
        /// </summary>
        private int FncMaker_Oyacd_Get(int intMaker)
        {
            int intOyaCd = 0;

            // メーカー
            var withBlock = ModH1210MH_Main.gobjMaker;
            withBlock.mintKaisya = ModH1210MH_Main.gintIni会社;
            withBlock.mintCd = intMaker;
            if (withBlock.fncMaker_OYACD_Check())
            {
                intOyaCd = withBlock.mintOyaCd;
            }
            else
            {
                // 親メーカー無し入力
                mblnChk_Cancel = true;
                ModH1210MH_Main.gobjMaker_Quick.gintInMaker = intMaker;
                ModH1210MH_Main.gobjMaker_Quick.ShowDialog();

                if (ModH1210MH_Main.gobjMaker_Quick.gblnOutFlag)
                {
                    intOyaCd = ModH1210MH_Main.gobjMaker_Quick.gintOutMaker;
                }
                else
                {
                    intOyaCd = 0;
                }
            }

            return intOyaCd;
        }

        /// <summary>
        /// Pressing Home on the code cell opens the single-pick product search for this company and
        /// store. A picked code then goes through the same checks as a typed code in CellValidated.
        /// Most paths set gintNextCell, which the next CellEnter on 行 uses to place focus: the
        /// current column after any other key or a cancelled pick, and two columns on after a good
        /// pick.
        /// </summary>
        private void Mrsセット物一覧_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            int intCurrR;
            int intCurrC;
            long lngJAN;

            var Mrs = this.Mrsセット物一覧;
            intCurrR = Mrs.CurrentRow.Index;
            intCurrC = Mrs.CurrentCell.CellIndex;

            if (e.KeyCode == Keys.Home)
            {
                if (Mrs.CurrentCell.Name == "商品コード")
                {
                    frmSYOHN_SELECT.mFrmSYOHN_SELECT frmSyohnSelect = new frmSYOHN_SELECT.mFrmSYOHN_SELECT();
                    frmSyohnSelect.mintInKaisya = ModH1210MH_Main.gintIni会社;
                    // The store box is read with Val and rounded, so an empty box passes store 0.
                    frmSyohnSelect.mintInTENPO = (int)Math.Round(Conversion.Val(this.txt店舗.Text));
                    frmSyohnSelect.mintSyohnTenpoLock = ModH1210MH_Main.gintSyohnTenpoLock;
                    // mblnChk_Cancel is raised before the modal dialog, as in FncMaker_Oyacd_Get,
                    // so that the focus-loss check that the dialog causes on this form is skipped
                    // once.
                    this.mbln有効[0] = true;
                    frmSyohnSelect.CommDB = ModH1210MH_Main.gobjCommDB;
                    mblnChk_Cancel = true;
                    frmSyohnSelect.mblnMultiSelect = false;
                    frmSyohnSelect.ShowDialog();
                    if (frmSyohnSelect.mblnOutFlag)
                    {
                        Mrs.CurrentCell.Value = Strings.Format(frmSyohnSelect.mudtOutSYOHN[0].lngCD, "#0");
                        frmSyohnSelect = null;
                        // The value just written is read back as a number. A pick that yields code
                        // 0 runs no checks and leaves gintNextCell as it was.
                        lngJAN = (long)Math.Round(Conversion.Val(Mrs.CurrentCell.Value));
                        if (lngJAN != 0L)
                        {
                            intCurrR = Mrs.CurrentRow.Index;

                            // The checks run in this order: not the product itself, a valid code
                            // for gobjJAN管理, no duplicate on another live row, then a master
                            // lookup that fills the row. Each failure has already shown its
                            // message; the cell is reset to "0" and gintNextRow brings focus back
                            // to this row's code cell.
                            if (FncJAN_My_Check(lngJAN))
                            {
                                if (FncJAN_Check(lngJAN))
                                {
                                    if (FncSYOHN_Mrs_Check(lngJAN, intCurrR))
                                    {
                                        if (FncSYOHN_Get(lngJAN, intCurrR))
                                        {
                                            // Recording the code for the row lets FncSYOHN_Get
                                            // skip the lookup when the same code is validated
                                            // again, so the quantity and prices just filled are
                                            // not reset.
                                            ModH1210MH_Main.glngSetJan[intCurrR] = lngJAN;
                                            // After a pick succeeds, focus skips two cells to the
                                            // right of the code, past the name to 数量, when the
                                            // 行 cell is next entered.
                                            ModH1210MH_Main.gintNextCell = intCurrC + 2;
                                        }
                                        else
                                        {
                                            Mrs.CurrentCell.Value = "0";
                                            ModH1210MH_Main.gintNextRow = intCurrR;
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        Mrs.CurrentCell.Value = "0";
                                        ModH1210MH_Main.gintNextRow = intCurrR;
                                        return;
                                    }
                                }
                                else
                                {
                                    Mrs.CurrentCell.Value = "0";
                                    ModH1210MH_Main.gintNextRow = intCurrR;
                                    return;
                                }
                            }
                            else
                            {
                                Mrs.CurrentCell.Value = "0";
                                ModH1210MH_Main.gintNextRow = intCurrR;
                                return;
                            }
                        }
                    }
                    else
                    {
                        frmSyohnSelect = null;
                        ModH1210MH_Main.gintNextCell = intCurrC;
                    }
                }
                else
                {
                    ModH1210MH_Main.gintNextCell = intCurrC;
                }
            }
            else
            {
                ModH1210MH_Main.gintNextCell = intCurrC;
            }
        }

        /// <summary>
        /// A click on 削除 only checks the box in its editor: moving to the row's code cell commits it,
        /// so that CellValidated runs for 削除 at once.
        /// </summary>
        private void Mrsセット物一覧_MouseClick(object sender, MouseEventArgs e)
        {
            var Mrs = this.Mrsセット物一覧;
            if (Mrs.CurrentCell != null && Mrs.CurrentCell.Name == "削除")
            {
                Mrs.CurrentCellPosition = new CellPosition(Mrs.CurrentRow.Index, "商品コード");
            }
        }

        /// <summary>
        /// Runs after a cell is committed. A code runs the check chain, the quantity and both unit
        /// prices refresh the totals, and 削除 decides where focus goes next and whether the row may
        /// come back.
        /// </summary>
        private void Mrsセット物一覧_CellValidated(Object sender, CellEventArgs e)
        {
            long lngJAN;
            int intCurrR;

            var Mrs = this.Mrsセット物一覧;
            switch (e.CellName)
            {
                case "商品コード":
                    {
                        // A code reading as 0, such as an empty cell, is not checked and leaves
                        // the row's other cells alone.
                        lngJAN = (long)Math.Round(Conversion.Val(Mrs.CurrentCell.Value));
                        if (lngJAN != 0L)
                        {
                            intCurrR = Mrs.CurrentRow.Index;
                            // This is the same chain as the Home-key pick, without the column
                            // jump.
                            if (FncJAN_My_Check(lngJAN))
                            {
                                if (FncJAN_Check(lngJAN))
                                {
                                    if (FncSYOHN_Mrs_Check(lngJAN, intCurrR))
                                    {
                                        if (FncSYOHN_Get(lngJAN, intCurrR))
                                        {
                                            ModH1210MH_Main.glngSetJan[intCurrR] = lngJAN;
                                        }
                                        else
                                        {
                                            Mrs.CurrentCell.Value = "0";
                                            ModH1210MH_Main.gintNextRow = intCurrR;
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        Mrs.CurrentCell.Value = "0";
                                        ModH1210MH_Main.gintNextRow = intCurrR;
                                        return;
                                    }
                                }
                                else
                                {
                                    Mrs.CurrentCell.Value = "0";
                                    ModH1210MH_Main.gintNextRow = intCurrR;
                                    return;
                                }
                            }
                            else
                            {
                                Mrs.CurrentCell.Value = "0";
                                ModH1210MH_Main.gintNextRow = intCurrR;
                                return;
                            }
                        }
                        break;
                    }

                case "数量":
                    {
                        SubMrs計算();
                        break;
                    }

                case "原単価":
                    {
                        SubMrs計算();
                        break;
                    }

                case "売単価":
                    {
                        SubMrs計算();
                        break;
                    }

                case "削除":
                    {
                        // The code is read from the validated row by index, while the row tests
                        // below use the current row.
                        lngJAN = Conversions.ToLong(Mrsセット物一覧[e.RowIndex, "商品コード"].Value);

                        intCurrR = Mrs.CurrentRow.Index;

                        if (lngJAN != 0L)
                        {
                            // On the last row, a new row is appended, with AllowUserToAddRows
                            // switched on just for the RowCount change. Its 行 number is one-based:
                            // a current row at index 4 grows RowCount from 5 to 6, and the new row
                            // at index 5 shows "6". Focus then goes to its code cell.
                            if (Mrs.CurrentRow.Index >= (Mrs.RowCount - 1))
                            {
                                Mrs.AllowUserToAddRows = true;
                                Mrs.RowCount = (Mrs.RowCount + 1);
                                Mrs.AllowUserToAddRows = false;
                                Mrsセット物一覧[Mrs.CurrentRow.Index + 1, "行"].Value = Strings.Format((Mrs.CurrentRow.Index + 1) + 1, "#0");
                                ModH1210MH_Main.gintNextRow = Mrs.CurrentRow.Index + 1;
                            }
                            else
                            {
                                // Toggling 削除 on a row that holds a code rechecks for duplicates.
                                // If another live row already has the same code, the box is forced
                                // back to checked, so the row is not restored beside a live
                                // duplicate.
                                if (FncSYOHN_Mrs_Check(lngJAN, intCurrR))
                                {
                                    ModH1210MH_Main.gintNextRow = -1;
                                }
                                else
                                {
                                    Mrsセット物一覧[e.RowIndex, "削除"].Value = true;
                                }
                            }
                        }
                        else
                        {
                            // For an empty code, the following row's 行 number is written, and
                            // focus returns to this row's code cell.
                            if (Mrs.CurrentRow.Index < (Mrs.RowCount - 1))
                            {
                                Mrsセット物一覧[Mrs.CurrentRow.Index + 1, "行"].Value = Strings.Format((Mrs.CurrentRow.Index + 1) + 1, "#0");
                            }

                            ModH1210MH_Main.gintNextRow = Mrs.CurrentRow.Index;
                        }

                        // Totals are rebuilt after each 削除 change, as a deleted row drops out of
                        // the sums.
                        SubMrs計算();
                        break;
                    }
            }
        }

        /// <summary>
        /// Carries out the focus moves set up by the other handlers. gintNextRow is cleared after
        /// each cell entry, so a row redirect happens once. gintNextCell is not cleared here and
        /// applies whenever 行 is entered until another handler changes it.
        /// </summary>
        private void Mrsセット物一覧_CellEnter(Object sender, CellEventArgs e)
        {
            var Mrs = this.Mrsセット物一覧;
            switch (e.CellName)
            {
                case "行":
                    {
                        if (ModH1210MH_Main.gintNextCell != -1)
                        {
                            Mrs.CurrentCellPosition = new CellPosition(Mrs.CurrentRow.Index, ModH1210MH_Main.gintNextCell);
                        }

                        break;
                    }

                case "商品コード":
                    {
                        if (ModH1210MH_Main.gintNextRow != -1)
                        {
                            Mrs.CurrentCellPosition = new CellPosition(ModH1210MH_Main.gintNextRow, "商品コード");
                        }

                        break;
                    }

                // Entering 数量 while a row is pending, after a rejected code, sends focus back to
                // that row's code cell.
                case "数量":
                    {
                        if (ModH1210MH_Main.gintNextRow != -1)
                        {
                            Mrs.CurrentCellPosition = new CellPosition(ModH1210MH_Main.gintNextRow, "商品コード");
                        }

                        break;
                    }
            }

            ModH1210MH_Main.gintNextRow = -1;
        }

        private bool FncJAN_My_Check(long lngJAN)
        {
            bool blnInputFlag = true;

            // A set may not include itself, so a code equal to the product being edited is
            // rejected. The product box is read with Val, so an empty box (a new product whose
            // code is not typed yet) matches no component.
            if (lngJAN == (long)Math.Round(Conversion.Val(txt商品.Text)))
            {
                // The message is the text fetched for keys 110 and 0, then the code padded with a
                // space on each side.
                ModH1210MH_Main.gobjCommDB.FncGET_MSG(110, 0);
                Interaction.MsgBox(ModH1210MH_Main.gobjCommDB.mstrMsg_1 + Strings.Format(lngJAN, " #############0 ") + "自分自身です。", MsgBoxStyle.OkOnly, "エラー");
                blnInputFlag = false;
            }

            return blnInputFlag;
        }

        private bool FncJAN_Check(long lngJAN)
        {
            bool blnInputFlag = true;

            // Code validity is decided by gobjJAN管理. On failure, the message for keys 110 and 34
            // places the padded code between its two parts.
            ModH1210MH_Main.gobjJAN管理.mlngInJAN = lngJAN;
            if (!ModH1210MH_Main.gobjJAN管理.fncＪＡＮ_Chk())
            {
                ModH1210MH_Main.gobjCommDB.FncGET_MSG(110, 34);
                Interaction.MsgBox(ModH1210MH_Main.gobjCommDB.mstrMsg_1 + Strings.Format(lngJAN, " #############0 ") + ModH1210MH_Main.gobjCommDB.mstrMsg_2, MsgBoxStyle.OkOnly, "エラー");
                blnInputFlag = false;
            }

            return blnInputFlag;
        }

        // サブ商品として登録されていないか確認
        private bool FncSYOHN_Mrs_Check(long lngJAN, int intCurrR)
        {
            bool blnInputFlag = true;

            // 重複チェック
            // レコード数
            var Mrs = this.Mrsセット物一覧;
            // Every row except intCurrR is scanned. Rows whose code reads as 0, or that are marked
            // 削除, are ignored, and the first match stops the scan. For example, a code held only
            // by a deleted row does not block entering it on another row.
            int intLast = Mrs.RowCount - 1;
            for (var intCnt = 0; intCnt <= intLast; intCnt++)
            {
                if (intCnt != intCurrR)
                {
                    long lngRtn = (long)Math.Round(Conversion.Val(Mrsセット物一覧[intCnt, "商品コード"].Value));
                    if (lngRtn != 0L && !Conversions.ToBoolean(Mrsセット物一覧[intCnt, "削除"].Value) && lngJAN == lngRtn)
                    {
                        ModH1210MH_Main.gobjCommDB.FncGET_MSG(110, 85);
                        Interaction.MsgBox(ModH1210MH_Main.gobjCommDB.mstrMsg_1 + Strings.Format(lngJAN, " #############0 ") + ModH1210MH_Main.gobjCommDB.mstrMsg_2, MsgBoxStyle.OkOnly, "エラー");
                        blnInputFlag = false;
                        break;
                    }
                }
            }

            return blnInputFlag;
        }

        private bool FncSYOHN_Get(long lngJAN, int intCurrR)
        {
            bool blnInputFlag = true;

            // 商品マスター取得
            var objSyohn = new clsSYOHN.mclsSYOHN();
            // When the code equals the one recorded for the row in glngSetJan, nothing is looked
            // up and true is returned, leaving the row's name, quantity and prices as they are.
            // Otherwise the product is read for this company and store. A product whose
            // mintDELDATE is nonzero, or one that is not found, is rejected with a message, and
            // the current cell is reset to "0".
            if (lngJAN != ModH1210MH_Main.glngSetJan[intCurrR])
            {
                objSyohn.mcnnMate = ModH1210MH_Main.gobjCommDB.mcnnMate;
                objSyohn.mobjcommDB = ModH1210MH_Main.gobjCommDB;

                objSyohn.sub商品_Clear_All();
                objSyohn.mudtSYOHN[0].mintKAISYA = ModH1210MH_Main.gintIni会社;
                objSyohn.mudtSYOHN[0].mintTENPO = (int)Math.Round(Conversion.Val(txt店舗.Text));
                objSyohn.mudtSYOHN[0].mlngCD = lngJAN;
                if (objSyohn.fnc商品_get())
                {
                    if (objSyohn.mudtSYOHN[0].mintDELDATE != 0)
                    {
                        ModH1210MH_Main.gobjCommDB.FncGET_MSG(110, 79);
                        Interaction.MsgBox(ModH1210MH_Main.gobjCommDB.mstrMsg_1 + Strings.Format(objSyohn.mudtSYOHN[0].mlngCD, " #############0 ") + ModH1210MH_Main.gobjCommDB.mstrMsg_2, MsgBoxStyle.OkOnly, "エラー");
                        Mrsセット物一覧.CurrentCell.Value = "0";
                        blnInputFlag = false;
                    }
                    else
                    {
                        Mrsセット物一覧[intCurrR, "商品名称"].Value = objSyohn.mudtSYOHN[0].mstrNM;
                        // A newly picked product always starts at quantity 1 with its master cost
                        // and selling unit prices. The totals are refreshed separately through
                        // SubMrs計算.
                        Mrsセット物一覧[intCurrR, "数量"].Value = 1;
                        Mrsセット物一覧[intCurrR, "原単価"].Value = objSyohn.mudtSYOHN[0].mdecDKINS;
                        Mrsセット物一覧[intCurrR, "売単価"].Value = objSyohn.mudtSYOHN[0].mdecUKINS;
                    }
                }
                else
                {
                    ModH1210MH_Main.gobjCommDB.FncGET_MSG(110, 86);
                    Interaction.MsgBox(ModH1210MH_Main.gobjCommDB.mstrMsg_1 + Strings.Format(objSyohn.mudtSYOHN[0].mlngCD, " #############0 ") + ModH1210MH_Main.gobjCommDB.mstrMsg_2, MsgBoxStyle.OkOnly, "エラー");
                    Mrsセット物一覧.CurrentCell.Value = "0";
                    blnInputFlag = false;
                }
            }

            objSyohn = null;
            return blnInputFlag;
        }

        /// <summary>
        /// Recomputes the set totals over rows not marked 削除 and compares them with the product's
        /// own first-tier tax-included cost and price. For example, rows of quantity 2 at cost 100
        /// and price 150, and quantity 1 at 50 and 80, give quantity 3, cost 250.00 and price 380.
        /// Against an own cost of 240, the cost difference is 10.00. The method also rebuilds
        /// glngSetJan from the grid.
        /// </summary>
        private void SubMrs計算()
        {
            decimal dec数量計, dec原価計, dec売価計, dec商品原価, dec商品売価;
            dec数量計 = default;
            dec原価計 = default;
            dec売価計 = default;

            // In Strings.Format, a backslash makes the next character literal, so the C# text
            // "\\\\" puts one backslash before the figure, as in \1,234.00.
            lbl商品原価.Text = Strings.Format(Conversions.ToDecimal(txt税込原単価1.Text), "\\\\#,##0.00");
            lbl商品売価.Text = Strings.Format(Conversions.ToDecimal(txt税込売単価1.Text), "\\\\#,##0");
            // The label text, less its leading backslash, is parsed back to get the product's own
            // cost, so the differences below compare against the same rounded values that are displayed.
            dec商品原価 = Conversions.ToDecimal(lbl商品原価.Text.TrimStart('\\'));
            dec商品売価 = Conversions.ToDecimal(lbl商品売価.Text.TrimStart('\\'));
            txt数量計.Text = "0";
            txt原価計.Text = "0";
            txt売価計.Text = "0";

            // glngSetJan is rebuilt with one entry per row, deleted rows included, so its index
            // matches the row index that FncSYOHN_Get uses; a grid with no rows leaves it empty.
            ModH1210MH_Main.glngSetJan = new long[0];
            // レコード数
            var Mrs = this.Mrsセット物一覧;
            int intLast = Mrs.RowCount - 1;
            for (var intCnt = 0; intCnt <= intLast; intCnt++)
            {
                Array.Resize(ref ModH1210MH_Main.glngSetJan, intCnt + 1);
                ModH1210MH_Main.glngSetJan[intCnt] = Conversions.ToLong(Mrs[intCnt, "商品コード"].Value);
                if (!Conversions.ToBoolean(Mrs[intCnt, "削除"].Value))
                {
                    dec数量計 = dec数量計 + Conversions.ToDecimal(Mrs[intCnt, "数量"].Value);
                    // Quantities are summed as they are, while the cost and price totals multiply
                    // each row's unit price by its quantity.
                    dec原価計 = dec原価計 + Conversions.ToDecimal(Mrs[intCnt, "原単価"].Value) * Conversions.ToDecimal(Mrs[intCnt, "数量"].Value);
                    dec売価計 = dec売価計 + Conversions.ToDecimal(Mrs[intCnt, "売単価"].Value) * Conversions.ToDecimal(Mrs[intCnt, "数量"].Value);
                }
            }

            txt数量計.Text = Strings.Format(dec数量計, "#,##0");
            txt原価計.Text = Strings.Format(dec原価計, "\\\\#,##0.00");
            // The price total and price difference are shown without decimals, and the cost ones
            // with two.
            txt売価計.Text = Strings.Format(dec売価計, "\\\\#,##0");
            lbl原価差.Text = Strings.Format(dec原価計 - dec商品原価, "\\\\#,##0.00");
            lbl売価差.Text = Strings.Format(dec売価計 - dec商品売価, "\\\\#,##0");
        }

        /// <summary>
        /// A typed price may carry thousands separators.
        /// </summary>
        private void Mrs売価_CellParsing(object sender, CellParsingEventArgs e)
        {
            if (e.CellName == "税抜売単価")
            {
                // The commas are removed and Val reads the rest, so "1,200" becomes 1200 and text
                // Val cannot read becomes 0. ParsingApplied makes the grid take this value as it
                // is.
                e.Value = (decimal)Conversion.Val(Strings.Replace(Conversions.ToString(e.Value), ",", ""));
                e.ParsingApplied = true;
            }
        }

        /// <summary>
        /// The store's tax-included price follows its tax-excluded one, by the sales tax class.
        /// </summary>
        private void Mrs売価_CellValidated(object sender, CellEventArgs e)
        {
            if (e.CellName != "税抜売単価")
            {
                return;
            }
            decimal dec税抜 = Conversions.ToDecimal(Mrs売価[e.RowIndex, "税抜売単価"].Value);
            // With sales tax class 2, the tax-included price equals the tax-excluded one.
            if (Conversions.ToInteger(txt税区分売上.Text) == 2)
            {
                Mrs売価[e.RowIndex, "税込売単価"].Value = dec税抜;
            }
            else
            {
                ModH1210MH_Main.gobjTax.mdecTAXOutData = dec税抜;
                ModH1210MH_Main.gobjTax.mintTAX = Convert.ToInt32(ModH1210MH_Main.gdecTax);
                ModH1210MH_Main.gobjTax.mintInType = ModH1210MH_Main.gintHasuu;
                // Prices are worked to whole units (mintInKeta 0), unlike the costs, which use 2
                // places.
                ModH1210MH_Main.gobjTax.mintInKeta = 0;
                ModH1210MH_Main.gobjTax.subTAXIN();
                Mrs売価[e.RowIndex, "税込売単価"].Value = ModH1210MH_Main.gobjTax.mdecTAXInData;
            }
        }

        private void Mrs売価_CellEnter(object sender, CellEventArgs e)
        {
            // The store column never keeps focus: entering it moves to the same row's tax-excluded
            // price.
            if (e.CellName == "店舗")
            {
                Mrs売価.CurrentCellPosition = new CellPosition(e.RowIndex, "税抜売単価");
            }
        }

        private void PicImage_Click(object sender, EventArgs e)
        {
            sub画像_Show();
        }

        /// <summary>
        /// Shows the image file named in txtGAZOU (under the program's folder unless the name is a
        /// full path); a blank name or a missing file shows nothing.
        /// </summary>
        private void sub画像_Show()
        {
            string strFile = Strings.Trim(txtGAZOU.Text);
            if (strFile != "")
            {
                // Path.Combine returns the second path when it is rooted, which is how a full path
                // in the box bypasses the program folder.
                strFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, strFile);
            }
            // The file is read fully into memory before the Bitmap is made, so the shown image
            // does not keep the file open.
            PicImage.Image = strFile == "" || !System.IO.File.Exists(strFile) ? null : new System.Drawing.Bitmap(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(strFile)));
        }

        private void txt顧客売価3_TextChanged(object sender, EventArgs e)
        {
        }
    }
}
