/*
 * Checks the code boxes whose name label or name box is filled when focus leaves them. Type moves
 * focus to the memo box, so each box's leave handling runs. An unregistered code shows a 未登録 text
 * and keeps the focus on the box, while 0 clears the name.
 */
using System.Windows.Forms;
using Xunit;

namespace H1210MH.Tests
{
    public class LookupTests : FormTest
    {
        [Theory]
        [InlineData("txtサイズ番号", "lblサイズ名", "2", "M", "サイズ番号未登録")]
        [InlineData("txt季節番号", "lbl季節名", "1", "春夏", "季節番号未登録")]
        [InlineData("txtカラー番号", "lblカラー名", "3", "紺", "カラー番号未登録")]
        [InlineData("txt単位", "lbl単位名", "4", "箱", "単位未登録")]
        [InlineData("txt酒級", "lbl酒級名", "2", "吟醸酒", "酒級未登録")]
        [InlineData("txt免税区分", "lbl免税区分名", "1", "免税対象", "免税区分未登録")]
        public void ACodeShowsItsNameAndAnUnregisteredOneKeepsTheFocus(string strBox, string strLabel, string strCode, string strName, string str未登録)
        {
            var lbl = Ctl<Label>(strLabel);
            // The input " 2abc" is reduced to "2", so spaces and letters are dropped before the
            // lookup.
            var txt = Type(strBox, " " + strCode + "abc");
            Assert.Equal(strCode, txt.Text);
            Assert.Equal(strName, lbl.Text);
            Type(strBox, "77");
            Assert.Equal(str未登録, lbl.Text);
            // An unregistered code leaves the focus on its box.
            Assert.Same(txt, Frm.ActiveControl);
            Type(strBox, "0");
            Assert.Equal("", lbl.Text);
        }

        [Fact]
        public void 品番区分2IsLookedUpUnderTheDepartments品番区分1()
        {
            Box("txt部門").Text = "2";
            Type("txt品番区分2", "2");
            // 品番区分1 is formed from the department 2 and the typed 2, giving "22", and the 品番区分2
            // name is looked up under it.
            Assert.Equal("22", Box("txt品番区分1").Text);
            Assert.Equal("ビール", Ctl<Label>("lbl品番区分名２").Text);
            Type("txt品番区分2", "9");
            Assert.Equal("品番区分未登録", Ctl<Label>("lbl品番区分名２").Text);

            Box("txt部門").Text = "9";
            // A department missing from the master gives its message when 品番区分2 is left, and the
            // focus stays there.
            var texts = Answer(DialogResult.OK, () => Type("txt品番区分2", "1"));
            Assert.Equal(new[] { "部門コード 9 は部門マスタに登録されていません。" }, texts);
            Assert.Same(Box("txt品番区分2"), Frm.ActiveControl);
        }

        [Fact]
        public void AMakerWithoutAParentGetsOneFromTheQuickMakerDialog()
        {
            Open(日本酒);
            // Maker 200 has no parent, so the 親メーカー登録 dialog opens. The lambda types parent 100
            // into it before OK. The save then writes the product's OYAMAKER and the maker row's
            // OYACD.
            var texts = Answer(DialogResult.OK, () => Type("txtメーカー", "200"),
                dlg => dlg.Controls.Find("txtOyaMaker", true)[0].Text = "100");
            Assert.Equal(new[] { "親メーカー登録" }, texts);
            Assert.Equal("山田酒造", Box("txtメーカー名").Text);
            Fkey(1);
            Assert.Equal("100", Saved(日本酒)["OYAMAKER"]);
            Assert.Equal("100", new clsCommDB.mclsMate(mstrData).Find("メーカー", "CD", 200)[0]["OYACD"]);

            Assert.Empty(Answer(DialogResult.OK, () => Type("txtメーカー", "101")));
            // Maker 101 opens no dialog. Cancelling the dialog for maker 300 saves OYAMAKER as 0.
            Assert.Equal(new[] { "親メーカー登録" }, Answer(DialogResult.Cancel, () => Type("txtメーカー", "300")));
            Fkey(1);
            Assert.Equal("0", Saved(日本酒)["OYAMAKER"]);
            Type("txtメーカー", "999");
            Assert.Equal("メーカー未登録", Box("txtメーカー名").Text);
        }

        [Fact]
        public void The品番IsTrimmedToUpperCase()
        {
            Assert.Equal("AB-12", Type("txt品番", "  ab-12 ").Text);
        }
    }
}
