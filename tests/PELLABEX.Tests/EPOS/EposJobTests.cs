/*
 * Runs the console EPOS program from its own Main with typed input through EposConsole, one test
 * per menu job: login, goods and cashier maintenance, checkout and the word game. Each input
 * begins with Login and ends with Leave. The tests count or find the program's prompts and
 * messages in the captured output. Cashier records outlive a run, so a test that adds one deletes
 * it through CashierBLL afterwards.
 */
using System;
using System.IO;
using PELLABEX.BLL;
using Xunit;

namespace PELLABEX.Tests.EPOS
{
    /// <summary>
    /// One test a job, each typed at the program's own prompts from its Main.
    /// </summary>
    [Collection("Console")]
    public class EposJobTests
    {
        /// <summary>
        /// Menu choice 1 at the login screen, then the name and password admin.
        /// </summary>
        const string Login = "1\nadmin\nadmin\n";
        /// <summary>
        /// Typed at the main menu to end the run; the goodbye line checked in the first test comes
        /// after it.
        /// </summary>
        const string Leave = "5\n2\n";

        [Fact]
        public void LoginOpensTheMainMenuOnlyForAdminAndExitEndsTheProgram()
        {
            // The login menu shows three times: at the start, after the refused login, and after
            // the main menu is left. The main menu opens only once.
            string output = EposConsole.Run("1\nbad\nbad\n" + Login + Leave, EposConsole.Main);

            Assert.Equal(3, EposConsole.Count(output, "1:登录系统"));
            Assert.Equal(1, EposConsole.Count(output, "1:基础信息维护"));
            Assert.True(output.IndexOf("感谢使用运动商场EPOS系统") > output.IndexOf("1:基础信息维护"));
            // Cashier.currentCashier is static, so it still names the last cashier logged in after
            // the run.
            Assert.Equal("admin", Cashier.currentCashier.Name);
        }

        [Fact]
        public void AnAddedCashierLogsInWithItsOwnPasswordOnly()
        {
            // Admin adds cl1 in basic information (5), goes back (9) and leaves (5). cl1 is
            // refused with a bad password, then logs in. That gives three main menus: admin's, the
            // return from basic information, and cl1's.
            string input = Login + "1\n5\ncl1\nM\npw1\n9\n5\n" + "1\ncl1\nbad\n" + "1\ncl1\npw1\n" + Leave;
            string output = EposConsole.Run(input, EposConsole.Main);
            new CashierBLL().Delete("cl1");

            Assert.Equal(3, EposConsole.Count(output, "1:基础信息维护"));
            Assert.Equal("cl1", Cashier.currentCashier.Name);
        }

        [Fact]
        public void GoodsAreAddedEditedDeletedAndQueriedAndKeptInGoodsInfo()
        {
            // Adds GJ1 and GJ2, edits GJ1 to football size4 at 20, deletes GJ2, then queries by
            // the name football.
            string input = Login + "1\n"
                + "1\nGJ1\nball\nsize5\n15\n"
                + "1\nGJ2\nshoe\n42\n300\n"
                + "2\nGJ1\nfootball\nsize4\n20\n"
                + "3\nGJ2\n"
                + "4\nfootball\n"
                + "9\n" + Leave;
            string output = EposConsole.Run(input, EposConsole.Main);

            Assert.Equal(2, EposConsole.Count(output, "添加商品信息成功"));
            Assert.Contains("修改商品信息成功", output);
            Assert.Contains("删除的商品信息成功", output);
            // The query prints the edited values, so the edit took effect in memory.
            Assert.Contains("商品代码：GJ1\n商品名称：football\n商品规格:size4\n商品单价:20", output);
            string file = File.ReadAllText(Path.Combine(EposConsole.LastDir, "GoodsInfo.txt"));
            // GoodsInfo.txt in the run's directory keeps a good as code:name:spec:price, and the
            // deleted GJ2 is gone from it.
            Assert.Contains("GJ1:football:size4:20", file);
            Assert.DoesNotContain("GJ2", file);
        }

        [Fact]
        public void CashiersAreAddedEditedQueriedAndDeleted()
        {
            // Adds cj1, edits it, queries it, deletes it and queries it again. The second query
            // produces the not-found message checked below.
            string input = Login + "1\n"
                + "5\ncj1\nM\npw1\n"
                + "6\ncj1\nF\npw2\n"
                + "8\ncj1\n"
                + "7\ncj1\n"
                + "8\ncj1\n"
                + "9\n" + Leave;
            string output = EposConsole.Run(input, EposConsole.Main);

            Assert.Contains("添加收银员信息成功", output);
            Assert.Contains("修改收银员信息成功", output);
            Assert.Contains("收银员姓名:cj1\n收银员性别：F\n收银员密码：pw2", output);
            Assert.Contains("删除的收银员信息成功", output);
            Assert.Contains("不存在修改的收银员", output);
            // The delete must also reach the stored records, not just the screen.
            Assert.Null(new CashierBLL().Load("cj1"));
        }

        [Fact]
        public void CheckoutAddsChangesAndRemovesLinesThenPrintsTheReceipt()
        {
            string input = Login + "2\n"
                + "CK1\n2\n"
                + "1\nCK1\n1\n"
                + "2\n1\n3\n"
                + "3\n2\n"
                + "4\n" + Leave;
            // The goods file is given in the run's directory, so CK1 exists at 15.5 without a
            // goods job first.
            string output = EposConsole.Run(input, EposConsole.Main, "GoodsInfo.txt", "CK1:ball:size5:15.5\n");

            string receipt = output.Substring(output.LastIndexOf("收银计算信息"));
            Assert.Contains("收银员：admin\t\t\t收银日期：" + DateTime.Now.ToShortDateString(), receipt);
            // Adding CK1 again must not leave a second CK1 line on the receipt.
            Assert.Equal(1, EposConsole.Count(receipt, "商品代码:CK1"));
            // Formatting 15.5f and 3 * 15.5f with string.Format gives the same text as the
            // program's float output, 46.5 here.
            Assert.Contains(string.Format("商品单价:{0}\t\t购买数量:3\t\t合计金额:{1}", 15.5f, 3 * 15.5f), receipt);
            Assert.Contains(string.Format("当前消费合计：{0}", 3 * 15.5f), receipt);
        }

        [Fact]
        public void OptionThreePlaysTheWordGameAndKeepsItsMarks()
        {
            // Plays level P with the guesses a and l, then q ends the game.
            string input = Login + "3\nP\na\nl\nq\n" + Leave;
            string output = EposConsole.Run(input, EposConsole.Main, "Text.txt", "P:ball:a round toy\n");

            Assert.Contains("您所猜单词的意思为：a round toy", output);
            Assert.Contains("恭喜您获胜", output);
            Assert.Contains("您所获得的分数是2", output);
            // GassWordBLL.marks is static, so the score of the win is still there after the run.
            Assert.Equal(2, GassWordBLL.marks);
            Assert.Contains("感谢使用运动商场EPOS系统", output);
        }
    }
}
