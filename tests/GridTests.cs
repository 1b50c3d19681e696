using System.Linq;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using Xunit;
using static H1210MH.ModH1210MH_Main;

namespace H1210MH.Tests
{
    public class GridTests : FormTest
    {
        private GcMultiRow Mrs => Ctl<GcMultiRow>("Mrsセット物一覧");

        /// <summary>Types strCode into the row's code cell and moves on, so that CellValidated runs.</summary>
        private string[] EnterCode(int intRow, string strCode)
        {
            Mrs.Focus();
            Mrs.CurrentCellPosition = new CellPosition(intRow, "商品コード");
            Mrs.BeginEdit(true);
            Mrs.EditingControl.Text = strCode;
            return Answer(DialogResult.OK, () => Mrs.CurrentCellPosition = new CellPosition(intRow, "売単価"));
        }

        [Fact]
        public void TheSetProductListsItsComponentsWithTotalsAndDifferences()
        {
            Open(ギフト);
            Assert.Equal(4, Mrs.RowCount);
            Assert.Equal(new[] { "1", "2", "3", "4" }, Enumerable.Range(0, 4).Select(intRow => Mrs[intRow, "行"].Value));
            Assert.Equal("ほうじ茶 500ml", Mrs[1, "商品名称"].Value);
            Assert.Equal(new[] { long.Parse(緑茶), long.Parse(ほうじ茶), 4901234560031L, 0L }, glngSetJan);
            Assert.Equal("7", Box("txt数量計").Text);
            Assert.Equal(@"\869", Box("txt売価計").Text);
            Assert.Equal(@"\1,100", Ctl<Label>("lbl商品売価").Text);
            Assert.Equal(@"-\231", Ctl<Label>("lbl売価差").Text);
        }

        [Fact]
        public void EachComponentCheckShowsItsMessageAndZeroesTheCell()
        {
            Open(ギフト);
            Assert.Equal(new[] { "セット構成品の商品コード 4901234560116 自分自身です。" }, EnterCode(3, ギフト));
            Assert.Equal("0", Mrs[3, "商品コード"].Value);
            Assert.Equal(new[] { "商品コード 4901234560118 はJANコードとして正しくありません。" }, EnterCode(3, "4901234560118"));
            Assert.Equal(new[] { "商品コード 4901234560017 は既に一覧に入力されています。" }, EnterCode(3, 緑茶));
            Assert.Equal(new[] { "商品コード 4901234569997 は商品マスタに登録されていません。" }, EnterCode(3, "4901234569997"));
            Assert.Equal(new[] { "商品コード 4901234560109 は削除されています。" }, EnterCode(3, 旧商品));
            Assert.Equal("0", Mrs[3, "商品コード"].Value);

            Assert.Empty(EnterCode(3, 日本酒));
            Assert.Equal("日本酒 720ml", Mrs[3, "商品名称"].Value);
            Assert.Equal(1, Mrs[3, "数量"].Value);
            Assert.Equal(1650m, Mrs[3, "売単価"].Value);
        }
    }
}
