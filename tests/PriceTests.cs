/*
 * Checks how each price or cost box fills its tax-excluded or tax-included partner, and how the
 * rebate fields build the tier costs from a base cost. The numbers show a tax of 10%: 1,000
 * becomes 1,100. A partner is filled only while it is zero, and tax class 2 copies amounts without
 * tax. The rounding type is set through the shared gintHasuu value before a price is typed.
 */
using Xunit;
using static H1210MH.ModH1210MH_Main;

namespace H1210MH.Tests
{
    public class PriceTests : FormTest
    {
        [Fact]
        public void APriceOrCostDerivesItsOtherHalfOnlyWhileThatIsZero()
        {
            Type("txt税抜売単価1", "1000");
            Assert.Equal("1,100", Box("txt税込売単価1").Text);
            Type("txt税込原単価2", "1,100");
            Assert.Equal("1,000.00", Box("txt税抜原単価2").Text);
            // 2,000 leaves the tax-included 1,100 unchanged because that box is no longer zero.
            Type("txt税抜売単価1", "2000");
            Assert.Equal("1,100", Box("txt税込売単価1").Text);

            Box("txt税区分売上").Text = "2";
            // Sales tax class 2 carries no tax, so 500 tax-included becomes 500 tax-excluded.
            Type("txt税込特売価", "500");
            Assert.Equal("500", Box("txt税抜特売価").Text);
            Box("txt税区分仕入").Text = "2";
            Type("txt税抜特原価", "300");
            Assert.Equal("300", Box("txt税込特原価").Text);
        }

        [Theory]
        [InlineData(0, "105", "115")]
        [InlineData(1, "105", "116")]
        [InlineData(1, "104", "114")]
        [InlineData(2, "104", "115")]
        public void TheRoundingTypeTruncatesRoundsHalfUpOrRoundsUpTheTax(int intHasuu, string str税抜, string str税込)
        {
            // 105 carries a tax of 10.5: type 0 truncates it to 115 and type 1 rounds it up to
            // 116. 104 carries 10.4: type 1 gives 114 and type 2 rounds it up to 115.
            gintHasuu = intHasuu;
            Type("txt税抜売単価1", str税抜);
            Assert.Equal(str税込, Box("txt税込売単価1").Text);
        }

        [Fact]
        public void ABaseCostPlusTheRebateGivesEachTiersCosts()
        {
            Type("txt歩積みフラグ", "1");
            // Rebate flag 1 enables the amount box and sets the flag's comment.
            Assert.True(Box("txt金額歩積み").Enabled);
            Assert.Equal("1:歩積みあり", Ctl<System.Windows.Forms.Label>("lbl歩積みフラグコメント").Text);
            Type("txtパーセント歩積み", "3");
            Type("txt金額歩積み", "20");
            foreach (var tier in new[] { "素原価1,原単価1", "素原価2,原単価2", "素原価3,原単価3", "特素原価,特原価" })
            {
                string[] names = tier.Split(',');
                Type("txt税抜" + names[0], "1000");
                // Each tier's cost is its base plus 3% plus 20: 1,000 × 1.03 + 20 = 1,050, or
                // 1,155 with tax. The base itself shows 1,100 with tax.
                Assert.Equal("1,050.00", Box("txt税抜" + names[1]).Text);
                Assert.Equal("1,155.00", Box("txt税込" + names[1]).Text);
                Assert.Equal("1,100.00", Box("txt税込" + names[0]).Text);
            }
            Assert.Equal(30m, gdecBudumiPKIN1);

            Type("txtパーセント歩積み", "5");
            // With 5%, tier 3 becomes 1,000 × 1.05 + 20 = 1,070.
            Assert.Equal("1,070.00", Box("txt税抜原単価3").Text);
            Type("txt税抜素原価2", "0");
            // A zero base gives zero costs; the fixed amount of 20 is not added to it.
            Assert.Equal("0.00", Box("txt税込原単価2").Text);
            Assert.Equal("0.00", Box("txt税込素原価2").Text);
            Assert.Equal(0m, gdecBudumiPKIN1);

            Type("txt歩積みフラグ", "0");
            Assert.Equal("0", Box("txtパーセント歩積み").Text);
            Assert.False(Box("txt金額歩積み").Enabled);
            // Flag 0 resets the percentage to 0 and disables the amount box, so each cost falls
            // back to its base: 1,000, or 1,100 with tax.
            Assert.Equal("1,000.00", Box("txt税抜特原価").Text);
            Assert.Equal("1,100.00", Box("txt税込原単価1").Text);
        }

        [Fact]
        public void ATaxIncludedBaseCostIsTakenByThePurchaseTaxClass()
        {
            // Only the sales tax class changes here, so the costs are still taxed: a tax-included
            // base of 1,100 gives 1,000 before tax.
            Box("txt税区分売上").Text = "2";
            Type("txt歩積みフラグ", "1");
            Type("txtパーセント歩積み", "3");
            Type("txt金額歩積み", "20");
            foreach (var tier in new[] { "素原価1,原単価1", "素原価2,原単価2", "素原価3,原単価3", "特素原価,特原価" })
            {
                string[] names = tier.Split(',');
                Type("txt税込" + names[0], "1,100");
                Assert.Equal("1,000.00", Box("txt税抜" + names[0]).Text);
                Assert.Equal("1,050.00", Box("txt税抜" + names[1]).Text);
                Assert.Equal("1,155.00", Box("txt税込" + names[1]).Text);
            }

            Box("txt税区分仕入").Text = "2";
            Type("txt税込特素原価", "0");
            Assert.Equal("0.00", Box("txt税抜特素原価").Text);
            Assert.Equal("0.00", Box("txt税込特原価").Text);
            Type("txt税込特素原価", "500");
            Assert.Equal("500", Box("txt税抜特素原価").Text);
            // Purchase tax class 2 takes the base untaxed: 500 × 1.03 + 20 = 535 for the special
            // cost.
            Assert.Equal("535.00", Box("txt税込特原価").Text);
        }
    }
}
