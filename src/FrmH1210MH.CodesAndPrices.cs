/*
 * Validates the form's code boxes and fills its price boxes as each one loses focus. The code
 * handlers parse the box with Val. They look the code up either by a name category through
 * fncGetSName or through the shared gobjMaker and gobjBumon objects. They then show the name, or
 * show the unregistered text and send focus back. They share the mblnChk_Cancel, mblnERR_On and
 * mblnEnd flags: each clears mblnERR_On on entry and leaves mblnEnd true and mblnChk_Cancel false
 * on exit. The price handlers fill a zero counterpart price through the shared gobjTax object, and
 * Check_TaxPrice and Check_BudumiPrice compare entered pairs with recalculated values and let the
 * user cancel.
 */
namespace H1210MH
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Windows.Forms;

    public partial class FrmH1210MH : Form
    {
        /// <summary>
        /// Skips every check when mblnChk_Cancel is already set or the box reports NnsErrValue, but
        /// still sets mblnEnd and clears mblnChk_Cancel. A skipped call therefore resets the flag
        /// for the next handler.
        /// </summary>
        private void txtサイズ番号_LostFocus(object sender, EventArgs e)
        {
            // Cleared first so the flag reflects only this call; it becomes true again only on the
            // unregistered path.
            this.mblnERR_On = false;
            if (!this.mblnChk_Cancel && !this.txtサイズ番号.NnsErrValue)
            {
                // Val reads the leading number and gives 0 for text with none. Math.Round rounds
                // halves to even, so "13.5" becomes 14 and "12.5" becomes 12. The checked cast
                // throws OverflowException for values outside the int range.
                int intCd = checked((int)Math.Round(Conversion.Val(this.txtサイズ番号.Text)));
                // Writes the parsed code back, so the box shows the value actually looked up; for
                // example "007" becomes "7".
                this.txtサイズ番号.Text = Strings.Format(intCd, "###0");
                string str名称 = this.fncGetSName(6, intCd);
                // An empty name counts as not found. Code 0 means no entry, so that case only
                // clears the label and raises no error.
                if (string.IsNullOrEmpty(str名称))
                {
                    if (intCd == 0)
                    {
                        this.lblサイズ名.Text = null;
                    }
                    else
                    {
                        this.lblサイズ名.Text = "サイズ番号未登録";
                        // Set before Focus so that a LostFocus handler in this file that runs
                        // while focus moves back sees it and skips its own check. This method
                        // clears it again at its end.
                        this.mblnChk_Cancel = true;
                        this.txtサイズ番号.Focus();
                        this.mblnERR_On = true;
                    }
                }
                else
                {
                    this.lblサイズ名.Text = Strings.Trim(str名称);
                }
            }
            // Reached on every path, including the skipped one.
            this.mblnEnd = true;
            this.mblnChk_Cancel = false;
        }

        /// <summary>
        /// Same flow as txtサイズ番号_LostFocus with name category 3. Its "#0" format prints an int with
        /// the same digits as "###0".
        /// </summary>
        private void txt季節番号_LostFocus(object sender, EventArgs e)
        {
            this.mblnERR_On = false;
            if (!this.mblnChk_Cancel && !this.txt季節番号.NnsErrValue)
            {
                int intCd = checked((int)Math.Round(Conversion.Val(this.txt季節番号.Text)));
                // For example, a typed "05" is written back as "5".
                this.txt季節番号.Text = Strings.Format(intCd, "#0");
                string str名称 = this.fncGetSName(3, intCd);
                if (string.IsNullOrEmpty(str名称))
                {
                    if (intCd == 0)
                    {
                        this.lbl季節名.Text = null;
                    }
                    else
                    {
                        // Focus returns to txt季節番号 only for a nonzero code that has no name.
                        this.lbl季節名.Text = "季節番号未登録";
                        this.mblnChk_Cancel = true;
                        this.txt季節番号.Focus();
                        this.mblnERR_On = true;
                    }
                }
                else
                {
                    this.lbl季節名.Text = Strings.Trim(str名称);
                }
            }
            this.mblnEnd = true;
            this.mblnChk_Cancel = false;
        }

        /// <summary>
        /// Each of these four handlers passes its own box, label, category and unregistered text to
        /// sub名称_LostFocus, so a change to that shared flow applies to all four.
        /// </summary>
        private void txtカラー番号_LostFocus(object sender, EventArgs e)
        {
            this.sub名称_LostFocus(this.txtカラー番号, this.lblカラー名, 4, "カラー番号未登録");
        }

        private void txt単位_LostFocus(object sender, EventArgs e)
        {
            this.sub名称_LostFocus(this.txt単位, this.lbl単位名, 7, "単位未登録");
        }

        private void txt酒級_LostFocus(object sender, EventArgs e)
        {
            this.sub名称_LostFocus(this.txt酒級, this.lbl酒級名, 8, "酒級未登録");
        }

        private void txt免税区分_LostFocus(object sender, EventArgs e)
        {
            this.sub名称_LostFocus(this.txt免税区分, this.lbl免税区分名, 9, "免税区分未登録");
        }

        /// <summary>
        /// Works as txtサイズ番号_LostFocus does, for the code box txt, its name label lbl, the name
        /// category intMain and the text str未登録 shown for an unregistered code.
        /// </summary>
        private void sub名称_LostFocus(NnsTextBox.NnsTextBox txt, Label lbl, int intMain, string str未登録)
        {
            this.mblnERR_On = false;
            if (!this.mblnChk_Cancel && !txt.NnsErrValue)
            {
                int intCd = checked((int)Math.Round(Conversion.Val(txt.Text)));
                txt.Text = Strings.Format(intCd, "###0");
                // intMain is the category chosen by the calling handler, for example 4 from
                // txtカラー番号_LostFocus.
                string str名称 = this.fncGetSName(intMain, intCd);
                if (string.IsNullOrEmpty(str名称))
                {
                    if (intCd == 0)
                    {
                        lbl.Text = null;
                    }
                    else
                    {
                        // The caller's text is shown, and focus goes back to the same box txt that
                        // just lost it.
                        lbl.Text = str未登録;
                        this.mblnChk_Cancel = true;
                        txt.Focus();
                        this.mblnERR_On = true;
                    }
                }
                else
                {
                    lbl.Text = Strings.Trim(str名称);
                }
            }
            this.mblnEnd = true;
            this.mblnChk_Cancel = false;
        }

        /// <summary>
        /// Only normalises the text by trimming it and uppercasing it, so " ab-12 " becomes
        /// "AB-12". It does no lookup and leaves the shared flags untouched.
        /// </summary>
        private void txt品番_LostFocus(object sender, EventArgs e)
        {
            this.txt品番.Text = Strings.UCase(Strings.Trim(this.txt品番.Text));
        }

        /// <summary>
        /// The maker's name goes into txtメーカー名, and its parent maker, kept for the save, comes
        /// from FncMaker_Oyacd_Get. An unregistered maker keeps the focus in the box.
        /// </summary>
        private void txtメーカー_LostFocus(object sender, EventArgs e)
        {
            this.mblnERR_On = false;
            if (!this.mblnChk_Cancel && !this.txtメーカー.NnsErrValue)
            {
                int intCd = checked((int)Math.Round(Conversion.Val(this.txtメーカー.Text)));
                this.txtメーカー.Text = Strings.Format(intCd, "###0");
                // gobjMaker is shared across the program, so company and code are loaded into it
                // just before fncMaker_get is called. The company is set even when the code is 0.
                ModH1210MH_Main.gobjMaker.mintKaisya = ModH1210MH_Main.gintIni会社;
                ModH1210MH_Main.gobjMaker.mintCd = intCd;
                // Code 0 skips the lookup and resets mintOyaMaker to 0, so clearing the maker
                // leaves no parent from an earlier code.
                if (intCd == 0)
                {
                    this.txtメーカー名.Text = "";
                    this.mintOyaMaker = 0;
                }
                else if (ModH1210MH_Main.gobjMaker.fncMaker_get())
                {
                    this.txtメーカー名.Text = Strings.Trim(ModH1210MH_Main.gobjMaker.mstrNm);
                    this.mintOyaMaker = this.FncMaker_Oyacd_Get(intCd);
                }
                else
                {
                    // Unlike the label-based handlers, the unregistered text goes into the
                    // txtメーカー名 box itself.
                    this.txtメーカー名.Text = "メーカー未登録";
                    this.mblnChk_Cancel = true;
                    this.txtメーカー.Focus();
                    this.mblnERR_On = true;
                }
            }
            this.mblnEnd = true;
            this.mblnChk_Cancel = false;
        }

        private void txt品番区分2_LostFocus(object sender, EventArgs e)
        {
            this.mblnERR_On = false;
            if (!this.mblnChk_Cancel && !this.txt品番区分2.NnsErrValue)
            {
                // Code 0 clears the label without reformatting the box and without looking up the
                // department.
                if (checked((int)Math.Round(Conversion.Val(this.txt品番区分2.Text))) == 0)
                {
                    this.lbl品番区分名２.Text = null;
                }
                else
                {
                    int intCd = checked((int)Math.Round(Conversion.Val(this.txt品番区分2.Text)));
                    this.txt品番区分2.Text = Strings.Format(intCd, "##0");
                    // A fresh one-element array replaces mudtBUMON on the shared gobjBumon, and
                    // element 0 receives the key fields set next.
                    ModH1210MH_Main.gobjBumon.mudtBUMON = new clsBUMON.mclsBUMON.Data[1];
                    ModH1210MH_Main.gobjBumon.mudtBUMON[0].mintKAISYA = ModH1210MH_Main.gintIni会社;
                    // The department code is read from txt部門 at this moment, so an empty txt部門
                    // gives code 0.
                    ModH1210MH_Main.gobjBumon.mudtBUMON[0].mintCD = checked((int)Math.Round(Conversion.Val(this.txt部門.Text)));
                    if (ModH1210MH_Main.gobjBumon.fnc部門_get())
                    {
                        // The department's mintHINKUBN both fills txt品番区分1 and serves as the
                        // fncGetSName category. The same code in this box can therefore resolve to
                        // different names under different departments.
                        int int品番区分1 = ModH1210MH_Main.gobjBumon.mudtBUMON[0].mintHINKUBN;
                        this.txt品番区分1.Text = Strings.Format(int品番区分1, "#0");
                        string str名称 = this.fncGetSName(int品番区分1, intCd);
                        // Code 0 was handled above, so an empty name here always means
                        // unregistered.
                        if (string.IsNullOrEmpty(str名称))
                        {
                            this.lbl品番区分名２.Text = "品番区分未登録";
                            this.mblnChk_Cancel = true;
                            this.txt品番区分2.Focus();
                            this.mblnERR_On = true;
                        }
                        else
                        {
                            this.lbl品番区分名２.Text = Strings.Trim(str名称);
                        }
                    }
                    else
                    {
                        // If the department is not found, message 105/61 is shown and focus stays
                        // in the box, the same way as for an unregistered code.
                        ModH1210MH_Main.gobjCommDB.FncGET_MSG(105, 61);
                        // The format " #############0 " pads the department code with one space on
                        // each side, so 12 appears as " 12 " between the two message parts.
                        Interaction.MsgBox(ModH1210MH_Main.gobjCommDB.mstrMsg_1 + Strings.Format(ModH1210MH_Main.gobjBumon.mudtBUMON[0].mintCD, " #############0 ") + ModH1210MH_Main.gobjCommDB.mstrMsg_2, MsgBoxStyle.OkOnly, "エラー");
                        this.mblnChk_Cancel = true;
                        this.txt品番区分2.Focus();
                        this.mblnERR_On = true;
                    }
                }
            }
            this.mblnEnd = true;
            this.mblnChk_Cancel = false;
        }

        /// <summary>
        /// Fills txt税抜売単価1 only when it reads as zero, so a value already typed there is kept.
        /// Empty or non-numeric text counts as zero through Val.
        /// </summary>
        private void txt税込売単価1_LostFocus(object sender, EventArgs e)
        {
            // Commas are stripped first because Val stops at a comma and would read "1,200" as 1.
            // The value is stored as the input of subTAXOut before the zero test.
            ModH1210MH_Main.gobjTax.mdecTAXInData = (decimal)Conversion.Val(Strings.Replace(this.txt税込売単価1.Text, ",", ""));
            if ((decimal)Conversion.Val(Strings.Replace(this.txt税抜売単価1.Text, ",", "")) == 0M)
            {
                // A 税区分 of 2 copies the text as typed, with no calculation. Conversions.ToInteger
                // needs txt税区分売上 to hold a number; on empty text it throws InvalidCastException.
                if (Conversions.ToInteger(this.txt税区分売上.Text) == 2)
                {
                    this.txt税抜売単価1.Text = this.txt税込売単価1.Text;
                }
                else
                {
                    // Convert.ToInt32 rounds gdecTax to the nearest whole number with halves to
                    // even, so 8.5 passes 8 and 9.5 passes 10.
                    ModH1210MH_Main.gobjTax.mintTAX = Convert.ToInt32(ModH1210MH_Main.gdecTax);
                    ModH1210MH_Main.gobjTax.mintInType = ModH1210MH_Main.gintHasuu;
                    // The inputs are set before subTAXOut runs, and its result is read afterwards.
                    // mintInKeta 0 goes with the "#,##0" format below, which shows 1234 as
                    // "1,234".
                    ModH1210MH_Main.gobjTax.mintInKeta = 0;
                    ModH1210MH_Main.gobjTax.subTAXOut();
                    this.txt税抜売単価1.Text = Strings.Format(ModH1210MH_Main.gobjTax.mdecTAXOutData, "#,##0");
                }
            }
        }

        /// <summary>
        /// Returns true when the user chooses to cancel. It recomputes the 税込 value from the 税抜 box
        /// through subTAXIN, or takes the 税抜 value as is under 税区分 "2", then asks for confirmation
        /// when the gap reaches gintCheck差額.
        /// </summary>
        private bool Check_TaxPrice(TextBox txt税込, TextBox txt税抜, string strText税区分)
        {
            decimal dec税込 = (decimal)Conversion.Val(Strings.Replace(txt税込.Text, ",", ""));
            decimal dec税抜 = (decimal)Conversion.Val(Strings.Replace(txt税抜.Text, ",", ""));
            bool blnCancel = false;
            decimal dec計算税込;
            // This is a string test after Trim, so " 2" matches but "02" does not.
            if (Strings.Trim(strText税区分) == "2")
            {
                dec計算税込 = dec税抜;
            }
            else
            {
                // Loads the shared gobjTax inputs right before subTAXIN; the LostFocus handlers
                // reload their own inputs before each call.
                ModH1210MH_Main.gobjTax.mdecTAXOutData = dec税抜;
                ModH1210MH_Main.gobjTax.mintTAX = Convert.ToInt32(ModH1210MH_Main.gdecTax);
                ModH1210MH_Main.gobjTax.mintInType = ModH1210MH_Main.gintHasuu;
                ModH1210MH_Main.gobjTax.mintInKeta = 0;
                ModH1210MH_Main.gobjTax.subTAXIN();
                dec計算税込 = ModH1210MH_Main.gobjTax.mdecTAXInData;
            }
            // The test is >=, so a gintCheck差額 of 0 prompts even when the values match. For
            // example, a calculated 1,100 against an entered 1,090 gives 10, which prompts for any
            // threshold up to 10.
            decimal dec差額 = Math.Abs(dec計算税込 - dec税込);
            if (dec差額 >= ModH1210MH_Main.gintCheck差額)
            {
                // For the control txt税込売単価1, the label text becomes 売単価1.
                string str項目 = txt税込.Name.Replace("txt税込", "");
                // No is the default button, so pressing Enter cancels.
                if (MessageBox.Show(str項目 + " の税込額 " + txt税込.Text + " と 税抜額 " + txt税抜.Text + " の差額が\r\n　　　　　計算値と異なります。\r\n　 このまま実行してもよろしいですか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    txt税込.Focus();
                    blnCancel = true;
                    // This method only ever sets gblnCheckTaxPrice to true, never back to false.
                    ModH1210MH_Main.gblnCheckTaxPrice = true;
                }
            }
            return blnCancel;
        }

        /// <summary>
        /// Compares txt税抜原価 with the 素原価 value after subBUDUMIIN applies the percent in
        /// txtパーセント歩積み, plus the amount in txt金額歩積み. It prompts like Check_TaxPrice when the two
        /// differ by gintCheck差額 or more, and returns true on cancel.
        /// </summary>
        private bool Check_BudumiPrice(TextBox txt税抜素原価, TextBox txt税抜原価, TextBox txtパーセント歩積み, TextBox txt金額歩積み)
        {
            decimal dec素原価 = (decimal)Conversion.Val(Strings.Replace(txt税抜素原価.Text, ",", ""));
            decimal dec原価 = (decimal)Conversion.Val(Strings.Replace(txt税抜原価.Text, ",", ""));
            bool blnCancel = false;
            // The check is skipped only when both values are zero; a pair with one zero is still
            // compared.
            if ((dec素原価 == 0M) && (dec原価 == 0M))
            {
                return false;
            }
            ModH1210MH_Main.gobjBudumi.mdecBUDUMIOutData = dec素原価;
            // The percent and amount boxes are read with Conversions rather than through Val with
            // commas stripped, so they must hold plain numbers.
            ModH1210MH_Main.gobjBudumi.mdecBUDUMIP = Conversions.ToDecimal(txtパーセント歩積み.Text);
            ModH1210MH_Main.gobjBudumi.mintInType = ModH1210MH_Main.gintHasuu;
            // mintInKeta 0 asks for a whole-number result, matching the other sales-side calls.
            ModH1210MH_Main.gobjBudumi.mintInKeta = 0;
            ModH1210MH_Main.gobjBudumi.subBUDUMIIN();
            decimal dec歩積み原価 = ModH1210MH_Main.gobjBudumi.mdecBUDUMIInData;
            // The fixed amount in txt金額歩積み is added as an integer after the percent step.
            dec歩積み原価 = dec歩積み原価 + Conversions.ToInteger(txt金額歩積み.Text);
            if (Math.Abs(dec歩積み原価 - dec原価) >= ModH1210MH_Main.gintCheck差額)
            {
                // The message label is the base-cost control name with "txt税抜" removed. It shows
                // dec歩積み原価 unformatted, so no thousands separators appear.
                string str項目 = txt税抜素原価.Name.Replace("txt税抜", "");
                if (MessageBox.Show(str項目 + " に歩積み額を加味した " + dec歩積み原価.ToString() + " と 税抜原価 " + txt税抜原価.Text + " が異なります。\r\n　 このまま実行してもよろしいですか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    txt税抜素原価.Focus();
                    blnCancel = true;
                    // This is the same flag that Check_TaxPrice sets, so it does not record which
                    // of the two checks cancelled.
                    ModH1210MH_Main.gblnCheckTaxPrice = true;
                }
            }
            return blnCancel;
        }

        /// <summary>
        /// Same as txt税込売単価1_LostFocus for the 原単価1 pair, but ruled by txt税区分仕入. It keeps two
        /// decimals, with mintInKeta 2 and "#,##0.00".
        /// </summary>
        private void txt税込原単価1_LostFocus(object sender, EventArgs e)
        {
            ModH1210MH_Main.gobjTax.mdecTAXInData = (decimal)Conversion.Val(Strings.Replace(this.txt税込原単価1.Text, ",", ""));
            if ((decimal)Conversion.Val(Strings.Replace(this.txt税抜原単価1.Text, ",", "")) == 0M)
            {
                if (Conversions.ToInteger(this.txt税区分仕入.Text) == 2)
                {
                    this.txt税抜原単価1.Text = this.txt税込原単価1.Text;
                }
                else
                {
                    ModH1210MH_Main.gobjTax.mintTAX = Convert.ToInt32(ModH1210MH_Main.gdecTax);
                    ModH1210MH_Main.gobjTax.mintInType = ModH1210MH_Main.gintHasuu;
                    ModH1210MH_Main.gobjTax.mintInKeta = 2;
                    ModH1210MH_Main.gobjTax.subTAXOut();
                    // For example, 1234.5 is shown as "1,234.50".
                    this.txt税抜原単価1.Text = Strings.Format(ModH1210MH_Main.gobjTax.mdecTAXOutData, "#,##0.00");
                }
            }
        }

        /// <summary>
        /// Same pattern for the 特売価 pair, ruled by txt税区分売上 with a whole-number result.
        /// </summary>
        private void txt税込特売価_LostFocus(object sender, EventArgs e)
        {
            ModH1210MH_Main.gobjTax.mdecTAXInData = (decimal)Conversion.Val(Strings.Replace(this.txt税込特売価.Text, ",", ""));
            if ((decimal)Conversion.Val(Strings.Replace(this.txt税抜特売価.Text, ",", "")) == 0M)
            {
                if (Conversions.ToInteger(this.txt税区分売上.Text) == 2)
                {
                    this.txt税抜特売価.Text = this.txt税込特売価.Text;
                }
                else
                {
                    ModH1210MH_Main.gobjTax.mintTAX = Convert.ToInt32(ModH1210MH_Main.gdecTax);
                    ModH1210MH_Main.gobjTax.mintInType = ModH1210MH_Main.gintHasuu;
                    ModH1210MH_Main.gobjTax.mintInKeta = 0;
                    ModH1210MH_Main.gobjTax.subTAXOut();
                    this.txt税抜特売価.Text = Strings.Format(ModH1210MH_Main.gobjTax.mdecTAXOutData, "#,##0");
                }
            }
        }

        /// <summary>
        /// Same pattern for the 特原価 pair, ruled by txt税区分仕入 with two decimals.
        /// </summary>
        private void txt税込特原価_LostFocus(object sender, EventArgs e)
        {
            ModH1210MH_Main.gobjTax.mdecTAXInData = (decimal)Conversion.Val(Strings.Replace(this.txt税込特原価.Text, ",", ""));
            if ((decimal)Conversion.Val(Strings.Replace(this.txt税抜特原価.Text, ",", "")) == 0M)
            {
                if (Conversions.ToInteger(this.txt税区分仕入.Text) == 2)
                {
                    this.txt税抜特原価.Text = this.txt税込特原価.Text;
                }
                else
                {
                    ModH1210MH_Main.gobjTax.mintTAX = Convert.ToInt32(ModH1210MH_Main.gdecTax);
                    ModH1210MH_Main.gobjTax.mintInType = ModH1210MH_Main.gintHasuu;
                    ModH1210MH_Main.gobjTax.mintInKeta = 2;
                    ModH1210MH_Main.gobjTax.subTAXOut();
                    this.txt税抜特原価.Text = Strings.Format(ModH1210MH_Main.gobjTax.mdecTAXOutData, "#,##0.00");
                }
            }
        }

        /// <summary>
        /// Same pattern for the 売単価2 pair, ruled by txt税区分売上 with a whole-number result.
        /// </summary>
        private void txt税込売単価2_LostFocus(object sender, EventArgs e)
        {
            ModH1210MH_Main.gobjTax.mdecTAXInData = (decimal)Conversion.Val(Strings.Replace(this.txt税込売単価2.Text, ",", ""));
            if ((decimal)Conversion.Val(Strings.Replace(this.txt税抜売単価2.Text, ",", "")) == 0M)
            {
                if (Conversions.ToInteger(this.txt税区分売上.Text) == 2)
                {
                    this.txt税抜売単価2.Text = this.txt税込売単価2.Text;
                }
                else
                {
                    ModH1210MH_Main.gobjTax.mintTAX = Convert.ToInt32(ModH1210MH_Main.gdecTax);
                    ModH1210MH_Main.gobjTax.mintInType = ModH1210MH_Main.gintHasuu;
                    ModH1210MH_Main.gobjTax.mintInKeta = 0;
                    ModH1210MH_Main.gobjTax.subTAXOut();
                    this.txt税抜売単価2.Text = Strings.Format(ModH1210MH_Main.gobjTax.mdecTAXOutData, "#,##0");
                }
            }
        }

        /// <summary>
        /// Same pattern for the 原単価2 pair, ruled by txt税区分仕入 with two decimals.
        /// </summary>
        private void txt税込原単価2_LostFocus(object sender, EventArgs e)
        {
            ModH1210MH_Main.gobjTax.mdecTAXInData = (decimal)Conversion.Val(Strings.Replace(this.txt税込原単価2.Text, ",", ""));
            if ((decimal)Conversion.Val(Strings.Replace(this.txt税抜原単価2.Text, ",", "")) == 0M)
            {
                if (Conversions.ToInteger(this.txt税区分仕入.Text) == 2)
                {
                    this.txt税抜原単価2.Text = this.txt税込原単価2.Text;
                }
                else
                {
                    ModH1210MH_Main.gobjTax.mintTAX = Convert.ToInt32(ModH1210MH_Main.gdecTax);
                    ModH1210MH_Main.gobjTax.mintInType = ModH1210MH_Main.gintHasuu;
                    ModH1210MH_Main.gobjTax.mintInKeta = 2;
                    ModH1210MH_Main.gobjTax.subTAXOut();
                    this.txt税抜原単価2.Text = Strings.Format(ModH1210MH_Main.gobjTax.mdecTAXOutData, "#,##0.00");
                }
            }
        }

        /// <summary>
        /// Same pattern for the 売単価3 pair, ruled by txt税区分売上 with a whole-number result.
        /// </summary>
        private void txt税込売単価3_LostFocus(object sender, EventArgs e)
        {
            ModH1210MH_Main.gobjTax.mdecTAXInData = (decimal)Conversion.Val(Strings.Replace(this.txt税込売単価3.Text, ",", ""));
            if ((decimal)Conversion.Val(Strings.Replace(this.txt税抜売単価3.Text, ",", "")) == 0M)
            {
                if (Conversions.ToInteger(this.txt税区分売上.Text) == 2)
                {
                    this.txt税抜売単価3.Text = this.txt税込売単価3.Text;
                }
                else
                {
                    ModH1210MH_Main.gobjTax.mintTAX = Convert.ToInt32(ModH1210MH_Main.gdecTax);
                    ModH1210MH_Main.gobjTax.mintInType = ModH1210MH_Main.gintHasuu;
                    ModH1210MH_Main.gobjTax.mintInKeta = 0;
                    ModH1210MH_Main.gobjTax.subTAXOut();
                    this.txt税抜売単価3.Text = Strings.Format(ModH1210MH_Main.gobjTax.mdecTAXOutData, "#,##0");
                }
            }
        }

        /// <summary>
        /// Same pattern for the 原単価3 pair, ruled by txt税区分仕入 with two decimals.
        /// </summary>
        private void txt税込原単価3_LostFocus(object sender, EventArgs e)
        {
            ModH1210MH_Main.gobjTax.mdecTAXInData = (decimal)Conversion.Val(Strings.Replace(this.txt税込原単価3.Text, ",", ""));
            if ((decimal)Conversion.Val(Strings.Replace(this.txt税抜原単価3.Text, ",", "")) == 0M)
            {
                if (Conversions.ToInteger(this.txt税区分仕入.Text) == 2)
                {
                    this.txt税抜原単価3.Text = this.txt税込原単価3.Text;
                }
                else
                {
                    ModH1210MH_Main.gobjTax.mintTAX = Convert.ToInt32(ModH1210MH_Main.gdecTax);
                    ModH1210MH_Main.gobjTax.mintInType = ModH1210MH_Main.gintHasuu;
                    ModH1210MH_Main.gobjTax.mintInKeta = 2;
                    ModH1210MH_Main.gobjTax.subTAXOut();
                    this.txt税抜原単価3.Text = Strings.Format(ModH1210MH_Main.gobjTax.mdecTAXOutData, "#,##0.00");
                }
            }
        }

        private void txt緊急登録_BorderStyleChanged(object sender, EventArgs e)
        {
        }

        private void txt緊急登録_LostFocus(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reverse direction: the 税抜 value becomes the input of subTAXIN. When txt税込売単価1 reads as
        /// zero, the computed value fills it.
        /// </summary>
        private void txt税抜売単価1_LostFocus(object sender, EventArgs e)
        {
            // Stored before the zero test, like the 税込 handlers; commas are stripped for Val.
            ModH1210MH_Main.gobjTax.mdecTAXOutData = (decimal)Conversion.Val(Strings.Replace(this.txt税抜売単価1.Text, ",", ""));
            if ((decimal)Conversion.Val(Strings.Replace(this.txt税込売単価1.Text, ",", "")) == 0M)
            {
                if (Conversions.ToInteger(this.txt税区分売上.Text) == 2)
                {
                    // Under 税区分 2, both boxes end up holding the same text.
                    this.txt税込売単価1.Text = this.txt税抜売単価1.Text;
                }
                else
                {
                    ModH1210MH_Main.gobjTax.mintTAX = Convert.ToInt32(ModH1210MH_Main.gdecTax);
                    ModH1210MH_Main.gobjTax.mintInType = ModH1210MH_Main.gintHasuu;
                    ModH1210MH_Main.gobjTax.mintInKeta = 0;
                    // subTAXIN fills mdecTAXInData, which is formatted with "#,##0".
                    ModH1210MH_Main.gobjTax.subTAXIN();
                    this.txt税込売単価1.Text = Strings.Format(ModH1210MH_Main.gobjTax.mdecTAXInData, "#,##0");
                }
            }
        }

        /// <summary>
        /// Reverse of txt税込原単価1_LostFocus: ruled by txt税区分仕入, computing the 税込 value with two
        /// decimals.
        /// </summary>
        private void txt税抜原単価1_LostFocus(object sender, EventArgs e)
        {
            ModH1210MH_Main.gobjTax.mdecTAXOutData = (decimal)Conversion.Val(Strings.Replace(this.txt税抜原単価1.Text, ",", ""));
            if ((decimal)Conversion.Val(Strings.Replace(this.txt税込原単価1.Text, ",", "")) == 0M)
            {
                if (Conversions.ToInteger(this.txt税区分仕入.Text) == 2)
                {
                    this.txt税込原単価1.Text = this.txt税抜原単価1.Text;
                }
                else
                {
                    ModH1210MH_Main.gobjTax.mintTAX = Convert.ToInt32(ModH1210MH_Main.gdecTax);
                    ModH1210MH_Main.gobjTax.mintInType = ModH1210MH_Main.gintHasuu;
                    ModH1210MH_Main.gobjTax.mintInKeta = 2;
                    ModH1210MH_Main.gobjTax.subTAXIN();
                    this.txt税込原単価1.Text = Strings.Format(ModH1210MH_Main.gobjTax.mdecTAXInData, "#,##0.00");
                }
            }
        }

        /// <summary>
        /// Reverse of txt税込特売価_LostFocus: ruled by txt税区分売上, with a whole-number result.
        /// </summary>
        private void txt税抜特売価_LostFocus(object sender, EventArgs e)
        {
            ModH1210MH_Main.gobjTax.mdecTAXOutData = (decimal)Conversion.Val(Strings.Replace(this.txt税抜特売価.Text, ",", ""));
            if ((decimal)Conversion.Val(Strings.Replace(this.txt税込特売価.Text, ",", "")) == 0M)
            {
                if (Conversions.ToInteger(this.txt税区分売上.Text) == 2)
                {
                    this.txt税込特売価.Text = this.txt税抜特売価.Text;
                }
                else
                {
                    ModH1210MH_Main.gobjTax.mintTAX = Convert.ToInt32(ModH1210MH_Main.gdecTax);
                    ModH1210MH_Main.gobjTax.mintInType = ModH1210MH_Main.gintHasuu;
                    ModH1210MH_Main.gobjTax.mintInKeta = 0;
                    ModH1210MH_Main.gobjTax.subTAXIN();
                    this.txt税込特売価.Text = Strings.Format(ModH1210MH_Main.gobjTax.mdecTAXInData, "#,##0");
                }
            }
        }

        /// <summary>
        /// Reverse of txt税込特原価_LostFocus: ruled by txt税区分仕入, with two decimals.
        /// </summary>
        private void txt税抜特原価_LostFocus(object sender, EventArgs e)
        {
            ModH1210MH_Main.gobjTax.mdecTAXOutData = (decimal)Conversion.Val(Strings.Replace(this.txt税抜特原価.Text, ",", ""));
            if ((decimal)Conversion.Val(Strings.Replace(this.txt税込特原価.Text, ",", "")) == 0M)
            {
                if (Conversions.ToInteger(this.txt税区分仕入.Text) == 2)
                {
                    this.txt税込特原価.Text = this.txt税抜特原価.Text;
                }
                else
                {
                    ModH1210MH_Main.gobjTax.mintTAX = Convert.ToInt32(ModH1210MH_Main.gdecTax);
                    ModH1210MH_Main.gobjTax.mintInType = ModH1210MH_Main.gintHasuu;
                    ModH1210MH_Main.gobjTax.mintInKeta = 2;
                    ModH1210MH_Main.gobjTax.subTAXIN();
                    this.txt税込特原価.Text = Strings.Format(ModH1210MH_Main.gobjTax.mdecTAXInData, "#,##0.00");
                }
            }
        }

        /// <summary>
        /// Reverse of txt税込売単価2_LostFocus: ruled by txt税区分売上, with a whole-number result.
        /// </summary>
        private void txt税抜売単価2_LostFocus(object sender, EventArgs e)
        {
            ModH1210MH_Main.gobjTax.mdecTAXOutData = (decimal)Conversion.Val(Strings.Replace(this.txt税抜売単価2.Text, ",", ""));
            if ((decimal)Conversion.Val(Strings.Replace(this.txt税込売単価2.Text, ",", "")) == 0M)
            {
                if (Conversions.ToInteger(this.txt税区分売上.Text) == 2)
                {
                    this.txt税込売単価2.Text = this.txt税抜売単価2.Text;
                }
                else
                {
                    ModH1210MH_Main.gobjTax.mintTAX = Convert.ToInt32(ModH1210MH_Main.gdecTax);
                    ModH1210MH_Main.gobjTax.mintInType = ModH1210MH_Main.gintHasuu;
                    ModH1210MH_Main.gobjTax.mintInKeta = 0;
                    ModH1210MH_Main.gobjTax.subTAXIN();
                    this.txt税込売単価2.Text = Strings.Format(ModH1210MH_Main.gobjTax.mdecTAXInData, "#,##0");
                }
            }
        }
    }
}
