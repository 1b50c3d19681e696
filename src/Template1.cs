using GrapeCity.Win.MultiRow;

namespace H1210MH
{
    /// <summary>セット物一覧の行: 行, 商品コード, 商品名称, 数量, 原単価, 売単価, 削除 の順</summary>
    public class Template1 : Template
    {
        public Template1()
        {
            // The grid code and the tests reach cells by these names, as in Mrs[row, "商品コード"].
            this.Cells.Add(TextBoxCell("行", 36, true));
            this.Cells.Add(TextBoxCell("商品コード", 120));
            this.Cells.Add(TextBoxCell("商品名称", 200, true));
            this.Cells.Add(TextBoxCell("数量", 60));
            this.Cells.Add(TextBoxCell("原単価", 90));
            this.Cells.Add(TextBoxCell("売単価", 90));
            this.Cells.Add(CheckBoxCell("削除", 40));
        }
    }
}
