/*
 * Covers saving with F1, reading the data back after a restart, the price and rebate questions
 * that can stop a save, and the F9 and F12 keys. It also covers a screen definition that disables
 * an item, and a product code and store passed in by a caller. Restart closes the form and calls
 * Start again on the same temporary data file, so each later check reads what F1 wrote.
 */
using System.IO;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using Xunit;
using static H1210MH.ModH1210MH_Main;

namespace H1210MH.Tests
{
    public class SaveTests : FormTest
    {
        private void Restart(System.Action<FrmH1210MH> actBeforeShow = null)
        {
            Answer(DialogResult.OK, Frm.Dispose);
            // Start builds a new database object and opens the same data file, so earlier saves
            // are visible.
            Frm = Start(actBeforeShow);
        }

        [Fact]
        public void F1SavesTheProductItsSetAndANewProductAndTheyOpenAfterARestart()
        {
            Open(ほうじ茶);
            Box("txtメモ").Text = "限定品";
            Box("txt税抜売単価1").Text = "130";
            Box("txt税込売単価1").Text = "143";
            Ctl<CheckBox>("chkUseLabel").Checked = true;
            Fkey(1);
            Open(ギフト);
            // Checking 削除 on row 1 keeps that component out of the saved set: after the restart
            // the grid has 2 components plus the entry row.
            Ctl<GcMultiRow>("Mrsセット物一覧")[1, "削除"].Value = true;
            Fkey(1);
            Open("4901234569997");
            Box("txt商品名売価").Text = "新商品";
            Fkey(1);
            // Once a new product is saved, the form switches to 修正.
            Assert.Equal("修正", 処理区分);

            Restart();
            Open(ほうじ茶);
            Assert.Equal("限定品", Box("txtメモ").Text);
            Assert.Equal("143", Box("txt税込売単価1").Text);
            Assert.True(Ctl<CheckBox>("chkUseLabel").Checked);
            Assert.Equal("143", Saved(ほうじ茶)["UKINS"]);
            Open(ギフト);
            Assert.Equal(3, Ctl<GcMultiRow>("Mrsセット物一覧").RowCount);
            Open("4901234569997");
            Assert.Equal("修正", 処理区分);
            Assert.Equal("新商品", Box("txt商品名売価").Text);
        }

        [Fact]
        public void AnAnsweredNoToAPriceOrRebateCheckStopsTheSave()
        {
            Open(ほうじ茶);
            Box("txt税込売単価2").Text = "150";
            Box("txt税抜売単価2").Text = "100";
            // Answering No to the price difference question stops the save. gblnCheckTaxPrice is
            // set, the focus goes to the tax-included box and ZKUKIN2 stays empty.
            var texts = Answer(DialogResult.No, () => Fkey(1));
            Assert.StartsWith("売単価2 の税込額 150 と 税抜額 100 の差額が", Assert.Single(texts));
            Assert.True(gblnCheckTaxPrice);
            Assert.Same(Box("txt税込売単価2"), Frm.ActiveControl);
            Assert.Equal("", clsCommDB.mclsMate.Get(Saved(ほうじ茶), "ZKUKIN2"));

            Box("txt税抜素原価3").Text = "500";
            // Yes answers both the price question and a second one on the rebate cost, and the
            // save goes through.
            texts = Answer(DialogResult.Yes, () => Fkey(1));
            Assert.Equal(2, texts.Length);
            Assert.StartsWith("素原価3 に歩積み額を加味した 500 と 税抜原価 0.00 が異なります", texts[1]);
            Assert.Equal("150", Saved(ほうじ茶)["ZKUKIN2"]);
        }

        [Fact]
        public void KeyboardF9ClearsAndF12ClosesTheFormAndMainsDatabase()
        {
            Open(ほうじ茶);
            // A key-up with no matching key-down does nothing; F9 clears only on the down and up
            // pair.
            Raise(Frm, "OnKeyUp", new KeyEventArgs(Keys.F9));
            Assert.Equal("修正", 処理区分);
            Raise(Frm, "OnKeyDown", new KeyEventArgs(Keys.F9));
            Raise(Frm, "OnKeyUp", new KeyEventArgs(Keys.F9));
            Assert.Equal("新規", 処理区分);
            Assert.Equal("", Box("txt商品").Text);
            Assert.Equal("0", Box("txt税込売単価1").Text);

            // With the database marked open, F12 also closes Main's connection and disposes the
            // form.
            gblnDB_Open = true;
            Raise(Frm, "OnKeyDown", new KeyEventArgs(Keys.F12));
            Raise(Frm, "OnKeyUp", new KeyEventArgs(Keys.F12));
            Assert.True(Frm.IsDisposed);
            Assert.Null(gobjCommDB.mcnnMate);
        }

        [Fact]
        public void AnItemDisabledInTheScreenDefinitionIsDisabled()
        {
            string strFile = gstrPath(@"\INI\H1210MH_商品マスタメンテ.xml");
            string strXml = File.ReadAllText(strFile);
            try
            {
                // Only txt容量's 有効 attribute is switched off; txt度数 shows that the other items keep
                // their setting.
                File.WriteAllText(strFile, strXml.Replace("コントロール=\"txt容量\" 列=\"YORYO\" 有効=\"true\"", "コントロール=\"txt容量\" 列=\"YORYO\" 有効=\"false\""));
                Restart();
                Assert.False(Box("txt容量").Enabled);
                Assert.True(Box("txt度数").Enabled);
            }
            finally
            {
                // The definition file is shared on disk, so it is restored even when an assertion
                // fails.
                File.WriteAllText(strFile, strXml);
            }
        }

        [Fact]
        public void ACallersJanAndStoreOpenThatProduct()
        {
            // The code and store are set before Show, so the form opens on that product for store
            // 2.
            Restart(frm =>
            {
                frm.glngInJan = long.Parse(緑茶);
                frm.gintInTenpo = 2;
            });
            Assert.Equal("修正", 処理区分);
            Assert.Equal("2", Box("txt店舗").Text);
            Assert.Equal("110", Box("txt税抜売単価1").Text);
        }
    }
}
