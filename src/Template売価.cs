using GrapeCity.Win.MultiRow;

namespace H1210MH
{
    /// <summary>店舗別売価の行: 店舗, 税抜売単価, 税込売単価</summary>
    public class Template売価 : Template
    {
        public Template売価()
        {
            this.Cells.Add(TextBoxCell("店舗", 60, true));
            // Cells are found by these names; #,##0 shows 1200 as 1,200.
            this.Cells.Add(TextBoxCell("税抜売単価", 110, false, "#,##0"));
            this.Cells.Add(TextBoxCell("税込売単価", 110, true, "#,##0"));
        }
    }
}
