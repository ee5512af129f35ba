/*
 * Runs a console word-guessing game. The constructor loads up to ten words with meanings per level
 * from Text.txt. AcceptCategory reads the player's level and, for P, M or H, has ExtractName pick
 * a random word, which StartGame then plays. Category, the index Rnd and the chosen word are
 * fields these calls share, so StartGame works on whatever ExtractName last chose and only prints
 * a notice when no word was chosen. The player sees the first and last letters with stars between,
 * guesses one letter a round, and the static marks mirrors the successful rounds.
 */
using System;
using System.Text;
using System.IO;
namespace PELLABEX.BLL
{
    public class GassWordBLL
    {
        /// <summary>
        /// Index of the chosen word in its level's array, set by ExtractName; StartGame reuses it
        /// to show the meaning stored at the same index in py, my or hy.
        /// </summary>
        int Rnd;
        /// <summary>
        /// The word to guess; null until ExtractName runs, and also null when the chosen level has
        /// no words.
        /// </summary>
        string randomString;
        /// <summary>
        /// What the player sees: found letters in place and '*' elsewhere; UpdateString's slicing
        /// and the final win check rely on it staying as long as randomString.
        /// </summary>
        string userString;
        int dataLength;
        /// <summary>
        /// Upper-cased choice from AcceptCategory; ExtractName and StartGame branch on it, and any
        /// value other than "P" or "M" sends ExtractName to the High list.
        /// </summary>
        string Category;
        private string name;
        private int age;
        private string ReadData(string fileName)
        {
            string s = "";
            try
            {
                using (StreamReader sr = new StreamReader(fileName, Encoding.Default))
                {
                    s = sr.ReadLine();
                    sr.Close();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return s;
        }

        /// <summary>
        /// Rounds whose guess matched at least one letter, and rounds whose guess matched none;
        /// StartGame doesn't reset them, so they carry over if it runs again on the same object.
        /// </summary>
        int correctCnt = 0;
        int inCorrectCnt = 0;
        int Seconds = 0;

        /// <summary>
        /// The score of the game in play, shown by GassControl beside the countdown.
        /// </summary>
        public static int marks = 0;

        /// <summary>
        /// Words per level (PrimaryData, MiddleData, HighData) and their meanings (py, my, hy) are
        /// parallel arrays with a word's meaning at the same index; each count below is both the
        /// number filled and the next free slot.
        /// </summary>
        string[] PrimaryData = new string[10];
        string[] hy = new string[10];
        string[] py = new string[10];
        string[] my = new string[10];
        string[] MiddleData = new string[10];
        string[] HighData = new string[10];
        int PrimaryCount = 0;
        int MiddleCount = 0;
        int HighCount = 0;

        public GassWordBLL()
        {
            // Read name and value
            FillNameValues();
        }


        /// <summary>
        /// Sorts each entry by the first character of its first part, so "P", "Primary" or "P1" all
        /// go to Primary, while a lower-case "p" or any other letter matches no branch and the line
        /// is dropped.
        /// </summary>
        void FillNameValues()
        {
            String line;
            // OpenOrCreate creates an empty Text.txt when none exists; every count then stays 0
            // and StartGame reports that the level has no words.
            FileStream fs = new FileStream("Text.txt", FileMode.OpenOrCreate, FileAccess.ReadWrite);
            StreamReader sr = new StreamReader(fs, Encoding.Default);

            sr.BaseStream.Seek(0, SeekOrigin.Begin);

            // Read the first line

            line = sr.ReadLine();

            // Read and display the lines from the file until the end of

            // the file is reached.

            while (line != null)
            {
                // Each line has the form level:word:meaning; a line with fewer than three parts,
                // such as an empty line, is skipped.
                string[] fName = line.Split(':');
                if (fName.Length < 3)
                {
                    line = sr.ReadLine();
                    continue;
                }
                // Each level holds ten entries, so an eleventh line for the same level is skipped.
                if (fName[0].Substring(0, 1) == "P" && PrimaryCount < PrimaryData.Length)
                {
                    // Example: the line "P:apple:fruit" puts "apple" in PrimaryData and "fruit" in
                    // py at the same index; parts after a third colon are ignored, so a meaning is
                    // cut at its first colon.
                    PrimaryData[PrimaryCount] = fName[1];
                    py[PrimaryCount] = fName[2];
                    PrimaryCount++;
                }
                else if (fName[0].Substring(0, 1) == "M" && MiddleCount < MiddleData.Length)
                {
                    MiddleData[MiddleCount] = fName[1];
                    my[MiddleCount] = fName[2];
                    MiddleCount++;
                }
                else if (fName[0].Substring(0, 1) == "H" && HighCount < HighData.Length)
                {
                    HighData[HighCount] = fName[1];
                    hy[HighCount] = fName[2];
                    HighCount++;
                }
                line = sr.ReadLine();

            }
            // Closed so that the next game can open Text.txt again.
            sr.Close();
        }
        /// <summary>
        /// Shows the level menu, reads one line and upper-cases it, so "p" counts as "P"; it
        /// returns 1 once a word is chosen for P, M or H, and 0 for any other input, Q included.
        /// </summary>
        public int AcceptCategory()
        {
            Console.WriteLine("           ----------------------------------------------------------");
            Console.WriteLine("          |                   请确认您说选择游戏的级别               |");
            Console.WriteLine("          |----------------------------------------------------------|");
            Console.WriteLine("          |                                                          |");
            Console.WriteLine("          |                                                          |");
            Console.WriteLine("          |                您所选择的级别如下                        |");
            Console.WriteLine("          |                                                          |");
            Console.WriteLine("          |                     P：初学者 (PrimaryLevel)             |");
            Console.WriteLine("          |                                                          |");
            Console.WriteLine("          |                     M：中级者 (MiddleLevel)              |");
            Console.WriteLine("          |                                                          |");
            Console.WriteLine("          |                     H: 高级者 (HighLevel)                |");
            Console.WriteLine("          |                                                          |");
            Console.WriteLine("          |                     Q:  返回主菜单                       |");
            Console.WriteLine("          |                                                          |");
            Console.WriteLine("          |----------------------------------------------------------|");
            Console.WriteLine("          |请输入您所玩的级别 - P/M/H");
            Console.WriteLine("          |---------------------若按其他键将返回上一级---------------|");
            Category = Console.ReadLine();
            Category = Category.ToUpper();

            //due to some reason return to before step.
            if (Category != "P" && Category != "M" && Category != "H")
            {
                Console.WriteLine(Category);
                Console.Clear();
                return 0;
            }

            //Chose category then Extract name,
            ExtractName();
            return 1;
        }

        /// <summary>
        /// Next's upper bound is exclusive, so only filled slots can be chosen; with three primary
        /// words, Next(0, 3) yields 0, 1 or 2.
        /// </summary>
        public void ExtractName()
        {
            Random rd = new Random();
            if (Category == "P")
            {
                // With no words for the level, Next(0, 0) returns 0 and randomString becomes null,
                // which StartGame reports instead of starting a game.
                Rnd = rd.Next(0, PrimaryCount);
                randomString = PrimaryData[Rnd];
            }
            else if (Category == "M")
            {
                Rnd = rd.Next(0, MiddleCount);
                randomString = MiddleData[Rnd];
            }
            else
            {
                Rnd = rd.Next(0, HighCount);
                randomString = HighData[Rnd];
            }


        }

        /// <summary>
        /// Sets up the starred view, prints the level's length, meaning and allowed guesses, then
        /// reads one letter a round and updates the view and counts until the word is revealed or a
        /// limit ends play, and finally prints a win or the answer.
        /// </summary>
        public void StartGame()
        {
            if (randomString == null)
            {
                Console.WriteLine("          |Text.txt中没有此级别的单词，无法开始游戏");
                return;
            }
            // Example: for "apple", dataLength is 5 and the view starts as "a***e" with n at 2;
            // 'p' opens two stars (n 4, "app*e"), 'x' is a miss, and 'l' makes n 5, ending play
            // with a win on 2 correct guesses.
            dataLength = randomString.Length;
            char cin = 'A';
            int j;
            int n;

            // Must come after dataLength is set, since InitializeUserString sizes the run of stars
            // from it.
            InitializeUserString();

            ShowUserInputString();
            if (Category == "P")
            {
                Console.WriteLine("          | ----------------------------------------------------------");
                Console.WriteLine("          |                                                          |");
                Console.WriteLine("          |    所猜初级的单词数目是: {0}", randomString.Length);
                Console.WriteLine("          | ---------------------------------------------------------|");
                Console.WriteLine("          |                                                          |");
                Console.WriteLine("          |    您所猜单词的意思为：{0}", py[Rnd]);
                Console.WriteLine("          | ----------------------------------------------------------");
                Console.WriteLine("          |                                                           ");
                Console.WriteLine("          |    您可以猜的次数为: {0}", (randomString.Length + 3));
                Console.WriteLine("          | ----------------------------------------------------------");
            }
            else if (Category == "M")
            {
                Console.WriteLine("          | ----------------------------------------------------------");
                Console.WriteLine("          |                                                           ");
                Console.WriteLine("          |    所猜中级的单词数目是: {0}", randomString.Length);
                Console.WriteLine("          | ----------------------------------------------------------");
                Console.WriteLine("          |                                                           ");
                Console.WriteLine("          |    您所猜单词的意思为 ：{0}", my[Rnd]);
                Console.WriteLine("          | ----------------------------------------------------------");
                Console.WriteLine("          |                                                           ");
                Console.WriteLine("          |    您可以猜的次数为: {0}", (randomString.Length + 3));
                Console.WriteLine("          | ----------------------------------------------------------");
            }
            if (Category == "H")
            {
                Console.WriteLine("          | ----------------------------------------------------------");
                Console.WriteLine("          |                                                           ");
                Console.WriteLine("          |    所猜高级的单词数目是: {0}", randomString.Length);
                Console.WriteLine("          | ----------------------------------------------------------");
                Console.WriteLine("          |                                                           ");
                Console.WriteLine("          |    您所猜单词的意思为{0}", hy[Rnd]);
                Console.WriteLine("          | ----------------------------------------------------------");
                Console.WriteLine("          |                                                           ");
                Console.WriteLine("          |    您可以猜的次数为: {0}", (randomString.Length + 3));
                Console.WriteLine("          | ----------------------------------------------------------");
            }
            // n counts the revealed positions, starting with the first and last letters shown.
            n = 2;
            // Play continues while j is at most dataLength + 3 or n equals dataLength, so a five
            // letter word allows the eight rounds the screen promises.
            for (j = 1; j <= (dataLength + 3)
              || n == (dataLength); j++)
            {
                // Rounds stop once the count of correct guesses, or the count of misses, uses up
                // the word length + 3 guesses the screen promises; a word of length 4 allows
                // seven misses.
                if (correctCnt == (dataLength + 3) || inCorrectCnt == (dataLength + 3))
                    break;
                Console.WriteLine("          |Enter the word： ");
                try
                {
                    // Convert.ToChar accepts only a one-character string; other input throws, the
                    // message is printed, and cin keeps its previous value ('A' before any valid
                    // guess), so the round is still scored with that letter.
                    cin = Convert.ToChar(Console.ReadLine().ToLower());
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
                int i = 0;
                int correct = 0;
                // Every position holding the letter is updated, not just the first; i tracks the
                // position because foreach yields only the character.
                foreach (char istr in randomString)
                {
                    if (istr == cin)
                    {
                        // Only a position still hidden adds to n, so guessing a letter already
                        // shown adds nothing.
                        if (userString[i] == '*')
                            n++;
                        UpdateString(i, cin.ToString());
                        correct = 1;
                    }
                    i++;
                }
                // A round counts once, as a hit or a miss, however many positions it opened.
                if (correct == 0)
                    inCorrectCnt++;
                else
                    correctCnt++;
                // Copied every round, so marks equals successful rounds rather than letters
                // revealed; being static, it is shared by every GassWordBLL.
                marks = correctCnt;



                ShowUserInputString();
                Console.WriteLine("          | ----------------------------------------------------------");
                Console.WriteLine("          |                                                           ");
                Console.WriteLine("          |                                                           ");
                Console.WriteLine("          | ----------------------------------------------------------");
                Console.WriteLine("          |                                                           ");
                Console.WriteLine("          |此单词的总分{0}", correctCnt);
                Console.WriteLine("          |您输入正确的个数是: {0}\t", correctCnt);
                Console.WriteLine("          |您所得的分数: {0}\t", correctCnt);
                Console.WriteLine("          |您输入错误的次数是: {0}\n", inCorrectCnt);
                Console.WriteLine("          | ----------------------------------------------------------");

                // n reaches dataLength once every star is gone.
                if (n == (dataLength))
                    break;

                if (randomString == userString)
                    break;

            }

            // The outcome depends only on the view matching the word, so play that ends at a guess
            // limit shows the answer.
            if (randomString == userString)
            {
                // The colour is not reset in this method, so console output after it stays red or
                // blue.
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("          |恭喜您获胜！~ \n");
                Console.Clear();
                Console.WriteLine("          |您所用时间为{0}", Seconds);
                Console.WriteLine("          |您所获得的分数是{0}", correctCnt);

            }
            else
            {
                Console.ForegroundColor = ConsoleColor.Blue;
                Console.WriteLine("          |答案为 {0}", randomString);
                Console.WriteLine("          |SORRY您输了！~ \n");
            }
        }

        // This routine Replaces the (*) character with the correct character
        // found in the random string selected
        void UpdateString(int fPos, string updateStr)
        {
            string prefix;
            string suffix;

            // Rebuilds userString around fPos: with "a***e", dataLength 5, fPos 2 and "p", prefix
            // is "a*" and suffix is Substring(3, 2) = "*e", giving "a*p*e".
            if ((fPos != 0) && (fPos != (dataLength - 1)))
            {
                if (fPos == 1)
                    prefix = userString.Substring(0, 1);
                else
                    prefix = userString.Substring(0, fPos);
                suffix = userString.Substring(fPos + 1, dataLength - (fPos + 1));
                userString = prefix + updateStr + suffix;
            }

            // The ends get their own branches because one side of the cut is empty there; position
            // 0 keeps everything after the first character, and the last position keeps everything
            // before it.
            if (fPos == 0)
            {
                suffix = userString.Substring(fPos + 1, dataLength - (fPos + 1));
                userString = updateStr + suffix;
            }

            if (fPos == (dataLength - 1))
            {
                prefix = userString.Substring(0, (fPos));
                userString = prefix + updateStr;
            }
        }

        // This routine will be used to Initialize the unput string
        public void InitializeUserString()
        {
            string lastLetter = "";
            string firstLetter = "";

            userString = "";
            // Builds dataLength - 2 stars, so "apple" gives "***" and, once its first and last
            // letters are added, "a***e", which matches n starting at 2 in StartGame.
            for (int i = 0; i < (dataLength - 2); i++)
            {
                userString = userString.Insert(i, "*");
            }
            lastLetter = randomString.Substring((dataLength - 1), 1);
            firstLetter = randomString.Substring(0, 1);
            userString = firstLetter + userString + lastLetter;
        }

        // This routine shows the user the string that hs been Discovered
        public void ShowUserInputString()
        {
            Console.Clear();
            Console.WriteLine(" Input Value: {0} \n\n", userString);
        }


    }
}
