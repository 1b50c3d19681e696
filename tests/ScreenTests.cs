/*
 * Checks the screen right after Start and after a product code is entered. A new form shows every
 * part of the screen, one numbered empty set row, zero costs and disabled rebate fields. Opening a
 * product fills its items, names, store prices and picture. A code missing from the master stays
 * in 新規 with empty fields.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using Xunit;
using static H1210MH.ModH1210MH_Main;

namespace H1210MH.Tests
{
    public class ScreenTests : FormTest
    {
        [Fact]
        public void StartShowsEveryPartOfTheScreenAsANewProduct()
        {
            Assert.Equal("商品マスタメンテ", Ctl<Label>("lbl画面名").Text);
            Assert.Equal("新規", 処理区分);
            Assert.Contains("登録", Ctl<Button>("btnF1").Text);
            // KeyPreview lets the form see F-keys before the focused control does.
            Assert.True(Frm.KeyPreview);
            foreach (string strName in new[] { "txt商品", "txt税込売単価1", "txt顧客売価10S", "txtメーカー", "Tab売価", "Tab顧客売価", "Mrs売価", "PicImage" })
            {
                Assert.True(Frm.Controls.Find(strName, true).Length == 1, strName);
            }
            var Mrs = Ctl<GcMultiRow>("Mrsセット物一覧");
            Assert.Equal(1, Mrs.RowCount);
            Assert.Equal("1", Mrs[0, "行"].Value);
            // glngSetJan holds one entry, matching the single empty set row.
            Assert.Single(glngSetJan);
            Assert.Equal("0.00", Box("txt税込原単価1").Text);
            Assert.False(Box("txtパーセント歩積み").Enabled);
        }

        [Fact]
        public void OpeningAProductFillsItsItemsNamesStorePricesAndImage()
        {
            Open(緑茶);
            Assert.Equal("修正", 処理区分);
            Assert.Equal("緑茶 500ml", Box("txt商品名売価").Text);
            Assert.Equal("飲料", Box("txt部門名売価").Text);
            Assert.Equal("110", Box("txt税込売単価1").Text);
            Assert.Equal("70.00", Box("txt税抜原単価1").Text);
            Assert.Equal("日本飲料", Box("txtメーカー名").Text);
            Assert.Equal("本", Ctl<Label>("lbl単位名").Text);
            Assert.Equal("お茶", Ctl<Label>("lbl品番区分名２").Text);
            var Mrs売価 = Ctl<GcMultiRow>("Mrs売価");
            Assert.Equal(1, Mrs売価.RowCount);
            // The store price grid lists store 2 with its own tax-excluded price of 110.
            Assert.Equal(2, Mrs売価[0, "店舗"].Value);
            Assert.Equal(110m, Mrs売価[0, "税抜売単価"].Value);
            Assert.NotNull(Ctl<PictureBox>("PicImage").Image);

            Open("4901234569997");
            // An unknown code keeps the typed code but leaves the name and the picture empty.
            Assert.Equal("新規", 処理区分);
            Assert.Equal("4901234569997", Box("txt商品").Text);
            Assert.Equal("", Box("txt商品名売価").Text);
            Assert.Null(Ctl<PictureBox>("PicImage").Image);
        }
    }
}
