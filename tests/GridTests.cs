/*
 * Drives the set-product grid, the store price grid and the product picture of the form that
 * FormTest opens on a fresh copy of the sample data. EnterCode writes a cell through the grid's
 * editing control and then moves the current cell, so the grid validates the edit. It runs the
 * move inside Answer, so any message box is closed with OK and its text comes back for the test to
 * compare. Click builds the mouse position of a cell's centre and hands the button-down and
 * button-up messages straight to the grid's window procedure.
 */
using System.Linq;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using Xunit;
using static H1210MH.ModH1210MH_Main;

namespace H1210MH.Tests
{
    public class GridTests : FormTest
    {
        /// <summary>
        /// Looked up again on each use, because SaveTests and F9 can replace or clear the form; Ctl
        /// throws unless exactly one control has the name.
        /// </summary>
        private GcMultiRow Mrs => Ctl<GcMultiRow>("Mrsセット物一覧");

        /// <summary>Types strText into the row's cell and moves on, so that CellValidated runs.</summary>
        private string[] EnterCode(int intRow, string strText, string strCell = "商品コード")
        {
            Mrs.Focus();
            // The cell is picked by row index and cell name, so tests stay valid if the columns
            // are reordered.
            Mrs.CurrentCellPosition = new CellPosition(intRow, strCell);
            Mrs.BeginEdit(true);
            Mrs.EditingControl.Text = strText;
            // Leaving for the "行" cell ends the edit and runs CellValidated. An empty array means
            // that no message box was shown.
            return Answer(DialogResult.OK, () => Mrs.CurrentCellPosition = new CellPosition(intRow, "行"));
        }

        /// <summary>Clicks the middle of the row's cell: the grid gets the left button's down and up there.</summary>
        private void Click(int intRow, string strCell)
        {
            var rect = Mrs.GetCellDisplayRectangle(Mrs.Columns[strCell].Index, intRow, false);
            // Mouse messages carry y in the high word and x in the low word. For example, a cell
            // at X=100, Width=40, Y=20, Height=20 gives x=120 and y=30, which is (30 << 16) | 120.
            var lParam = (System.IntPtr)(((rect.Y + rect.Height / 2) << 16) | (rect.X + rect.Width / 2));
            // WndProc is protected, so it is reached by reflection. Taken from Control and invoked
            // on the grid, it still runs the grid's own override.
            var wndProc = typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            //WM_LBUTTONDOWN with MK_LBUTTON, then WM_LBUTTONUP
            wndProc.Invoke(Mrs, new object[] { Message.Create(Mrs.Handle, 0x201, (System.IntPtr)1, lParam) });
            // The button is released on the up message, so wParam carries no key flags.
            wndProc.Invoke(Mrs, new object[] { Message.Create(Mrs.Handle, 0x202, System.IntPtr.Zero, lParam) });
            Application.DoEvents();
        }

        [Fact]
        public void TheSetProductListsItsComponentsWithTotalsAndDifferences()
        {
            Open(ギフト);
            // Three components plus one empty entry row: glngSetJan below ends with 0 for that
            // row.
            Assert.Equal(4, Mrs.RowCount);
            Assert.Equal(new[] { "1", "2", "3", "4" }, Enumerable.Range(0, 4).Select(intRow => Mrs[intRow, "行"].Value));
            Assert.Equal("ほうじ茶 500ml", Mrs[1, "商品名称"].Value);
            Assert.Equal(new[] { long.Parse(緑茶), long.Parse(ほうじ茶), 4901234560031L, 0L }, glngSetJan);
            Assert.Equal("7", Box("txt数量計").Text);
            Assert.Equal(@"\869", Box("txt売価計").Text);
            Assert.Equal(@"\1,100", Ctl<Label>("lbl商品売価").Text);
            // The difference is the sum of the component prices minus the product's price: 869 -
            // 1,100 = -231.
            Assert.Equal(@"-\231", Ctl<Label>("lbl売価差").Text);
            EnterCode(2, "3", "数量");
            // Setting row 2's quantity to 3 adds 2 to the total, from 7 to 9, so the row held 1
            // before.
            Assert.Equal("9", Box("txt数量計").Text);
            EnterCode(2, "200", "売単価");
            Assert.Equal(@"\1,304", Box("txt売価計").Text);

            //a deleted code: the row stays in the totals, with code 0
            EnterCode(1, "");
            // Total quantity 9 falls to 8 when row 1 is set to 1, so row 1 held 2 and still counts
            // after its code is cleared.
            EnterCode(1, "1", "数量");
            Assert.Equal("8", Box("txt数量計").Text);
            Assert.Equal(0L, glngSetJan[1]);
        }

        [Fact]
        public void EachComponentCheckShowsItsMessageAndZeroesTheCell()
        {
            Open(ギフト);
            // Each rejected code gives exactly one message, and the cell is reset to "0". The
            // checks cover, in turn, the set's own code, a failed JAN check, a duplicate in the
            // list, a code missing from the master and a deleted product.
            Assert.Equal(new[] { "セット構成品の商品コード 4901234560116 自分自身です。" }, EnterCode(3, ギフト));
            Assert.Equal("0", Mrs[3, "商品コード"].Value);
            Assert.Equal(new[] { "商品コード 4901234560118 はJANコードとして正しくありません。" }, EnterCode(3, "4901234560118"));
            Assert.Equal(new[] { "商品コード 4901234560017 は既に一覧に入力されています。" }, EnterCode(3, 緑茶));
            Assert.Equal(new[] { "商品コード 4901234569997 は商品マスタに登録されていません。" }, EnterCode(3, "4901234569997"));
            Assert.Equal(new[] { "商品コード 4901234560109 は削除されています。" }, EnterCode(3, 旧商品));
            Assert.Equal("0", Mrs[3, "商品コード"].Value);

            // A valid code shows no message and fills the name, quantity 1 and unit price from the
            // master.
            Assert.Empty(EnterCode(3, 日本酒));
            Assert.Equal("日本酒 720ml", Mrs[3, "商品名称"].Value);
            Assert.Equal(1, Mrs[3, "数量"].Value);
            Assert.Equal(1650m, Mrs[3, "売単価"].Value);

            //a new product whose code is not typed yet
            Fkey(9);
            // After F9 clears the form, the self check has no product code to compare with, so the
            // component is accepted.
            Assert.Empty(EnterCode(0, 日本酒));
            Assert.Equal("日本酒 720ml", Mrs[0, "商品名称"].Value);
        }

        [Fact]
        public void HomeOnACodeCellPicksAProductIntoTheRow()
        {
            Open(ギフト);
            Mrs.Focus();
            Mrs.CurrentCellPosition = new CellPosition(3, "商品コード");
            // Home is raised through OnPreviewKeyDown and opens the 商品選択 dialog. The lambda picks
            // list index 3 before Answer sets OK, so that choice is returned into row 3.
            var texts = Answer(DialogResult.OK, () => Raise(Mrs, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Home)),
                dlg => ((ListBox)dlg.Controls.Find("lstSYOHN", true)[0]).SelectedIndex = 3);
            Assert.Equal(new[] { "商品選択" }, texts);
            Assert.Equal(日本酒, Mrs[3, "商品コード"].Value);
            Assert.Equal(1, Mrs[3, "数量"].Value);
            Assert.Equal(1100m, Mrs[3, "原単価"].Value);
            Assert.Equal(long.Parse(日本酒), glngSetJan[3]);
            Assert.Equal(3, gintNextCell);
        }

        [Fact]
        public void 削除OnTheLastRowAddsANumberedRowAndLeavesTheTotals()
        {
            Open(ギフト);
            EnterCode(3, 日本酒);
            Click(3, "削除");
            // The click on the filled last row adds a fifth row numbered "5" and moves the current
            // cell there, while the quantity total stays at 7.
            Assert.Equal(5, Mrs.RowCount);
            Assert.Equal("5", Mrs[4, "行"].Value);
            Assert.Equal("7", Box("txt数量計").Text);
            Assert.Equal(4, Mrs.CurrentCellPosition.RowIndex);
        }

        [Fact]
        public void AClickOn削除ChecksTheRowAndDropsItFromTheTotalsAndTheSave()
        {
            Open(ギフト);
            Click(0, "削除");
            Assert.Equal(true, Mrs[0, "削除"].Value);
            // Checking row 0 drops it from the totals: quantity 7 becomes 3, so the row held 4,
            // and the price total 869 becomes 429, so the row's share was 440.
            Assert.Equal("3", Box("txt数量計").Text);
            Assert.Equal(@"\275.00", Box("txt原価計").Text);
            Assert.Equal(@"\429", Box("txt売価計").Text);
            Fkey(1);
            // After F1 the set table lists only the unchecked components, in row order.
            Assert.Equal(new[] { long.Parse(ほうじ茶), 4901234560031L }, new clsCommDB.mclsMate(mstrData).Find("セット", "CD", long.Parse(ギフト)).Select(row => System.Convert.ToInt64(row["SUBCD"])));
            Click(0, "削除");
            Assert.Equal(false, Mrs[0, "削除"].Value);
            // Unchecking the row restores its share, and the quantity total is back at 7.
            Assert.Equal("7", Box("txt数量計").Text);
        }

        [Fact]
        public void AStorePriceTypedWithSeparatorsDerivesItsTaxAndIsSaved()
        {
            Open(緑茶);
            var Mrs売価 = Ctl<GcMultiRow>("Mrs売価");
            Mrs売価.Focus();
            Mrs売価.CurrentCellPosition = new CellPosition(0, "店舗");
            Application.DoEvents();
            // Moving to the 店舗 cell lands on 税抜売単価, so the store column is not meant to be edited
            // here.
            Assert.Equal("税抜売単価", Mrs売価.CurrentCell.Name);
            Mrs売価.BeginEdit(true);
            Mrs売価.EditingControl.Text = "1,200";
            // 0x100 is WM_KEYDOWN. Sending Return through PreProcessMessage returns true when the
            // grid handles the key itself. The current cell stays where it is, and the
            // tax-included price is worked out: 1,200 gives 1,320.
            var msgEnter = Message.Create(Mrs売価.EditingControl.Handle, 0x100, (System.IntPtr)Keys.Return, System.IntPtr.Zero);
            Assert.True(Mrs売価.EditingControl.PreProcessMessage(ref msgEnter));
            Assert.Equal("税抜売単価", Mrs売価.CurrentCell.Name);
            Assert.Equal(1320m, Mrs売価[0, "税込売単価"].Value);
            Fkey(1);
            // Store 2's row keeps the prices as text with thousands separators.
            Assert.Equal("1,200", Saved(緑茶, 2)["UKIN1"]);
            Assert.Equal("1,320", Saved(緑茶, 2)["ZKUKIN1"]);
        }

        [Fact]
        public void ClickingThePictureShowsTheImageNamedInTheBox()
        {
            var Pic = Ctl<PictureBox>("PicImage");
            Box("txtGAZOU").Text = @"GAZOU\" + 緑茶 + ".png";
            Raise(Pic, "OnClick", System.EventArgs.Empty);
            // The picture file's path is relative and is read from txtGAZOU on each click. A file
            // that does not exist leaves Image null instead of raising an error.
            Assert.Equal(240, Pic.Image.Width);
            Box("txtGAZOU").Text = "GAZOU\\none.png";
            Raise(Pic, "OnClick", System.EventArgs.Empty);
            Assert.Null(Pic.Image);
        }
    }
}
