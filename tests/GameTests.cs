using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game323.Tests
{
    public class GameTests : IDisposable
    {
        private readonly string oldDir = Directory.GetCurrentDirectory();
        private readonly string dir = Path.Combine(Path.GetTempPath(), "game323-" + Guid.NewGuid());

        public GameTests()
        {
            Directory.CreateDirectory(dir);
            Directory.SetCurrentDirectory(dir);
        }

        public void Dispose()
        {
            foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
            {
                f.Dispose();
            }
            Directory.SetCurrentDirectory(oldDir);
            Directory.Delete(dir, true);
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        private static string Text(Form form, string name)
        {
            return Find<Control>(form, name).Text;
        }

        // The rate that a Kurs label shows, as in "Kurs USD = 70 RUB".
        private static double Kurs(Form form, string name)
        {
            return double.Parse(Regex.Match(Text(form, name), "= (.*) RUB").Groups[1].Value);
        }

        private static void Click(Form form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        // Clicks the button and returns the text of the message box that the click shows, closing it.
        private static string Message(Form form, string button)
        {
            string text = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    FieldInfo field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (field != null)
                    {
                        text = (string)field.GetValue(f);
                        timer.Stop();
                        f.Close();
                        return;
                    }
                }
            };
            timer.Start();
            Click(form, button);
            timer.Dispose();
            return text;
        }

        // Shows the game as Form1 hands it on: the nickname in newName, the save file if given.
        private static Form2 Game(string nick, string save)
        {
            if (save != null)
            {
                File.WriteAllText("SaveKrizis" + nick + ".txt", save, Encoding.Default);
            }
            File.WriteAllText("newName", nick + "\n", Encoding.Default);
            Form2 game = new Form2();
            game.Show();
            return game;
        }

        private static Form2 Mining(string save)
        {
            Form2 game = Game("miner", save);
            Click(game, "MinningButton");
            return game;
        }

        private static void Buy(Form2 game, string quantity, string cards, string coin)
        {
            Find<TextBox>(game, "textBox2").Text = quantity;
            Find<ComboBox>(game, "comboBox2").Text = cards;
            Find<ComboBox>(game, "comboBox1").Text = coin;
        }

        private static Form2 Exchange(string save, string from, string to)
        {
            Form2 game = Game("trader", save);
            Click(game, "Convert");
            Find<CheckBox>(game, from + "g1").Checked = true;
            Find<CheckBox>(game, to + "g2").Checked = true;
            return game;
        }

        [Fact]
        public void NicknameStartsGameWithThatPlayersSave()
        {
            File.WriteAllText("SaveKriziskolya.txt", "Day\n5\nFerms\n0\nRUB\n1234\nUSD\n7\n", Encoding.Default);
            Form1 start = new Form1();
            start.Show();
            Find<TextBox>(start, "NickName").Text = "kolya";
            Click(start, "StartButton");
            Form2 game = null;
            foreach (Form f in Application.OpenForms)
            {
                game = f as Form2 ?? game;
            }
            Assert.False(start.Visible);
            Assert.True(game.Visible);
            Assert.Equal("1234 RUB", Text(game, "RUBtxt"));
            Assert.Equal("7 USD", Text(game, "USDtxt"));
            Assert.Equal("5 day", Text(game, "Days"));
            Assert.False(File.Exists("newName"));
        }

        [Fact]
        public void NewPlayerStartsFromNothing()
        {
            Form2 game = Game("newbie", null);
            Assert.Equal("0 RUB", Text(game, "RUBtxt"));
            Assert.Equal("0 day", Text(game, "Days"));
            Assert.Equal("Kurs USD = 70 RUB", Text(game, "KursUsd"));
        }

        [Fact]
        public void NextDayAddsRubAndMinedCoin()
        {
            Form2 game = Mining("RUB\n30000\n");
            Buy(game, "1", "1", "USD");
            Click(game, "BuyButton");
            Click(game, "NextDay");
            Assert.Equal("1 day", Text(game, "Days"));
            Assert.Equal("1 RUB", Text(game, "RUBtxt"));
            Assert.Equal(4.0 / 70 + " USD", Text(game, "USDtxt"));
        }

        [Fact]
        public void RatesStayAboveZero()
        {
            Form2 game = Game("low", "usdKurs\n0.01\neurKurs\n0.01\nbnbKurs\n0.01\nethKurs\n0.01\nbtcKurs\n0.01\n".Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
            for (int day = 0; day < 100; day++)
            {
                Click(game, "NextDay");
                foreach (string kurs in new[] { "KursUsd", "KursEUR", "KursBNB", "KursETH", "KursBtc" })
                {
                    Assert.True(Kurs(game, kurs) > 0, Text(game, kurs));
                }
            }
        }

        [Fact]
        public void ExchangeRubToUsd()
        {
            Form2 game = Exchange("RUB\n1000\n", "RUB", "USD");
            Find<TextBox>(game, "Convert1").Text = "700";
            Assert.Equal("10", Text(game, "Convert2"));
            Click(game, "Converting");
            Assert.Equal("300 RUB", Text(game, "RUBtxt"));
            Assert.Equal("10 USD", Text(game, "USDtxt"));
            Assert.Equal("700 RUB -> 10 USD. Kurs USD: 70", Text(game, "StoryText"));
            Assert.Equal("Недостаточно средств!", Message(game, "Converting"));
            Assert.Equal("300 RUB", Text(game, "RUBtxt"));
            Find<TextBox>(game, "Convert1").Text = "70";
            Find<TextBox>(game, "Convert1").Text = "7x";
            Click(game, "Converting");
            Assert.Equal("300 RUB", Text(game, "RUBtxt"));
            Find<TextBox>(game, "Convert1").Text = "-700";
            Click(game, "Converting");
            Assert.Equal("300 RUB", Text(game, "RUBtxt"));
            Assert.Equal("10 USD", Text(game, "USDtxt"));
            Find<CheckBox>(game, "ETHg2").Checked = true;
            Find<TextBox>(game, "Convert1").Text = 300.5.ToString();
            Assert.Equal("Недостаточно средств!", Message(game, "Converting"));
            Assert.Equal("300 RUB", Text(game, "RUBtxt"));
            Find<CheckBox>(game, "RUBg2").Checked = true;
            Assert.False(Find<CheckBox>(game, "USDg2").Checked);
            Assert.Equal("Это действие невозможно!", Message(game, "Converting"));
        }

        [Fact]
        public void ExchangeTakesRateAndCurrencyAtClick()
        {
            Form2 game = Exchange("RUB\n1000\n", "RUB", "USD");
            Find<TextBox>(game, "Convert1").Text = "300";
            Click(game, "NextDay");
            Click(game, "Converting");
            Assert.Equal(Math.Round(300 / Kurs(game, "KursUsd"), 8) + " USD", Text(game, "USDtxt"));
            Find<CheckBox>(game, "EURg2").Checked = true;
            Click(game, "Converting");
            Assert.Equal(Math.Round(300 / Kurs(game, "KursEUR"), 8) + " EUR", Text(game, "EURtxt"));
            Assert.Equal("401 RUB", Text(game, "RUBtxt"));
        }

        [Fact]
        public void ExchangeBetweenOtherCurrencies()
        {
            Form2 game = Exchange("USD\n9\nBNB\n2\n", "USD", "EUR");
            Find<TextBox>(game, "Convert1").Text = "9";
            Assert.Equal("7", Text(game, "Convert2"));
            Find<CheckBox>(game, "BNBg1").Checked = true;
            Assert.False(Find<CheckBox>(game, "USDg1").Checked);
            Find<CheckBox>(game, "USDg2").Checked = true;
            Find<TextBox>(game, "Convert1").Text = "1";
            Click(game, "Converting");
            Assert.Equal("1 BNB", Text(game, "BNBtxt"));
            Assert.Equal(Math.Round(50000.0 / 70 + 9, 8) + " USD", Text(game, "USDtxt"));
        }

        [Fact]
        public void MiningFarmCalculateAndBuy()
        {
            Form2 game = Mining("RUB\n250000\n");
            Buy(game, "2", "3", "BTC");
            Click(game, "CalculateButton");
            Assert.Equal("220000RUB", Text(game, "textBox1"));
            Click(game, "BuyButton");
            Assert.Equal("30000 RUB", Text(game, "RUBtxt"));
            Find<ComboBox>(game, "comboBox2").Text = "";
            Assert.Equal("Введите правильные данные!", Message(game, "CalculateButton"));
            Buy(game, "7406", "6", "BTC");
            Click(game, "CalculateButton");
            Assert.Equal("2147740000RUB", Text(game, "textBox1"));
        }

        [Fact]
        public void BuyRefusesWrongQuantityCoinOrShortBalance()
        {
            Form2 game = Mining("RUB\n1000\n");
            Buy(game, "10000", "1", "USD");
            Assert.Equal("Слишком большое колличество!", Message(game, "BuyButton"));
            Buy(game, "0", "1", "USD");
            Assert.Equal("Введите правильные данные!", Message(game, "BuyButton"));
            Buy(game, "1", "1", "");
            Assert.Equal("Введите правильные данные!", Message(game, "BuyButton"));
            Buy(game, "1", "1", "USD");
            Assert.Equal("Недостаточно средств!", Message(game, "BuyButton"));
            Buy(game, "", "1", "USD");
            Assert.Equal("Введите правильные данные!", Message(game, "BuyButton"));
            Buy(game, "7406", "6", "USD");
            Assert.Equal("Недостаточно средств!", Message(game, "BuyButton"));
            Assert.Equal("1000 RUB", Text(game, "RUBtxt"));
        }

        [Fact]
        public void CloseSavesWhatNextLoadReads()
        {
            Form2 game = Game("vasya", "RUB\n10\n");
            Click(game, "NextDay");
            string kurs = Text(game, "KursUsd");
            game.Close();
            Application.DoEvents(); // takes the quit that Application.Exit posts
            Form2 again = Game("vasya", null);
            Assert.Equal("11 RUB", Text(again, "RUBtxt"));
            Assert.Equal("1 day", Text(again, "Days"));
            Assert.Equal(kurs, Text(again, "KursUsd"));
        }

        [Fact]
        public void LoginMailsOwnerThroughSmtpStub()
        {
            string stubs = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(stubs, "stubs")))
            {
                stubs = Path.GetDirectoryName(stubs.TrimEnd('/'));
            }
            stubs = Path.Combine(stubs, "stubs");
            using (Process stub = Process.Start(new ProcessStartInfo("bash", "start-smtp-stub.sh") { WorkingDirectory = stubs, UseShellExecute = false }))
            {
                try
                {
                    for (int i = 0; ; i++)
                    {
                        try
                        {
                            new TcpClient("localhost", 2525).Close();
                            break;
                        }
                        catch (SocketException) when (i < 300)
                        {
                            System.Threading.Thread.Sleep(100);
                        }
                    }
                    string nick = "mail" + Guid.NewGuid().ToString("N");
                    Game(nick, null);
                    string[] mails = Regex.Split(File.ReadAllText(Path.Combine(stubs, "mailbox.txt")), "\n\nFrom ");
                    string mail = Assert.Single(mails, m => m.Contains(nick));
                    Assert.Contains("From: Bot-" + nick + " <bot@game.example>\nTo: Owner <owner@game.example>\nSubject: Кто-то зашел в игру!\n\nВ игру зашел игрок с ником " + nick + "\n", mail);
                }
                finally
                {
                    if (!stub.HasExited)
                    {
                        stub.Kill();
                    }
                }
            }
        }
    }
}
