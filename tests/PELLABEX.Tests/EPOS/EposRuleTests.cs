/*
 * Checks the rules under the EPOS jobs by calling the business classes and menus directly inside
 * EposConsole.Run. Each test therefore gets its own working directory, input and captured output.
 * Covered are: reading GoodsInfo.txt past bad lines, refusing duplicate goods and cashiers, the
 * cashier table's capacity and updates, and the till's refusals of bad quantities, codes and line
 * numbers. Also covered are asking again for a price, and the word game's guesses, levels and
 * countdown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using PELLABEX.BLL;
using Xunit;

namespace PELLABEX.Tests.EPOS
{
    /// <summary>
    /// The rules and error paths the EPOS jobs rest on.
    /// </summary>
    [Collection("Console")]
    public class EposRuleTests
    {
        [Fact]
        public void GoodsFileIsReadBackSkippingMalformedLines()
        {
            GoodsBLL bll = null;
            // GoodsBLL is built inside Run, where the working directory holds one good line, one
            // line with too few fields and one line with a non-numeric price.
            EposConsole.Run("", () => bll = new GoodsBLL(),
                "GoodsInfo.txt", "GR1:cap:L:12\nGR2:bad\nGR3:sock:M:notaprice\n");

            // Load runs after Run has restored the working directory, so it sees only what the
            // constructor read.
            Assert.Equal("cap", bll.Load("GR1").GoodsName);
            Assert.Null(bll.Load("GR2"));
            Assert.Null(bll.Load("GR3"));
        }

        [Fact]
        public void DuplicateGoodsCodeIsRefusedAndNotWrittenAndUnknownCodeIsNotDeleted()
        {
            bool duplicate = true, unknown = true;
            string file = null;
            EposConsole.Run("", () =>
            {
                var bll = new GoodsBLL();
                duplicate = bll.Add(new Goods("GD1", "dup", "x", 1));
                // The file is read right after the refused Add, to show that nothing was written
                // for it.
                file = File.ReadAllText("GoodsInfo.txt");
                // Delete returns false for a code it does not hold.
                unknown = bll.Delete("NO-SUCH-CODE");
            }, "GoodsInfo.txt", "GD1:cap:L:12\n");

            Assert.False(duplicate);
            Assert.DoesNotContain("dup", file);
            Assert.False(unknown);
            Assert.Equal("cap", new GoodsBLL().Load("GD1").GoodsName);
        }

        [Fact]
        public void CashierTableRefusesDuplicatesAndAnEleventhAndUpdateReportsAMatch()
        {
            var bll = new CashierBLL();
            var added = new List<string>();
            bool duplicate = true, full = true, afterDelete = false, update = false, updateUnknown = true;
            EposConsole.Run("", () =>
            {
                // Only names whose Add succeeded are recorded, so the cleanup after the run
                // removes exactly those.
                for (int i = 0; i < 10; i++)
                    if (bll.Add(new Cashier("cr" + i, "M", "p")))
                        added.Add("cr" + i);
                duplicate = bll.Add(new Cashier("cr0", "F", "q"));
                // crx is new, so its refusal comes from the table being full.
                full = bll.Add(new Cashier("crx", "M", "p"));
                // Deleting one cashier frees a place for crx.
                bll.Delete(added[0]);
                afterDelete = bll.Add(new Cashier("crx", "M", "p"));
                // crx replaces the deleted name in the list, so the cleanup removes crx as well.
                added[0] = "crx";
                update = bll.Update(new Cashier("crx", "F", "new"));
                // Update returns false when no cashier has the given name.
                updateUnknown = bll.Update(new Cashier("nobody", "F", "new"));
            });
            foreach (string name in added)
                bll.Delete(name);

            Assert.False(duplicate);
            Assert.False(full);
            Assert.True(afterDelete);
            Assert.True(update);
            Assert.False(updateUnknown);
        }

        [Fact]
        public void TillRefusesBadQuantitiesCodesAndPositions()
        {
            string input = "CK2\n0\n"
                + "1\nCK2\nabc\n"
                + "1\nNOPE\n"
                + "1\nCK2\n2\n"
                + "2\n1\n-1\n"
                + "2\n9\n"
                + "3\n9\n"
                + "4\n";
            string output = EposConsole.Run(input, () =>
            {
                // There is no login step here, so the cashier the receipt names is set directly.
                Cashier.currentCashier = new Cashier("admin", "", "admin");
                new CashRegisterMenu().Menu();
            }, "GoodsInfo.txt", "CK2:cap:L:12\n");

            // The expected message comes from a new CashQuantityException, so the test follows
            // whatever text the program uses.
            Assert.Equal(2, EposConsole.Count(output, new CashQuantityException().Message));
            // The non-numeric quantity shows up in the output as System.FormatException.
            Assert.Contains("System.FormatException", output);
            Assert.Contains("输入的商品代码有误", output);
            Assert.Equal(2, EposConsole.Count(output, "输入的行号有误"));
            string receipt = output.Substring(output.LastIndexOf("收银计算信息"));
            Assert.Equal(1, EposConsole.Count(receipt, "商品代码:CK2"));
            Assert.Contains("购买数量:2\t\t合计金额:24", receipt);
        }

        [Fact]
        public void NonNumericRemovePositionIsRefusedAndTheOrderKept()
        {
            // Sells 2 of CK3, asks to remove the line "x", then checks out with the line kept at 2
            // × 12 = 24.
            string output = EposConsole.Run("CK3\n2\n3\nx\n4\n", () =>
            {
                Cashier.currentCashier = new Cashier("admin", "", "admin");
                new CashRegisterMenu().Menu();
            }, "GoodsInfo.txt", "CK3:cap:L:12\n");

            Assert.Contains("输入的行号有误", output);
            Assert.Contains("购买数量:2\t\t合计金额:24", output.Substring(output.LastIndexOf("收银计算信息")));
        }

        [Fact]
        public void NonNumericPriceIsAskedForAgain()
        {
            // abc is refused as a price and 12 is taken on the second ask.
            EposConsole.Run("GP1\ncap\nL\nabc\n12\n", () => new GoodsMenu().AddMenu());

            Assert.Contains("GP1:cap:L:12", File.ReadAllText(Path.Combine(EposConsole.LastDir, "GoodsInfo.txt")));
        }

        [Fact]
        public void WordGameCanBePlayedAgainAndIsLostWhenThePromisedGuessesAreMissed()
        {
            // First game: a and l win. Second game: seven letters not in ball lose it and reveal
            // the answer, then q leaves.
            string output = EposConsole.Run("P\na\nl\nP\nx\ny\nz\nw\nv\nu\nt\nq\n", GassWordMenu.StartMenu,
                "Text.txt", "P:ball:a round toy\n");

            Assert.Equal(1, EposConsole.Count(output, "恭喜您获胜"));
            Assert.Contains("您输入错误的次数是: 7", output);
            Assert.Contains("答案为 ball", output);
            Assert.Contains("SORRY您输了", output);
            // After the lost game the static marks read 0.
            Assert.Equal(0, GassWordBLL.marks);
        }

        [Fact]
        public void WordGameTakesAsManyGuessesAsTheScreenPromises()
        {
            // Three misses, then a, b, b and l: seven guesses in all, the number the screen
            // offered, and the last one wins.
            string output = EposConsole.Run("P\nx\ny\nz\na\nb\nb\nl\nq\n", GassWordMenu.StartMenu,
                "Text.txt", "P:ball:a round toy\n");

            Assert.Contains("您可以猜的次数为: 7", output);
            Assert.Equal(7, EposConsole.Count(output, "Enter the word"));
            Assert.Contains("恭喜您获胜", output);
        }

        [Fact]
        public void WordGameIsWonAfterGuessingLettersAlreadyShown()
        {
            // Repeating shown letters still counts as guesses, seven in all, and the game ends
            // won, not lost.
            string output = EposConsole.Run("P\nb\nb\nb\nb\nl\nl\na\nq\n", GassWordMenu.StartMenu,
                "Text.txt", "P:ball:a round toy\n");

            Assert.Equal(7, EposConsole.Count(output, "Enter the word"));
            Assert.Contains("恭喜您获胜", output);
            Assert.DoesNotContain("SORRY您输了", output);
        }

        [Fact]
        public void WordGameWithoutWordsForTheLevelSaysSoAndOffersTheLevelsAgain()
        {
            // Text.txt has no word for level M, so the level prompt comes again, and q then ends
            // the game.
            string output = EposConsole.Run("M\nq\n", GassWordMenu.StartMenu, "Text.txt", "P:ball:a round toy\n");

            Assert.Contains("Text.txt中没有此级别的单词，无法开始游戏", output);
            Assert.Equal(2, EposConsole.Count(output, "请输入您所玩的级别"));
        }

        [Fact]
        public void WordListWithABlankLineAndAnEleventhWordOfALevelStillStartsTheGame()
        {
            // A blank line after the first word, then ten more words of level P: eleven in all.
            string words = "P:ball:a round toy\n\n";
            for (int i = 0; i < 10; i++)
                words += "P:ball:a round toy\n";
            string output = EposConsole.Run("P\na\nl\nq\n", GassWordMenu.StartMenu, "Text.txt", words);

            Assert.Contains("恭喜您获胜", output);
        }

        [Fact]
        public void CountdownShowsTheMarksAndTheSecondsLeft()
        {
            // GassControl.Seconds is static and counts down; its value is taken before the
            // countdown starts.
            int before = GassControl.Seconds;
            string output = EposConsole.Run("", () =>
            {
                GassWordBLL.marks = 7;
                var control = new GassControl();
                // Waits at most 5000 ms for the countdown to drop below its starting value, so at
                // least one line has been printed.
                SpinWait.SpinUntil(() => GassControl.Seconds < before, 5000);
                // Stops the countdown thread before Run restores the console.
                control.AbortThread();
            });

            Assert.Contains("Marks: 7", output);
            // The first line printed shows the starting value of the seconds.
            Assert.Contains("Time Remaining: " + before + " Secs", output);
        }
    }
}
