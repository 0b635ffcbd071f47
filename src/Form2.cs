/*
 * Runs a single-window trading and mining game in which the player holds balances in RUB, USD,
 * EUR, BTC, ETH and BNB, each priced in roubles by a rate field. Form2_Load reads a nickname from
 * the newName file, sends a login notice, loads that player's save file as key/value line pairs
 * and starts with both action panels hidden; Form2_FormClosing writes the same keys back in the
 * same order. NextDay_Click advances the day, pays the daily mining yields and moves every rate by
 * a random step, while the Mining and Convert buttons swap which controls are visible.
 * BuyButton_Click turns roubles into cards whose per-day yield is fixed from the current rate, and
 * a conversion goes through Convert1_TextChanged, which caches the target amount that
 * Converting_Click then books.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Configuration;
using System.Text;
namespace Game323
{
    public partial class Form2 : Form
    {

        /// <summary>
        /// One generator feeds all five direction flips and all five step sizes drawn each day in
        /// NextDay_Click.
        /// </summary>
        private Random rnd = new Random();
        /// <summary>
        /// Read only in Form2_Load: while it is true, the load sends the notice, reads the save
        /// file and sets up the screen; false takes the other branch instead.
        /// </summary>
        private bool prov = true;
        /// <summary>
        /// Player balances, one per currency, each in units of its own currency; RUB starts at 0,
        /// so nothing can be bought until days pass or a save file supplies a balance.
        /// </summary>
        private double RUB = 0;
        /// <summary>
        /// Roubles credited to RUB on each NextDay_Click, after the mining yields have been added.
        /// </summary>
        private double RUBup = 1;
        /// <summary>
        /// Factor in the BTC, ETH and BNB to RUB formulas of Convert1_TextChanged; at 1 it leaves
        /// Amount times the source rate unchanged.
        /// </summary>
        private double rubK = 1;
        private double USD = 0;
        /// <summary>
        /// Exchange rates, each in roubles per one unit: usdK 70, eurK 90, btcK 4000000, ethK
        /// 200000 and bnbK 50000 at start. NextDay_Click moves them, Form2_Load may replace them
        /// from the save file, and every conversion and card purchase reads them at the moment it
        /// runs.
        /// </summary>
        private double usdK = 70;
        private double EUR = 0;
        private double eurK = 90;
        private double BTC = 0;
        private double btcK = 4000000;
        private double ETH = 0;
        private double ethK = 200000;
        private double BNB = 0;
        private double bnbK = 50000;
        /// <summary>
        /// Base daily yield of one card, expressed in roubles at the rate in force when the card is
        /// bought; BuyButton_Click divides it by the chosen currency's rate and multiplies by the
        /// tier factor.
        /// </summary>
        private double Mine = 4;
        /// <summary>
        /// Running total of cards bought across all tiers and currencies; BuyButton_Click adds to
        /// it and the save file keeps it, but no price or yield formula reads it.
        /// </summary>
        private int Ferms = 0;
        /// <summary>
        /// Day counter, raised by one per NextDay_Click and shown in the Days label as, for
        /// example, 12 day.
        /// </summary>
        private int Day = 0;
        /// <summary>
        /// Prefix of the save file name; the nickname and .txt are appended, so nickname player1
        /// gives SaveKrizisplayer1.txt in the working directory, and a null nickname concatenates
        /// as empty, giving SaveKrizis.txt.
        /// </summary>
        private string FileNames = "SaveKrizis";
        /// <summary>
        /// Card count typed into textBox2, re-parsed on every edit; it is 0 whenever the text is
        /// not a valid integer.
        /// </summary>
        private int Quantity;
         /// <summary>
         /// Target-currency results of the last Convert1_TextChanged run, one field per currency.
         /// Converting_Click adds the matching field to the target balance, so it depends on that
         /// method having just run with the same text, selection and rates.
         /// </summary>
         private double rub, usd, eur, btc, eth, bnb;
        /// <summary>
        /// Current line of the save file during Form2_Load's key/value scan.
        /// </summary>
        private string line;
        /// <summary>
        /// Per-day yields in units of each currency, added to the balances by NextDay_Click.
        /// BuyButton_Click increases them at purchase time, and they are saved and restored as
        /// stored values rather than recomputed from later rates.
        /// </summary>
        private double MineUSD;
        private double MineEUR;
        private double MineBNB;
        private double MineETH;
        private double MineBTC;
        /// <summary>
        /// Rouble price of the last calculated or attempted purchase, kept as a long so the tier-6
        /// product 290000L * Quantity is computed in 64-bit arithmetic.
        /// </summary>
        private long Sale = 0;

        /// <summary>
        /// Step size of the latest rate move per currency, rebuilt each day from an integer draw
        /// divided down to roubles.
        /// </summary>
        private double KursUSDrnd;
        private double KursEURrnd;
        private double KursBTCrnd;
        private double KursETHrnd;
        private double KursBNBrnd;
        /// <summary>
        /// Direction flips for the five rates, each drawn from 0 to 100000 inclusive: 0..50000
        /// (50001 of the 100001 outcomes) raises the rate and 50001..100000 lowers it. KursRnd
        /// drives USD, KursRnd2 EUR, KursRnd3 BTC, KursRnd4 ETH and KursRnd5 BNB.
        /// </summary>
        private int KursRnd;
        private int KursRnd2;
        private int KursRnd3;
        private int KursRnd4;
        private int KursRnd5;

        /// <summary>
        /// Amount the player gives in the conversion panel, parsed from Convert1 and clamped at 0
        /// so it is never negative.
        /// </summary>
        private double Amount;

        /// <summary>
        /// Player nickname from the first line of the newName file; it is part of the save file
        /// path and of the login notice, and stays null if that file cannot be read.
        /// </summary>
        private string Names;
        /// <summary>
        /// Builds the controls and wires their handlers; balances and rates keep their field
        /// defaults until Form2_Load replaces them from the save file.
        /// </summary>
        public Form2()
        {
            InitializeComponent();
        }
        private void RUBtxt_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Advances the game by one day: credits each mining yield to its balance, adds the daily
        /// roubles, then moves all five rates independently by random steps. Example for USD: with
        /// usdK at 70.00 and a flip of 30000, a step draw of 37 gives 0.37 and a new rate of 70.37.
        /// </summary>
        private void NextDay_Click(object sender, EventArgs e)

        {
            // Yields are credited before any rate moves and are already in currency units fixed at
            // purchase, so today's rate changes never alter today's payout.
            USD = USD + MineUSD;
            EUR = EUR + MineEUR;
            BNB = BNB + MineBNB;
            ETH = ETH + MineETH;
            BTC = BTC + MineBTC;
            // These labels show the balances after mining; the RUB label set here is written again
            // below once RUBup has been added, so the player sees the post-increment value.
            RUBtxt.Text = RUB + " RUB";
            USDtxt.Text = USD + " USD";
            EURtxt.Text = EUR + " EUR";
            BTCtxt.Text = BTC + " BTC";
            ETHtxt.Text = ETH + " ETH";
            BNBtxt.Text = BNB + " BNB";
            // Day and RUB change only after the mining labels are written, which is why Days and
            // RUBtxt are set again right after.
            Day += 1;
            // RUBup is added after the mining credit, so the RUB balance rises by exactly one
            // rouble per day from this line alone.
            RUB = RUB + RUBup;
            RUBtxt.Text = RUB + " RUB";
            Days.Text = Day + " day";

            // All five flips are drawn before any rate changes; each rate has its own flip, so one
            // rate rising says nothing about another.
            KursRnd = rnd.Next(0, 100001);
            KursRnd2 = rnd.Next(0, 100001);
            KursRnd3 = rnd.Next(0, 100001);
            KursRnd4 = rnd.Next(0, 100001);
            KursRnd5 = rnd.Next(0, 100001);



            // EUR step: rnd.Next(1, 99) returns 1..98, and dividing by 100 gives 0.01..0.98
            // roubles; KursEURrnd is a double, so the division keeps the fraction instead of
            // truncating to 0.
            if (KursRnd2 <= 50000)
            {
                KursEURrnd = rnd.Next(1, 99);
                KursEURrnd = KursEURrnd / 100;
                eurK = eurK + KursEURrnd;
                // Rounding to two decimals keeps the rate at kopeck precision and stops
                // accumulated floating-point error from showing as long fractions in the label.
                eurK = Math.Round(eurK, 2);
                // A rate that reaches zero or below is lifted by 30; with steps under one rouble
                // from a start of 90 this needs many falling days, and for example 0.40 - 0.98 =
                // -0.58 becomes 29.42.
                if (eurK <= 0)
                {
                    eurK += 30;
                }
                // Label text format: Kurs EUR = 90.37 RUB; rate labels are written only here and
                // in Form2_Load.
                KursEUR.Text = "Kurs EUR = " + eurK + " RUB";


            }
            else if (KursRnd2 >= 50001)
            {
                // Falling EUR branch: the same 0.01..0.98 step is subtracted; because the rising
                // test covers 0..50000, this else-if holds for every other draw.
                KursEURrnd = rnd.Next(1, 99);
                KursEURrnd = KursEURrnd / 100;
                eurK = eurK - KursEURrnd;
                eurK = Math.Round(eurK, 2);
                if (eurK <= 0)
                {
                    eurK += 30;
                }
                KursEUR.Text = "Kurs EUR = " + eurK + " RUB";
            }

            // USD rate uses KursRnd with the same 0.01..0.98 step range and the same +30 floor as
            // EUR.
            if (KursRnd <= 50000)
            {
                KursUSDrnd = rnd.Next(1, 99);
                KursUSDrnd = KursUSDrnd / 100;
                usdK = usdK + KursUSDrnd;
                usdK = Math.Round(usdK, 2);
                if (usdK <= 0)
                {
                    usdK += 30;
                }
                KursUsd.Text = "Kurs USD = " + usdK + " RUB";

            }
            else if (KursRnd >= 50001)
            {
                // Falling USD branch, the mirror of the rising one: a draw of 50 takes usdK from
                // 70.00 to 69.50.
                KursUSDrnd = rnd.Next(1, 99);
                KursUSDrnd = KursUSDrnd / 100;
                usdK = usdK - KursUSDrnd;
                usdK = Math.Round(usdK, 2);
                if (usdK <= 0)
                {
                    usdK += 30;
                }
                KursUsd.Text = "Kurs USD = " + usdK + " RUB";

            }



            // BTC step: rnd.Next(1, 99999) returns 1..99998, so after dividing by 10 the move is
            // 0.1..9999.8 roubles a day; at or below zero the rate gets +300000.
            if (KursRnd3 <= 50000)
            {
                KursBTCrnd = rnd.Next(1, 99999);
                KursBTCrnd = KursBTCrnd / 10;
                btcK = btcK + KursBTCrnd;
                btcK = Math.Round(btcK, 2);
                if (btcK <= 0)
                {
                    btcK += 300000;
                }
                KursBtc.Text = "Kurs BTC = " + btcK + " RUB";
            }
            else if (KursRnd3 >= 50001)
            {
                // Falling BTC branch: with btcK 4000000 a draw of 50000 gives a 5000-rouble drop
                // to 3995000.
                KursBTCrnd = rnd.Next(1, 99999);
                KursBTCrnd = KursBTCrnd / 10;
                btcK = btcK - KursBTCrnd;
                btcK = Math.Round(btcK, 2);
                if (btcK <= 0)
                {
                    btcK += 300000;
                }
                KursBtc.Text = "Kurs BTC = " + btcK + " RUB";
            }



            // ETH step: 1..19998 divided by 10, i.e. 0.1..1999.8 roubles a day; at or below zero
            // the rate gets +30000.
            if (KursRnd4 <= 50000)
            {
                KursETHrnd = rnd.Next(1, 19999);
                KursETHrnd = KursETHrnd / 10;
                ethK = ethK + KursETHrnd;
                ethK = Math.Round(ethK, 2);
                if (ethK <= 0)
                {
                    ethK += 30000;
                }
                KursETH.Text = "Kurs ETH = " + ethK + " RUB";
            }
            else if (KursRnd4 >= 50001)
            {
                // Falling ETH branch: a draw of 12345 gives 1234.5, so 200000 becomes 198765.5.
                KursETHrnd = rnd.Next(1, 19999);
                KursETHrnd = KursETHrnd / 10;
                ethK = ethK - KursETHrnd;
                ethK = Math.Round(ethK, 2);
                if (ethK <= 0)
                {
                    ethK += 30000;
                }
                KursETH.Text = "Kurs ETH = " + ethK + " RUB";
            }

            // BNB step: 1..6998 divided by 10, i.e. 0.1..699.8 roubles a day; at or below zero the
            // rate gets +5000.
            if (KursRnd5 <= 50000)
            {
                KursBNBrnd = rnd.Next(1, 6999);
                KursBNBrnd = KursBNBrnd / 10;
                bnbK = bnbK + KursBNBrnd;
                bnbK = Math.Round(bnbK, 2);
                if (bnbK <= 0)
                {
                    bnbK += 5000;
                }
                KursBNB.Text = "Kurs BNB = " + bnbK + " RUB";
            }
            else if (KursRnd5 >= 50001)
            {
                // Falling BNB branch: a draw of 700 gives 70, so 50000 becomes 49930.
                KursBNBrnd = rnd.Next(1, 6999);
                KursBNBrnd = KursBNBrnd / 10;
                bnbK = bnbK - KursBNBrnd;
                bnbK = Math.Round(bnbK, 2);
                if (bnbK <= 0)
                {
                    bnbK += 5000;
                }
                KursBNB.Text = "Kurs BNB = " + bnbK + " RUB";
            }
        }

        private void Days_Click(object sender, EventArgs e)
        {

        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps Quantity in step with the text on every keystroke, so BuyButton_Click and
        /// CalculateButton_Click read the last typed value without parsing it themselves.
        /// </summary>
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // int.Parse accepts a leading sign, so -3 sets Quantity to -3; BuyButton_Click
                // then refuses it, while CalculateButton_Click prices it as a negative sum.
                Quantity = int.Parse(textBox2.Text);
            }
            catch
            {
                // Empty, non-numeric or out-of-range text lands here; Quantity 0 makes
                // BuyButton_Click show its invalid-data message.
                Quantity = 0;
            }
        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void StoryText_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The six g1 boxes act as one exclusive choice of the currency given away: checking one
        /// clears the other five. Clearing them raises their own CheckedChanged, but those handlers
        /// act only on a checked box, so the chain stops after one level.
        /// </summary>
        private void EURg1_CheckedChanged(object sender, EventArgs e)
        {
            if (EURg1.Checked)
            {
                RUBg1.Checked = false;
                USDg1.Checked = false;
                // Assigning true to a box that is already checked raises no CheckedChanged, so
                // this line leaves state unchanged.
                EURg1.Checked = true;
                BTCg1.Checked = false;
                ETHg1.Checked = false;
                BNBg1.Checked = false;
            }
        }

        /// <summary>
        /// Same exclusive rule as EURg1_CheckedChanged, leaving USD as the single source currency.
        /// </summary>
        private void USDg1_CheckedChanged(object sender, EventArgs e)
        {
            if (USDg1.Checked)
            {
                RUBg1.Checked = false;
                USDg1.Checked = true;
                EURg1.Checked = false;
                BTCg1.Checked = false;
                ETHg1.Checked = false;
                BNBg1.Checked = false;
            }
        }

        private void KursBNB_Click(object sender, EventArgs e)
        {

        }

        private void BNBtxt_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The six g2 boxes are the exclusive choice of the currency received, and this keeps BNB
        /// as the only target. Unchecking a box by clicking it leaves no target selected, and then
        /// Convert1_TextChanged and Converting_Click find no currency pair.
        /// </summary>
        private void BNBg2_CheckedChanged(object sender, EventArgs e)
        {
            if (BNBg2.Checked)
            {
                RUBg2.Checked = false;
                USDg2.Checked = false;
                EURg2.Checked = false;
                BTCg2.Checked = false;
                ETHg2.Checked = false;
                BNBg2.Checked = true;
            }
        }

        /// <summary>
        /// Keeps BNB as the only source currency in the give-away group.
        /// </summary>
        private void BNBg1_CheckedChanged(object sender, EventArgs e)
        {
            if (BNBg1.Checked)
            {
                RUBg1.Checked = false;
                USDg1.Checked = false;
                EURg1.Checked = false;
                BTCg1.Checked = false;
                ETHg1.Checked = false;
                BNBg1.Checked = true;
            }
        }

        /// <summary>
        /// Switches the lower area to card buying: hides the twelve currency boxes, both conversion
        /// fields and the Converting button, and shows the tier and currency choices, quantity
        /// input, price box and the Buy and Calculate buttons. Convert_Click does the reverse,
        /// since both sets occupy the same screen area.
        /// </summary>
        private void MinningButton_Click(object sender, EventArgs e)
        {
            // label5 and label6 head the give and receive columns and belong only to the
            // conversion panel.
            label5.Hide();
            label6.Hide();
            // textBox2 with its label4 caption is the quantity input that textBox2_TextChanged
            // parses into Quantity.
            textBox2.Show();
            label4.Show();
            RUBg1.Hide();
            USDg1.Hide();
            EURg1.Hide();
            BTCg1.Hide();
            ETHg1.Hide();
            BNBg1.Hide();
            BNBg2.Hide();
            ETHg2.Hide();
            BTCg2.Hide();
            RUBg2.Hide();
            USDg2.Hide();
            EURg2.Hide();
            Convert1.Hide();
            Convert2.Hide();
            Converting.Hide();

            // The price box textBox1 is made read-only in Form2_Load, so only
            // CalculateButton_Click fills it.
            CalculateButton.Show();
            BuyButton.Show();
            label1.Show();
            label3.Show();
            label2.Show();
            textBox1.Show();
            comboBox1.Show();
            comboBox2.Show();

        }

        private void comboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {



        }
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the price of Quantity cards for the tier in comboBox2 without changing any
        /// balance. Unit prices for tiers 1 to 6 are 30000, 55000, 110000, 150000, 200000 and
        /// 290000 roubles; for example tier 3 with Quantity 2 gives 220000, displayed as 220000RUB.
        /// The tier is matched on the box text, so typed text works only if it equals one of 1..6
        /// exactly.
        /// </summary>
        private void CalculateButton_Click(object sender, EventArgs e)
        {
            if (comboBox2.Text == "1")
            {
                Sale = 30000 * Quantity;
                textBox1.Text = Sale + "RUB";
            }
            else if (comboBox2.Text == "2")
            {
                Sale = 55000 * Quantity;
                textBox1.Text = Sale + "RUB";
            }
            else if (comboBox2.Text == "3")
            {
                Sale = 110000 * Quantity;
                textBox1.Text = Sale + "RUB";
            }
            else if (comboBox2.Text == "4")
            {
                Sale = 150000 * Quantity;
                textBox1.Text = Sale + "RUB";
            }
            else if (comboBox2.Text == "5")
            {
                Sale = 200000 * Quantity;
                textBox1.Text = Sale + "RUB";
            }
            else if (comboBox2.Text == "6")
            {
                // The L suffix makes this product 64-bit before it is stored in Sale.
                Sale = 290000L * Quantity;
                textBox1.Text = Sale + "RUB";
            }
            else
            {
                // Any other tier text, including an empty box, gets the message asking for correct
                // data and leaves the price box as it was.
                MessageBox.Show("Введите правильные данные!");
            }
        }

        private void label1_Click_2(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void FermaBuys_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Buys Quantity cards of tier comboBox2 mining the currency in comboBox1, paid only from
        /// RUB. Checks run in order: quantity 1..9999, tier text 1..6, currency text, then funds;
        /// each failure shows a message and changes no balance. On success it takes Sale from RUB,
        /// raises the chosen Mine field, adds to Ferms and rewrites all six balance labels.
        /// </summary>
        private void BuyButton_Click(object sender, EventArgs e)
        {

            // Quantity 0, which is also the value for unparsable text, and negative counts fall to
            // the invalid-data message further down; 10000 and above get the too-large message.
            if (Quantity <= 9999)
            {
                if (Quantity >= 1)
                {
                    // Tier 1: 30000 roubles per card with yield factor 1, i.e. 4 roubles a day per
                    // card at purchase rates.
                    if (comboBox2.Text == "1")
                    {
                        // Sale is set before the currency is checked, so an unknown currency still
                        // leaves the computed price in Sale without charging it.
                        Sale = 30000 * Quantity;
                        if (comboBox1.Text == "USD")
                        {
                            // Funds are compared only against RUB, whatever currency the card
                            // mines; the test is strictly less than, so a balance equal to the
                            // price is enough.
                            if (RUB < Sale)
                            {
                                MessageBox.Show("Недостаточно средств!");
                            }
                            else
                            {
                                RUB = RUB - Sale;
                                // The yield is fixed now in USD units, Mine / usdK per card per
                                // day. Example: usdK 70 and Quantity 2 add 4 / 70 * 2 = 0.1143 USD
                                // a day, and later moves of the USD rate leave it unchanged.
                                MineUSD = MineUSD + (Mine / usdK) * Quantity;
                                // Ferms counts cards across all tiers and currencies.
                                Ferms = Ferms + Quantity;
                                // All six labels are rewritten although only RUB changed here; the
                                // mined balance itself grows only on the next NextDay_Click.
                                RUBtxt.Text = RUB + " RUB";
                                USDtxt.Text = USD + " USD";
                                EURtxt.Text = EUR + " EUR";
                                BTCtxt.Text = BTC + " BTC";
                                ETHtxt.Text = ETH + " ETH";
                                BNBtxt.Text = BNB + " BNB";
                            }
                        }
                        else if (comboBox1.Text == "EUR")
                        {
                            if (RUB < Sale)
                            {
                                MessageBox.Show("Недостаточно средств!");
                            }
                            else
                            {
                                RUB = RUB - Sale;
                                // EUR yield: Mine / eurK per card, e.g. 4 / 90 = 0.0444 EUR a day
                                // at the starting rate.
                                MineEUR = MineEUR + (Mine / eurK) * Quantity;
                                Ferms = Ferms + Quantity;
                                RUBtxt.Text = RUB + " RUB";
                                USDtxt.Text = USD + " USD";
                                EURtxt.Text = EUR + " EUR";
                                BTCtxt.Text = BTC + " BTC";
                                ETHtxt.Text = ETH + " ETH";
                                BNBtxt.Text = BNB + " BNB";
                            }
                        }
                        else if (comboBox1.Text == "BNB")
                        {
                            if (RUB < Sale)
                            {
                                MessageBox.Show("Недостаточно средств!");
                            }
                            else
                            {
                                RUB = RUB - Sale;
                                // BNB yield: at bnbK 50000 one card gives 4 / 50000 = 0.00008 BNB
                                // a day.
                                MineBNB = MineBNB + (Mine / bnbK) * Quantity;
                                Ferms = Ferms + Quantity;
                                RUBtxt.Text = RUB + " RUB";
                                USDtxt.Text = USD + " USD";
                                EURtxt.Text = EUR + " EUR";
                                BTCtxt.Text = BTC + " BTC";
                                ETHtxt.Text = ETH + " ETH";
                                BNBtxt.Text = BNB + " BNB";
                            }
                        }
                        else if (comboBox1.Text == "ETH")
                        {
                            if (RUB < Sale)
                            {
                                MessageBox.Show("Недостаточно средств!");
                            }
                            else
                            {
                                RUB = RUB - Sale;
                                // ETH yield: at ethK 200000 one card gives 4 / 200000 = 0.00002
                                // ETH a day.
                                MineETH = MineETH + (Mine / ethK) * Quantity;
                                Ferms = Ferms + Quantity;
                                RUBtxt.Text = RUB + " RUB";
                                USDtxt.Text = USD + " USD";
                                EURtxt.Text = EUR + " EUR";
                                BTCtxt.Text = BTC + " BTC";
                                ETHtxt.Text = ETH + " ETH";
                                BNBtxt.Text = BNB + " BNB";
                            }
                        }
                        else if (comboBox1.Text == "BTC")
                        {
                            if (RUB < Sale)
                            {
                                MessageBox.Show("Недостаточно средств!");
                            }
                            else
                            {
                                RUB = RUB - Sale;
                                // BTC yield: at btcK 4000000 one card gives 4 / 4000000 = 0.000001
                                // BTC a day.
                                MineBTC = MineBTC + (Mine / btcK) * Quantity;
                                Ferms = Ferms + Quantity;
                                RUBtxt.Text = RUB + " RUB";
                                USDtxt.Text = USD + " USD";
                                EURtxt.Text = EUR + " EUR";
                                BTCtxt.Text = BTC + " BTC";
                                ETHtxt.Text = ETH + " ETH";
                                BNBtxt.Text = BNB + " BNB";
                            }
                        }
                        else
                        {
                            // Reached when the comboBox1 text is none of USD, EUR, BNB, ETH or
                            // BTC, for example empty because nothing was picked.
                            MessageBox.Show("Введите правильные данные!");
                        }
                    }
                    else if (comboBox2.Text == "2")
                    {
                        // Tier 2: 55000 roubles per card with yield factor 2.2, so each card's
                        // daily yield is worth 8.8 roubles at purchase rates.
                        Sale = 55000 * Quantity;
                        if (comboBox1.Text == "USD")
                        {
                            if (RUB < Sale)
                            {
                                MessageBox.Show("Недостаточно средств!");
                            }
                            else
                            {
                                RUB = RUB - Sale;
                                // Example: usdK 70 and Quantity 3 cost 165000 roubles and add 4 /
                                // 70 * 2.2 * 3 = 0.3771 USD a day.
                                MineUSD = MineUSD + ((Mine / usdK) * 2.2) * Quantity;
                                Ferms = Ferms + Quantity;
                                RUBtxt.Text = RUB + " RUB";
                                USDtxt.Text = USD + " USD";
                                EURtxt.Text = EUR + " EUR";
                                BTCtxt.Text = BTC + " BTC";
                                ETHtxt.Text = ETH + " ETH";
                                BNBtxt.Text = BNB + " BNB";
                            }
                        }
                        else if (comboBox1.Text == "EUR")
                        {
                            if (RUB < Sale)
                            {
                                MessageBox.Show("Недостаточно средств!");
                            }
                            else
                            {
                                RUB = RUB - Sale;
                                MineEUR = MineEUR + ((Mine / eurK) * 2.2) * Quantity;
                                Ferms = Ferms + Quantity;
                                RUBtxt.Text = RUB + " RUB";
                                USDtxt.Text = USD + " USD";
                                EURtxt.Text = EUR + " EUR";
                                BTCtxt.Text = BTC + " BTC";
                                ETHtxt.Text = ETH + " ETH";
                                BNBtxt.Text = BNB + " BNB";
                            }
                        }
                        else if (comboBox1.Text == "BNB")
                        {
                            if (RUB < Sale)
                            {
                                MessageBox.Show("Недостаточно средств!");
                            }
                            else
                            {
                                RUB = RUB - Sale;
                                MineBNB = MineBNB + ((Mine / bnbK) * 2.2) * Quantity;
                                Ferms = Ferms + Quantity;
                                RUBtxt.Text = RUB + " RUB";
                                USDtxt.Text = USD + " USD";
                                EURtxt.Text = EUR + " EUR";
                                BTCtxt.Text = BTC + " BTC";
                                ETHtxt.Text = ETH + " ETH";
                                BNBtxt.Text = BNB + " BNB";
                            }
                        }
                        else if (comboBox1.Text == "ETH")
                        {
                            if (RUB < Sale)
                            {
                                MessageBox.Show("Недостаточно средств!");
                            }
                            else
                            {
                                RUB = RUB - Sale;
                                // Example: ethK 200000 and Quantity 3 add 4 / 200000 * 2.2 * 3 =
                                // 0.000132 ETH a day.
                                MineETH = MineETH + ((Mine / ethK) * 2.2) * Quantity;
                                Ferms = Ferms + Quantity;
                                RUBtxt.Text = RUB + " RUB";
                                USDtxt.Text = USD + " USD";
                                EURtxt.Text = EUR + " EUR";
                                BTCtxt.Text = BTC + " BTC";
                                ETHtxt.Text = ETH + " ETH";
                                BNBtxt.Text = BNB + " BNB";
                            }
                        }
                        else if (comboBox1.Text == "BTC")
                        {
                            if (RUB < Sale)
                            {
                                MessageBox.Show("Недостаточно средств!");
                            }
                            else
                            {
                                RUB = RUB - Sale;
                                MineBTC = MineBTC + ((Mine / btcK) * 2.2) * Quantity;
                                Ferms = Ferms + Quantity;
                                RUBtxt.Text = RUB + " RUB";
                                USDtxt.Text = USD + " USD";
                                EURtxt.Text = EUR + " EUR";
                                BTCtxt.Text = BTC + " BTC";
                                ETHtxt.Text = ETH + " ETH";
                                BNBtxt.Text = BNB + " BNB";
                            }
                        }
                        else
                        {
                            MessageBox.Show("Введите правильные данные!");
                        }
                    }
                    else if (comboBox2.Text == "3")
                    {
                        // Tier 3: 110000 roubles per card with factor 4.5, i.e. 18 roubles a day
                        // per card at purchase rates.
                        Sale = 110000 * Quantity;
                        if (comboBox1.Text == "USD")
                        {
                            if (RUB < Sale)
                            {
                                MessageBox.Show("Недостаточно средств!");
                            }
                            else
                            {
                                RUB = RUB - Sale;
                                MineUSD = MineUSD + ((Mine / usdK) * 4.5) * Quantity;
                                Ferms = Ferms + Quantity;
                                RUBtxt.Text = RUB + " RUB";
                                USDtxt.Text = USD + " USD";
                                EURtxt.Text = EUR + " EUR";
                                BTCtxt.Text = BTC + " BTC";
                                ETHtxt.Text = ETH + " ETH";
                                BNBtxt.Text = BNB + " BNB";
                            }
                        }
                        else if (comboBox1.Text == "EUR")
                        {
                            if (RUB < Sale)
                            {
                                MessageBox.Show("Недостаточно средств!");
                            }
                            else
                            {
                                RUB = RUB - Sale;
                                MineEUR = MineEUR + ((Mine / eurK) * 4.5) * Quantity;
                                Ferms = Ferms + Quantity;
                                RUBtxt.Text = RUB + " RUB";
                                USDtxt.Text = USD + " USD";
                                EURtxt.Text = EUR + " EUR";
                                BTCtxt.Text = BTC + " BTC";
                                ETHtxt.Text = ETH + " ETH";
                                BNBtxt.Text = BNB + " BNB";
                            }
                        }
                        else if (comboBox1.Text == "BNB")
                        {
                            if (RUB < Sale)
                            {
                                MessageBox.Show("Недостаточно средств!");
                            }
                            else
                            {
                                RUB = RUB - Sale;
                                MineBNB = MineBNB + ((Mine / bnbK) * 4.5) * Quantity;
                                Ferms = Ferms + Quantity;
                                RUBtxt.Text = RUB + " RUB";
                                USDtxt.Text = USD + " USD";
                                EURtxt.Text = EUR + " EUR";
                                BTCtxt.Text = BTC + " BTC";
                                ETHtxt.Text = ETH + " ETH";
                                BNBtxt.Text = BNB + " BNB";
                            }
                        }
                        else if (comboBox1.Text == "ETH")
                        {
                            if (RUB < Sale)
                            {
                                MessageBox.Show("Недостаточно средств!");
                            }
                            else
                            {
                                RUB = RUB - Sale;
                                MineETH = MineETH + ((Mine / ethK) * 4.5) * Quantity;
                                Ferms = Ferms + Quantity;
                                RUBtxt.Text = RUB + " RUB";
                                USDtxt.Text = USD + " USD";
                                EURtxt.Text = EUR + " EUR";
                                BTCtxt.Text = BTC + " BTC";
                                ETHtxt.Text = ETH + " ETH";
                                BNBtxt.Text = BNB + " BNB";
                            }
                        }
                        else if (comboBox1.Text == "BTC")
                        {
                            if (RUB < Sale)
                            {
                                MessageBox.Show("Недостаточно средств!");
                            }
                            else
                            {
                                RUB = RUB - Sale;
                                MineBTC = MineBTC + ((Mine / btcK) * 4.5) * Quantity;
                                Ferms = Ferms + Quantity;
                                RUBtxt.Text = RUB + " RUB";
                                USDtxt.Text = USD + " USD";
                                EURtxt.Text = EUR + " EUR";
                                BTCtxt.Text = BTC + " BTC";
                                ETHtxt.Text = ETH + " ETH";
                                BNBtxt.Text = BNB + " BNB";
                            }
                        }
                        else
                        {
                            MessageBox.Show("Введите правильные данные!");
                        }
                    }
                    else if (comboBox2.Text == "4")
                    {
                        // Tier 4: 150000 roubles per card with factor 6, i.e. 24 roubles a day per
                        // card at purchase rates.
                        Sale = 150000 * Quantity;
                        if (comboBox1.Text == "USD")
                        {
                            if (RUB < Sale)
                            {
                                MessageBox.Show("Недостаточно средств!");
                            }
                            else
                            {
                                RUB = RUB - Sale;
                                MineUSD = MineUSD + ((Mine / usdK) * 6) * Quantity;
                                Ferms = Ferms + Quantity;
                                RUBtxt.Text = RUB + " RUB";
                                USDtxt.Text = USD + " USD";
                                EURtxt.Text = EUR + " EUR";
                                BTCtxt.Text = BTC + " BTC";
                                ETHtxt.Text = ETH + " ETH";
                                BNBtxt.Text = BNB + " BNB";
                            }
                        }
                        else if (comboBox1.Text == "EUR")
                        {
                            if (RUB < Sale)
                            {
                                MessageBox.Show("Недостаточно средств!");
                            }
                            else
                            {
                                RUB = RUB - Sale;
                                MineEUR = MineEUR + ((Mine / eurK) * 6) * Quantity;
                                Ferms = Ferms + Quantity;
                                RUBtxt.Text = RUB + " RUB";
                                USDtxt.Text = USD + " USD";
                                EURtxt.Text = EUR + " EUR";
                                BTCtxt.Text = BTC + " BTC";
                                ETHtxt.Text = ETH + " ETH";
                                BNBtxt.Text = BNB + " BNB";
                            }
                        }
                        else if (comboBox1.Text == "BNB")
                        {
                            if (RUB < Sale)
                            {
                                MessageBox.Show("Недостаточно средств!");
                            }
                            else
                            {
                                RUB = RUB - Sale;
                                MineBNB = MineBNB + ((Mine / bnbK) * 6) * Quantity;
                                Ferms = Ferms + Quantity;
                                RUBtxt.Text = RUB + " RUB";
                                USDtxt.Text = USD + " USD";
                                EURtxt.Text = EUR + " EUR";
                                BTCtxt.Text = BTC + " BTC";
                                ETHtxt.Text = ETH + " ETH";
                                BNBtxt.Text = BNB + " BNB";
                            }
                        }
                        else if (comboBox1.Text == "ETH")
                        {
                            if (RUB < Sale)
                            {
                                MessageBox.Show("Недостаточно средств!");
                            }
                            else
                            {
                                RUB = RUB - Sale;
                                MineETH = MineETH + ((Mine / ethK) * 6) * Quantity;
                                Ferms = Ferms + Quantity;
                                RUBtxt.Text = RUB + " RUB";
                                USDtxt.Text = USD + " USD";
                                EURtxt.Text = EUR + " EUR";
                                BTCtxt.Text = BTC + " BTC";
                                ETHtxt.Text = ETH + " ETH";
                                BNBtxt.Text = BNB + " BNB";
                            }
                        }
                        else if (comboBox1.Text == "BTC")
                        {
                            if (RUB < Sale)
                            {
                                MessageBox.Show("Недостаточно средств!");
                            }
                            else
                            {
                                RUB = RUB - Sale;
                                MineBTC = MineBTC + ((Mine / btcK) * 6) * Quantity;
                                Ferms = Ferms + Quantity;
                                RUBtxt.Text = RUB + " RUB";
                                USDtxt.Text = USD + " USD";
                                EURtxt.Text = EUR + " EUR";
                                BTCtxt.Text = BTC + " BTC";
                                ETHtxt.Text = ETH + " ETH";
                                BNBtxt.Text = BNB + " BNB";
                            }
                        }
                        else
                        {
                            MessageBox.Show("Введите правильные данные!");
                        }
                    }
                    else if (comboBox2.Text == "5")
                    {
                        // Tier 5: 200000 roubles per card with factor 8, i.e. 32 roubles a day per
                        // card at purchase rates.
                        Sale = 200000 * Quantity;
                        if (comboBox1.Text == "USD")
                        {
                            if (RUB < Sale)
                            {
                                MessageBox.Show("Недостаточно средств!");
                            }
                            else
                            {
                                RUB = RUB - Sale;
                                MineUSD = MineUSD + ((Mine / usdK) * 8) * Quantity;
                                Ferms = Ferms + Quantity;
                                RUBtxt.Text = RUB + " RUB";
                                USDtxt.Text = USD + " USD";
                                EURtxt.Text = EUR + " EUR";
                                BTCtxt.Text = BTC + " BTC";
                                ETHtxt.Text = ETH + " ETH";
                                BNBtxt.Text = BNB + " BNB";
                            }
                        }
                        else if (comboBox1.Text == "EUR")
                        {
                            if (RUB < Sale)
                            {
                                MessageBox.Show("Недостаточно средств!");
                            }
                            else
                            {
                                RUB = RUB - Sale;
                                MineEUR = MineEUR + ((Mine / eurK) * 8) * Quantity;
                                Ferms = Ferms + Quantity;
                                RUBtxt.Text = RUB + " RUB";
                                USDtxt.Text = USD + " USD";
                                EURtxt.Text = EUR + " EUR";
                                BTCtxt.Text = BTC + " BTC";
                                ETHtxt.Text = ETH + " ETH";
                                BNBtxt.Text = BNB + " BNB";
                            }
                        }
                        else if (comboBox1.Text == "BNB")
                        {
                            if (RUB < Sale)
                            {
                                MessageBox.Show("Недостаточно средств!");
                            }
                            else
                            {
                                RUB = RUB - Sale;
                                MineBNB = MineBNB + ((Mine / bnbK) * 8) * Quantity;
                                Ferms = Ferms + Quantity;
                                RUBtxt.Text = RUB + " RUB";
                                USDtxt.Text = USD + " USD";
                                EURtxt.Text = EUR + " EUR";
                                BTCtxt.Text = BTC + " BTC";
                                ETHtxt.Text = ETH + " ETH";
                                BNBtxt.Text = BNB + " BNB";
                            }
                        }
                        else if (comboBox1.Text == "ETH")
                        {
                            if (RUB < Sale)
                            {
                                MessageBox.Show("Недостаточно средств!");
                            }
                            else
                            {
                                RUB = RUB - Sale;
                                MineETH = MineETH + ((Mine / ethK) * 8) * Quantity;
                                Ferms = Ferms + Quantity;
                                RUBtxt.Text = RUB + " RUB";
                                USDtxt.Text = USD + " USD";
                                EURtxt.Text = EUR + " EUR";
                                BTCtxt.Text = BTC + " BTC";
                                ETHtxt.Text = ETH + " ETH";
                                BNBtxt.Text = BNB + " BNB";
                            }
                        }
                        else if (comboBox1.Text == "BTC")
                        {
                            if (RUB < Sale)
                            {
                                MessageBox.Show("Недостаточно средств!");
                            }
                            else
                            {
                                RUB = RUB - Sale;
                                MineBTC = MineBTC + ((Mine / btcK) * 8) * Quantity;
                                Ferms = Ferms + Quantity;
                                RUBtxt.Text = RUB + " RUB";
                                USDtxt.Text = USD + " USD";
                                EURtxt.Text = EUR + " EUR";
                                BTCtxt.Text = BTC + " BTC";
                                ETHtxt.Text = ETH + " ETH";
                                BNBtxt.Text = BNB + " BNB";
                            }
                        }
                        else
                        {
                            MessageBox.Show("Введите правильные данные!");
                        }
                    }
                    else if (comboBox2.Text == "6")
                    {
                        // Tier 6: 290000 roubles per card with factor 10, i.e. 40 roubles a day
                        // per card; the long literal keeps this product 64-bit.
                        Sale = 290000L * Quantity;
                        if (comboBox1.Text == "USD")
                        {
                            if (RUB < Sale)
                            {
                                MessageBox.Show("Недостаточно средств!");
                            }
                            else
                            {
                                RUB = RUB - Sale;
                                MineUSD = MineUSD + ((Mine / usdK) * 10) * Quantity;
                                Ferms = Ferms + Quantity;
                                RUBtxt.Text = RUB + " RUB";
                                USDtxt.Text = USD + " USD";
                                EURtxt.Text = EUR + " EUR";
                                BTCtxt.Text = BTC + " BTC";
                                ETHtxt.Text = ETH + " ETH";
                                BNBtxt.Text = BNB + " BNB";
                            }
                        }
                        else if (comboBox1.Text == "EUR")
                        {
                            if (RUB < Sale)
                            {
                                MessageBox.Show("Недостаточно средств!");
                            }
                            else
                            {
                                RUB = RUB - Sale;
                                MineEUR = MineEUR + ((Mine / eurK) * 10) * Quantity;
                                Ferms = Ferms + Quantity;
                                RUBtxt.Text = RUB + " RUB";
                                USDtxt.Text = USD + " USD";
                                EURtxt.Text = EUR + " EUR";
                                BTCtxt.Text = BTC + " BTC";
                                ETHtxt.Text = ETH + " ETH";
                                BNBtxt.Text = BNB + " BNB";
                            }
                        }
                        else if (comboBox1.Text == "BNB")
                        {
                            if (RUB < Sale)
                            {
                                MessageBox.Show("Недостаточно средств!");
                            }
                            else
                            {
                                RUB = RUB - Sale;
                                MineBNB = MineBNB + ((Mine / bnbK) * 10) * Quantity;
                                Ferms = Ferms + Quantity;
                                RUBtxt.Text = RUB + " RUB";
                                USDtxt.Text = USD + " USD";
                                EURtxt.Text = EUR + " EUR";
                                BTCtxt.Text = BTC + " BTC";
                                ETHtxt.Text = ETH + " ETH";
                                BNBtxt.Text = BNB + " BNB";
                            }
                        }
                        else if (comboBox1.Text == "ETH")
                        {
                            if (RUB < Sale)
                            {
                                MessageBox.Show("Недостаточно средств!");
                            }
                            else
                            {
                                RUB = RUB - Sale;
                                MineETH = MineETH + ((Mine / ethK) * 10) * Quantity;
                                Ferms = Ferms + Quantity;
                                RUBtxt.Text = RUB + " RUB";
                                USDtxt.Text = USD + " USD";
                                EURtxt.Text = EUR + " EUR";
                                BTCtxt.Text = BTC + " BTC";
                                ETHtxt.Text = ETH + " ETH";
                                BNBtxt.Text = BNB + " BNB";
                            }
                        }
                        else if (comboBox1.Text == "BTC")
                        {
                            if (RUB < Sale)
                            {
                                MessageBox.Show("Недостаточно средств!");
                            }
                            else
                            {
                                RUB = RUB - Sale;
                                // Example: btcK 4000000 and Quantity 1 add 4 / 4000000 * 10 =
                                // 0.00001 BTC a day.
                                MineBTC = MineBTC + ((Mine / btcK) * 10) * Quantity;
                                Ferms = Ferms + Quantity;
                                RUBtxt.Text = RUB + " RUB";
                                USDtxt.Text = USD + " USD";
                                EURtxt.Text = EUR + " EUR";
                                BTCtxt.Text = BTC + " BTC";
                                ETHtxt.Text = ETH + " ETH";
                                BNBtxt.Text = BNB + " BNB";
                            }
                        }
                        else
                        {
                            MessageBox.Show("Введите правильные данные!");
                        }
                    }
                    else
                    {
                        // Tier text outside 1..6 after the quantity check has passed.
                        MessageBox.Show("Введите правильные данные!");
                    }
                }
                else
                {
                    // Quantity below 1, including the 0 set for unparsable text.
                    MessageBox.Show("Введите правильные данные!");
                }
            }
            else if (Quantity >= 10000)
            {
                // Reached for 10000 or more, since this test is the exact complement of the outer
                // one.
                MessageBox.Show("Слишком большое колличество!");
            }

        }

        /// <summary>
        /// Keeps RUB as the only source currency; the == true test is the same check the other
        /// handlers write as plain Checked.
        /// </summary>
        private void RUBg1_CheckedChanged(object sender, EventArgs e)
        {
            if (RUBg1.Checked == true)
            {
                RUBg1.Checked = true;
                USDg1.Checked = false;
                EURg1.Checked = false;
                BTCg1.Checked = false;
                ETHg1.Checked = false;
                BNBg1.Checked = false;
            }
        }
        /// <summary>
        /// Keeps EUR as the only target currency in the receive group.
        /// </summary>
        private void EURg2_CheckedChanged(object sender, EventArgs e)
        {
            if (EURg2.Checked == true)
            {
                RUBg2.Checked = false;
                USDg2.Checked = false;
                EURg2.Checked = true;
                BTCg2.Checked = false;
                ETHg2.Checked = false;
                BNBg2.Checked = false;
            }
        }

        /// <summary>
        /// Keeps ETH as the only source currency in the give-away group.
        /// </summary>
        private void ETHg1_CheckedChanged(object sender, EventArgs e)
        {
            if (ETHg1.Checked == true)
            {
                RUBg1.Checked = false;
                USDg1.Checked = false;
                EURg1.Checked = false;
                BTCg1.Checked = false;
                ETHg1.Checked = true;
                BNBg1.Checked = false;
            }
        }

        /// <summary>
        /// Keeps ETH as the only target currency in the receive group.
        /// </summary>
        private void ETHg2_CheckedChanged(object sender, EventArgs e)
        {
            if (ETHg2.Checked == true)
            {
                RUBg2.Checked = false;
                USDg2.Checked = false;
                EURg2.Checked = false;
                BTCg2.Checked = false;
                ETHg2.Checked = true;
                BNBg2.Checked = false;
            }
        }

        /// <summary>
        /// Keeps USD as the only target currency in the receive group.
        /// </summary>
        private void USDg2_CheckedChanged(object sender, EventArgs e)
        {
            if (USDg2.Checked == true)
            {
                RUBg2.Checked = false;
                USDg2.Checked = true;
                EURg2.Checked = false;
                BTCg2.Checked = false;
                ETHg2.Checked = false;
                BNBg2.Checked = false;
            }
        }

        private void label1_Click_1(object sender, EventArgs e)
        {

        }

        private void KursBtc_Click(object sender, EventArgs e)
        {

        }

        private void BTCtxt_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps BTC as the only source currency in the give-away group.
        /// </summary>
        private void BTCg1_CheckedChanged(object sender, EventArgs e)
        {
            if (BTCg1.Checked)
            {
                RUBg1.Checked = false;
                USDg1.Checked = false;
                EURg1.Checked = false;
                BTCg1.Checked = true;
                ETHg1.Checked = false;
                BNBg1.Checked = false;
            }
        }

        /// <summary>
        /// Keeps BTC as the only target currency in the receive group.
        /// </summary>
        private void BTCg2_CheckedChanged(object sender, EventArgs e)
        {
            if (BTCg2.Checked)
            {
                RUBg2.Checked = false;
                USDg2.Checked = false;
                EURg2.Checked = false;
                BTCg2.Checked = true;
                ETHg2.Checked = false;
                BNBg2.Checked = false;
            }
        }

        private void KursUsd_Click(object sender, EventArgs e)
        {

        }

        private void KursEUR_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps RUB as the only target currency in the receive group.
        /// </summary>
        private void RUBg2_CheckedChanged(object sender, EventArgs e)
        {
            if (RUBg2.Checked == true)
            {
                RUBg2.Checked = true;
                USDg2.Checked = false;
                EURg2.Checked = false;
                BTCg2.Checked = false;
                ETHg2.Checked = false;
                BNBg2.Checked = false;
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void Convert2_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Computes, on every edit of Convert1, how much of the target currency Amount of the
        /// source currency buys, stores it in the matching lower-case field and shows it in the
        /// read-only Convert2. Rates are roubles per unit, so values pass through roubles: source
        /// to RUB multiplies by the source rate, RUB to target divides by the target rate.
        /// Converting_Click calls this directly to refresh the cached result before booking.
        /// </summary>
        private void Convert1_TextChanged(object sender, EventArgs e)
        {
            {

                try
                {
                    // float.Parse keeps about seven significant digits before the value widens to
                    // double, and reads the decimal separator of the current culture; Math.Max
                    // turns negative input into 0.
                    Amount = Math.Max(0, float.Parse(Convert1.Text));
                }
                catch
                {
                    // Empty or non-numeric text gives Amount 0, so any valid pair previews 0.
                    Amount = 0;
                }

                // Because each group is exclusive, at most one source block and one target block
                // match; a same-currency pair or a missing choice matches none, and Convert2 keeps
                // its previous text.
                if (RUBg1.Checked)
                {
                    if (USDg2.Checked)
                    {

                        // RUB to USD divides by the target rate: 700 RUB at usdK 70 gives 10 USD.
                        usd = Amount / usdK;
                        Convert2.Text = usd.ToString();
                    }
                    if (EURg2.Checked)
                    {
                        eur = Amount / eurK;
                        Convert2.Text = eur.ToString();
                    }
                    if (BTCg2.Checked)
                    {
                        btc = Amount / btcK;
                        Convert2.Text = btc.ToString();
                    }
                    if (ETHg2.Checked)
                    {
                        eth = Amount / ethK;
                        Convert2.Text = eth.ToString();
                    }
                    if (BNBg2.Checked)
                    {
                        bnb = Amount / bnbK;
                        Convert2.Text = bnb.ToString();
                    }

                }
                if (USDg1.Checked)
                {
                    if (RUBg2.Checked)
                    {

                        // USD to RUB multiplies by the source rate: 10 USD at usdK 70 gives 700
                        // RUB.
                        rub = Amount * usdK;
                        Convert2.Text = rub.ToString();
                    }
                    if (EURg2.Checked)
                    {
                        // Cross rate through roubles: 100 USD at usdK 70 and eurK 90 gives 100 /
                        // 90 * 70 = 77.78 EUR.
                        eur = Amount / eurK * usdK;
                        Convert2.Text = eur.ToString();
                    }
                    if (BTCg2.Checked)
                    {
                        // Example: 1000 USD at usdK 70 and btcK 4000000 gives 1000 / 4000000 * 70
                        // = 0.0175 BTC.
                        btc = Amount / btcK * usdK;
                        Convert2.Text = btc.ToString();
                    }
                    if (ETHg2.Checked)
                    {
                        eth = Amount / ethK * usdK;
                        Convert2.Text = eth.ToString();
                    }
                    if (BNBg2.Checked)
                    {
                        bnb = Amount / bnbK * usdK;
                        Convert2.Text = bnb.ToString();
                    }
                }
                if (EURg1.Checked)
                {
                    if (RUBg2.Checked)
                    {

                        // EUR to RUB: Amount times eurK, e.g. 2 EUR at 90 gives 180 RUB.
                        rub = Amount * eurK;
                        Convert2.Text = rub.ToString();
                    }
                    if (USDg2.Checked)
                    {
                        // EUR to USD: 100 EUR at eurK 90 and usdK 70 gives 100 / 70 * 90 = 128.57
                        // USD.
                        usd = Amount / usdK * eurK;
                        Convert2.Text = usd.ToString();
                    }
                    if (BTCg2.Checked)
                    {
                        btc = Amount / btcK * eurK;
                        Convert2.Text = btc.ToString();
                    }
                    if (ETHg2.Checked)
                    {
                        eth = Amount / ethK * eurK;
                        Convert2.Text = eth.ToString();
                    }
                    if (BNBg2.Checked)
                    {
                        bnb = Amount / bnbK * eurK;
                        Convert2.Text = bnb.ToString();
                    }
                }
                if (BTCg1.Checked)
                {
                    if (RUBg2.Checked)
                    {

                        // With rubK at 1 this is Amount * btcK: 0.001 BTC at 4000000 gives 4000
                        // RUB.
                        rub = Amount * rubK * btcK;
                        Convert2.Text = rub.ToString();
                    }
                    if (USDg2.Checked)
                    {
                        usd = Amount / usdK * btcK;
                        Convert2.Text = usd.ToString();
                    }
                    if (EURg2.Checked)
                    {
                        eur = Amount / eurK * btcK;
                        Convert2.Text = eur.ToString();
                    }
                    if (ETHg2.Checked)
                    {
                        // BTC to ETH: 0.5 BTC at btcK 4000000 and ethK 200000 gives 0.5 / 200000 *
                        // 4000000 = 10 ETH.
                        eth = Amount / ethK * btcK;
                        Convert2.Text = eth.ToString();
                    }
                    if (BNBg2.Checked)
                    {
                        bnb = Amount / bnbK * btcK;
                        Convert2.Text = bnb.ToString();
                    }
                }
                if (ETHg1.Checked)
                {
                    if (RUBg2.Checked)
                    {

                        // ETH to RUB: 0.1 ETH at ethK 200000 gives 20000 RUB.
                        rub = Amount * rubK * ethK;
                        Convert2.Text = rub.ToString();
                    }
                    if (USDg2.Checked)
                    {
                        usd = Amount / usdK * ethK;
                        Convert2.Text = usd.ToString();
                    }
                    if (EURg2.Checked)
                    {
                        eur = Amount / eurK * ethK;
                        Convert2.Text = eur.ToString();
                    }
                    if (BTCg2.Checked)
                    {
                        btc = Amount / btcK * ethK;
                        Convert2.Text = btc.ToString();
                    }
                    if (BNBg2.Checked)
                    {
                        bnb = Amount / bnbK * ethK;
                        Convert2.Text = bnb.ToString();
                    }
                }
                if (BNBg1.Checked)
                {
                    if (RUBg2.Checked)
                    {

                        // BNB to RUB: 2 BNB at bnbK 50000 gives 100000 RUB.
                        rub = Amount * rubK * bnbK;
                        Convert2.Text = rub.ToString();
                    }
                    if (USDg2.Checked)
                    {
                        usd = Amount / usdK * bnbK;
                        Convert2.Text = usd.ToString();
                    }
                    if (EURg2.Checked)
                    {
                        eur = Amount / eurK * bnbK;
                        Convert2.Text = eur.ToString();
                    }
                    if (BTCg2.Checked)
                    {
                        btc = Amount / btcK * bnbK;
                        Convert2.Text = btc.ToString();
                    }
                    if (ETHg2.Checked)
                    {
                        // BNB to ETH: 4 BNB at bnbK 50000 and ethK 200000 gives 4 / 200000 * 50000
                        // = 1 ETH.
                        eth = Amount / ethK * bnbK;
                        Convert2.Text = eth.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Switches the lower area to conversion, the inverse of MinningButton_Click; checkbox
        /// selections and Convert1 text from an earlier visit stay as they were.
        /// </summary>
        private void Convert_Click(object sender, EventArgs e)
        {
            textBox2.Hide();
            label4.Hide();
            label5.Show();
            label6.Show();
            RUBg1.Show();
            USDg1.Show();
            EURg1.Show();
            BTCg1.Show();
            ETHg1.Show();
            BNBg1.Show();
            BNBg2.Show();
            ETHg2.Show();
            BTCg2.Show();
            RUBg2.Show();
            USDg2.Show();
            EURg2.Show();
            Convert1.Show();
            Convert2.Show();
            Converting.Show();
            CalculateButton.Hide();
            BuyButton.Hide();
            label1.Hide();
            label3.Hide();
            label2.Hide();
            textBox1.Hide();
            comboBox1.Hide();
            comboBox2.Hide();
        }

        private void USD_Click(object sender, EventArgs e)
        {

        }

        private void EUR_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Books the conversion previewed in Convert2: subtracts Amount from the source balance and
        /// adds the cached target amount. Each source and target branch checks only the source
        /// balance, refuses a same-currency pair with a message, rounds the balances it names to
        /// eight decimals, refreshes some labels and writes a one-line record into StoryText. With
        /// no source or no target checked nothing happens.
        /// </summary>
        private void Converting_Click(object sender, EventArgs e)
        {
            // Recomputes Amount and the target field from the current text, selection and rates,
            // so a rate moved by NextDay_Click since the last keystroke is used rather than an
            // older preview.
            Convert1_TextChanged(sender, e);

            if (RUBg1.Checked == true)
            {


                if (BNBg2.Checked == true)
                {
                    // Strictly-less test: spending the whole balance is allowed, and Amount 0
                    // always passes, booking nothing but still writing the record.
                    if (RUB < Amount)
                    {
                        MessageBox.Show("Недостаточно средств!");
                    }
                    else
                    {
                        // Source first, then target; both use the values Convert1_TextChanged has
                        // just set.
                        RUB = RUB - Amount;
                        BNB = BNB + bnb;

                        // Rounding to eight decimals trims binary noise such as
                        // 0.30000000000000004 before display, and Math.Round here sends midpoints
                        // to the even digit. Only the balances listed in each branch are rounded
                        // and only their labels refreshed; the rest keep their previous text until
                        // another step rewrites them.
                        USD = Math.Round(USD, 8);
                        EUR = Math.Round(EUR, 8);
                        RUB = Math.Round(RUB, 8);
                        BTC = Math.Round(BTC, 8);
                        BNB = Math.Round(BNB, 8);
                        BNBtxt.Text = BNB + " BNB";
                        RUBtxt.Text = RUB + " RUB";
                        USDtxt.Text = USD + " USD";
                        EURtxt.Text = EUR + " EUR";
                        BTCtxt.Text = BTC + " BTC";
                        Amount = Math.Round(Amount, 8);
                        // StoryText starts hidden from Form2_Load and appears with the first
                        // booked conversion.
                        StoryText.Show();
                        bnb = Math.Round(bnb, 8);
                        // Record format: amount, source code, arrow, received amount, target code
                        // and the target rate, e.g. 700 RUB -> 10 USD. Kurs USD: 70.
                        StoryText.Text = Amount + " RUB -> " + bnb + " BNB. Kurs BNB: " + bnbK;
                    }
                }
                if (BTCg2.Checked == true)
                {
                    if (RUB < Amount)
                    {
                        MessageBox.Show("Недостаточно средств!");
                    }
                    else
                    {
                        RUB = RUB - Amount;
                        BTC = BTC + btc;
                        USD = Math.Round(USD, 8);
                        EUR = Math.Round(EUR, 8);
                        RUB = Math.Round(RUB, 8);
                        BTC = Math.Round(BTC, 8);

                        RUBtxt.Text = RUB + " RUB";
                        USDtxt.Text = USD + " USD";
                        EURtxt.Text = EUR + " EUR";
                        BTCtxt.Text = BTC + " BTC";
                        Amount = Math.Round(Amount, 8);
                        StoryText.Show();
                        btc = Math.Round(btc, 8);
                        StoryText.Text = Amount + " RUB -> " + btc + " BTC. Kurs BTC: " + btcK;
                    }
                }
                if (ETHg2.Checked == true)
                {
                    if (RUB < Amount)
                    {
                        MessageBox.Show("Недостаточно средств!");
                    }
                    else
                    {
                        RUB = RUB - Amount;
                        ETH = ETH + eth;
                        USD = Math.Round(USD, 8);
                        EUR = Math.Round(EUR, 8);
                        RUB = Math.Round(RUB, 8);
                        BTC = Math.Round(BTC, 8);
                        ETH = Math.Round(ETH, 8);

                        RUBtxt.Text = RUB + " RUB";
                        USDtxt.Text = USD + " USD";
                        EURtxt.Text = EUR + " EUR";
                        BTCtxt.Text = BTC + " BTC";
                        ETHtxt.Text = ETH + " ETH";
                        Amount = Math.Round(Amount, 8);
                        StoryText.Show();
                        eth = Math.Round(eth, 8);
                        StoryText.Text = Amount + " RUB -> " + eth + " ETH. Kurs ETH: " + ethK;
                    }
                }
                if (USDg2.Checked == true)
                {
                    if (RUB < Amount)
                    {
                        MessageBox.Show("Недостаточно средств!");
                    }
                    else
                    {
                        RUB = RUB - Amount;
                        USD = USD + usd;
                        USD = Math.Round(USD, 8);
                        EUR = Math.Round(EUR, 8);
                        RUB = Math.Round(RUB, 8);
                        RUBtxt.Text = RUB + " RUB";
                        USDtxt.Text = USD + " USD";
                        EURtxt.Text = EUR + " EUR";
                        Amount = Math.Round(Amount, 8);
                        StoryText.Show();
                        usd = Math.Round(usd, 8);
                        StoryText.Text = Amount + " RUB -> " + usd + " USD. Kurs USD: " + usdK;
                    }
                }
                // RUB to RUB is refused with a message; every source block has the same refusal
                // for its own currency.
                if (RUBg2.Checked == true)
                {
                    MessageBox.Show("Это действие невозможно!");
                }
                if (EURg2.Checked == true)
                {
                    if (RUB < Amount)
                    {
                        MessageBox.Show("Недостаточно средств!");
                    }
                    else
                    {
                        RUB = RUB - Amount;
                        EUR = EUR + eur;
                        USD = Math.Round(USD, 8);
                        EUR = Math.Round(EUR, 8);
                        RUB = Math.Round(RUB, 8);
                        RUBtxt.Text = RUB + " RUB";
                        USDtxt.Text = USD + " USD";
                        EURtxt.Text = EUR + " EUR";
                        Amount = Math.Round(Amount, 8);
                        StoryText.Show();
                        eur = Math.Round(eur, 8);
                        StoryText.Text = Amount + " RUB -> " + eur + " EUR. Kurs EUR: " + eurK;

                    }
                }
            }

            // USD as source: the funds check and the subtraction both use the USD balance.
            if (USDg1.Checked == true)
            {
                if (BNBg2.Checked == true)
                {
                    if (USD < Amount)
                    {
                        MessageBox.Show("Недостаточно средств!");
                    }
                    else
                    {
                        USD = USD - Amount;
                        BNB = BNB + bnb;
                        USD = Math.Round(USD, 8);
                        EUR = Math.Round(EUR, 8);
                        RUB = Math.Round(RUB, 8);
                        BTC = Math.Round(BTC, 8);
                        ETH = Math.Round(ETH, 8);
                        BNB = Math.Round(BNB, 8);
                        BNBtxt.Text = BNB + " BNB";
                        RUBtxt.Text = RUB + " RUB";
                        USDtxt.Text = USD + " USD";
                        EURtxt.Text = EUR + " EUR";
                        BTCtxt.Text = BTC + " BTC";
                        ETHtxt.Text = ETH + " ETH";
                        Amount = Math.Round(Amount, 8);
                        StoryText.Show();
                        bnb = Math.Round(bnb, 8);
                        StoryText.Text = Amount + " USD -> " + bnb + " BNB. Kurs BNB: " + bnbK;
                    }
                }
                if (ETHg2.Checked == true)
                {
                    if (USD < Amount)
                    {
                        MessageBox.Show("Недостаточно средств!");
                    }
                    else
                    {
                        USD = USD - Amount;
                        ETH = ETH + eth;
                        USD = Math.Round(USD, 8);
                        EUR = Math.Round(EUR, 8);
                        RUB = Math.Round(RUB, 8);
                        BTC = Math.Round(BTC, 8);
                        ETH = Math.Round(ETH, 8);

                        RUBtxt.Text = RUB + " RUB";
                        USDtxt.Text = USD + " USD";
                        EURtxt.Text = EUR + " EUR";
                        BTCtxt.Text = BTC + " BTC";
                        ETHtxt.Text = ETH + " ETH";
                        Amount = Math.Round(Amount, 8);
                        StoryText.Show();
                        eth = Math.Round(eth, 8);
                        StoryText.Text = Amount + " USD -> " + eth + " ETH. Kurs ETH: " + ethK;
                    }
                }
                if (BTCg2.Checked == true)
                {
                    if (USD < Amount)
                    {
                        MessageBox.Show("Недостаточно средств!");
                    }
                    else
                    {
                        USD = USD - Amount;
                        BTC = BTC + btc;
                        USD = Math.Round(USD, 8);
                        EUR = Math.Round(EUR, 8);
                        RUB = Math.Round(RUB, 8);
                        BTC = Math.Round(BTC, 8);

                        RUBtxt.Text = RUB + " RUB";
                        USDtxt.Text = USD + " USD";
                        EURtxt.Text = EUR + " EUR";
                        BTCtxt.Text = BTC + " BTC";
                        Amount = Math.Round(Amount, 8);
                        StoryText.Show();
                        btc = Math.Round(btc, 8);
                        StoryText.Text = Amount + " USD -> " + btc + " BTC. Kurs BTC: " + btcK;
                    }
                }
                if (RUBg2.Checked == true)
                {
                    if (USD < Amount)
                    {
                        MessageBox.Show("Недостаточно средств!");
                    }
                    else
                    {
                        // USD to RUB: 10 USD at usdK 70 adds 700 to RUB.
                        USD = USD - Amount;
                        RUB = RUB + rub;
                        USD = Math.Round(USD, 8);
                        EUR = Math.Round(EUR, 8);
                        RUB = Math.Round(RUB, 8);
                        RUBtxt.Text = RUB + " RUB";
                        USDtxt.Text = USD + " USD";
                        EURtxt.Text = EUR + " EUR";
                        Amount = Math.Round(Amount, 8);
                        StoryText.Show();
                        rub = Math.Round(rub, 8);
                        // For a RUB target the record shows the source currency's rate, here usdK,
                        // since no rouble rate is kept.
                        StoryText.Text = Amount + " USD -> " + rub + " RUB. Kurs USD: " + usdK;
                    }
                }
                if (USDg2.Checked == true)
                {
                    MessageBox.Show("Это действие невозможно!");
                }
                if (EURg2.Checked == true)
                {
                    if (USD < Amount)
                    {
                        MessageBox.Show("Недостаточно средств!");
                    }
                    else
                    {
                        USD = USD - Amount;
                        EUR = EUR + eur;
                        USD = Math.Round(USD, 8);
                        EUR = Math.Round(EUR, 8);
                        RUB = Math.Round(RUB, 8);
                        RUBtxt.Text = RUB + " RUB";
                        USDtxt.Text = USD + " USD";
                        EURtxt.Text = EUR + " EUR";
                        Amount = Math.Round(Amount, 8);
                        StoryText.Show();
                        eur = Math.Round(eur, 8);
                        StoryText.Text = Amount + " USD -> " + eur + " EUR. Kurs EUR: " + eurK;
                    }
                }
            }

            // EUR as source: the funds check and the subtraction both use the EUR balance.
            if (EURg1.Checked == true)
            {
                if (BNBg2.Checked == true)
                {
                    if (EUR < Amount)
                    {
                        MessageBox.Show("Недостаточно средств!");
                    }
                    else
                    {
                        EUR = EUR - Amount;
                        BNB = BNB + bnb;
                        USD = Math.Round(USD, 8);
                        EUR = Math.Round(EUR, 8);
                        RUB = Math.Round(RUB, 8);
                        BTC = Math.Round(BTC, 8);
                        BNB = Math.Round(BNB, 8);
                        BNBtxt.Text = BNB + " BNB";
                        RUBtxt.Text = RUB + " RUB";
                        USDtxt.Text = USD + " USD";
                        EURtxt.Text = EUR + " EUR";
                        BTCtxt.Text = BTC + " BTC";
                        ETHtxt.Text = ETH + " ETH";
                        Amount = Math.Round(Amount, 8);
                        StoryText.Show();
                        bnb = Math.Round(bnb, 8);
                        StoryText.Text = Amount + " EUR -> " + bnb + " BNB. Kurs BNB: " + bnbK;
                    }
                }
                if (ETHg2.Checked == true)
                {
                    if (EUR < Amount)
                    {
                        MessageBox.Show("Недостаточно средств!");
                    }
                    else
                    {
                        EUR = EUR - Amount;
                        ETH = ETH + eth;
                        USD = Math.Round(USD, 8);
                        EUR = Math.Round(EUR, 8);
                        RUB = Math.Round(RUB, 8);
                        BTC = Math.Round(BTC, 8);
                        ETH = Math.Round(ETH, 8);

                        RUBtxt.Text = RUB + " RUB";
                        USDtxt.Text = USD + " USD";
                        EURtxt.Text = EUR + " EUR";
                        BTCtxt.Text = BTC + " BTC";
                        ETHtxt.Text = ETH + " ETH";
                        Amount = Math.Round(Amount, 8);
                        StoryText.Show();
                        eth = Math.Round(eth, 8);
                        StoryText.Text = Amount + " EUR -> " + eth + " ETH. Kurs ETH: " + ethK;
                    }
                }
                if (RUBg2.Checked == true)
                {
                    if (EUR < Amount)
                    {
                        MessageBox.Show("Недостаточно средств!");
                    }
                    else
                    {
                        EUR = EUR - Amount;
                        RUB = RUB + rub;
                        USD = Math.Round(USD, 8);
                        EUR = Math.Round(EUR, 8);
                        RUB = Math.Round(RUB, 8);
                        RUBtxt.Text = RUB + " RUB";
                        USDtxt.Text = USD + " USD";
                        EURtxt.Text = EUR + " EUR";
                        Amount = Math.Round(Amount, 8);
                        StoryText.Show();
                        rub = Math.Round(rub, 8);
                        StoryText.Text = Amount + " EUR -> " + rub + " RUB. Kurs EUR: " + eurK;
                    }
                }
                if (EURg2.Checked == true)
                {
                    MessageBox.Show("Это действие невозможно!");
                }
                if (USDg2.Checked == true)
                {
                    if (EUR < Amount)
                    {
                        MessageBox.Show("Недостаточно средств!");
                    }
                    else
                    {
                        EUR = EUR - Amount;
                        USD = USD + usd;
                        USD = Math.Round(USD, 8);
                        EUR = Math.Round(EUR, 8);
                        RUB = Math.Round(RUB, 8);
                        RUBtxt.Text = RUB + " RUB";
                        USDtxt.Text = USD + " USD";
                        EURtxt.Text = EUR + " EUR";
                        Amount = Math.Round(Amount, 8);
                        StoryText.Show();
                        usd = Math.Round(usd, 8);
                        StoryText.Text = Amount + " EUR -> " + usd + " USD. Kurs USD: " + usdK;
                    }
                }
                if (BTCg2.Checked == true)
                {
                    if (EUR < Amount)
                    {
                        MessageBox.Show("Недостаточно средств!");
                    }
                    else
                    {
                        EUR = EUR - Amount;
                        BTC = BTC + btc;
                        USD = Math.Round(USD, 8);
                        EUR = Math.Round(EUR, 8);
                        RUB = Math.Round(RUB, 8);
                        BTC = Math.Round(BTC, 8);

                        RUBtxt.Text = RUB + " RUB";
                        USDtxt.Text = USD + " USD";
                        EURtxt.Text = EUR + " EUR";
                        BTCtxt.Text = BTC + " BTC";
                        Amount = Math.Round(Amount, 8);
                        StoryText.Show();
                        btc = Math.Round(btc, 8);
                        StoryText.Text = Amount + " EUR -> " + btc + " BTC. Kurs BTC: " + btcK;
                    }
                }
            }

            // BTC as source; Amount is then in BTC, so fractional entries such as 0.001 are the
            // usual case.
            if (BTCg1.Checked == true)
            {
                if (BNBg2.Checked == true)
                {
                    if (BTC < Amount)
                    {
                        MessageBox.Show("Недостаточно средств!");
                    }
                    else
                    {
                        BTC = BTC - Amount;
                        BNB = BNB + bnb;
                        USD = Math.Round(USD, 8);
                        EUR = Math.Round(EUR, 8);
                        RUB = Math.Round(RUB, 8);
                        BTC = Math.Round(BTC, 8);
                        ETH = Math.Round(ETH, 8);
                        BNB = Math.Round(BNB, 8);
                        BNBtxt.Text = BNB + " BNB";
                        RUBtxt.Text = RUB + " RUB";
                        USDtxt.Text = USD + " USD";
                        EURtxt.Text = EUR + " EUR";
                        BTCtxt.Text = BTC + " BTC";
                        ETHtxt.Text = ETH + " ETH";
                        Amount = Math.Round(Amount, 8);
                        StoryText.Show();
                        bnb = Math.Round(bnb, 8);
                        StoryText.Text = Amount + " BTC -> " + bnb + " BNB. Kurs BNB: " + bnbK;
                    }
                }
                if (ETHg2.Checked == true)
                {
                    if (BTC < Amount)
                    {
                        MessageBox.Show("Недостаточно средств!");
                    }
                    else
                    {
                        BTC = BTC - Amount;
                        ETH = ETH + eth;
                        USD = Math.Round(USD, 8);
                        EUR = Math.Round(EUR, 8);
                        RUB = Math.Round(RUB, 8);
                        BTC = Math.Round(BTC, 8);
                        ETH = Math.Round(ETH, 8);

                        RUBtxt.Text = RUB + " RUB";
                        USDtxt.Text = USD + " USD";
                        EURtxt.Text = EUR + " EUR";
                        BTCtxt.Text = BTC + " BTC";
                        ETHtxt.Text = ETH + " ETH";
                        Amount = Math.Round(Amount, 8);
                        StoryText.Show();
                        eth = Math.Round(eth, 8);
                        StoryText.Text = Amount + " BTC -> " + eth + " ETH. Kurs ETH: " + ethK;
                    }
                }
                if (RUBg2.Checked == true)
                {
                    if (BTC < Amount)
                    {
                        MessageBox.Show("Недостаточно средств!");
                    }
                    else
                    {
                        BTC = BTC - Amount;
                        RUB = RUB + rub;
                        USD = Math.Round(USD, 8);
                        EUR = Math.Round(EUR, 8);
                        RUB = Math.Round(RUB, 8);
                        BTC = Math.Round(BTC, 8);

                        RUBtxt.Text = RUB + " RUB";
                        USDtxt.Text = USD + " USD";
                        EURtxt.Text = EUR + " EUR";
                        BTCtxt.Text = BTC + " BTC";
                        Amount = Math.Round(Amount, 8);
                        StoryText.Show();
                        rub = Math.Round(rub, 8);
                        StoryText.Text = Amount + " BTC -> " + rub + " RUB. Kurs BTC: " + btcK;
                    }
                }
                if (BTCg2.Checked == true)
                {
                    MessageBox.Show("Это действие невозможно!");
                }
                if (USDg2.Checked == true)
                {
                    if (BTC < Amount)
                    {
                        MessageBox.Show("Недостаточно средств!");
                    }
                    else
                    {
                        BTC = BTC - Amount;
                        USD = USD + usd;
                        USD = Math.Round(USD, 8);
                        EUR = Math.Round(EUR, 8);
                        RUB = Math.Round(RUB, 8);
                        BTC = Math.Round(BTC, 8);
                        RUBtxt.Text = RUB + " RUB";
                        USDtxt.Text = USD + " USD";
                        EURtxt.Text = EUR + " EUR";
                        BTCtxt.Text = BTC + " BTC";
                        Amount = Math.Round(Amount, 8);
                        StoryText.Show();
                        usd = Math.Round(usd, 8);
                        StoryText.Text = Amount + " BTC -> " + usd + " USD. Kurs USD: " + usdK;
                    }
                }
                if (EURg2.Checked == true)
                {
                    if (BTC < Amount)
                    {
                        MessageBox.Show("Недостаточно средств!");
                    }
                    else
                    {
                        BTC = BTC - Amount;
                        EUR = EUR + eur;
                        USD = Math.Round(USD, 8);
                        EUR = Math.Round(EUR, 8);
                        RUB = Math.Round(RUB, 8);
                        BTC = Math.Round(BTC, 8);

                        RUBtxt.Text = RUB + " RUB";
                        USDtxt.Text = USD + " USD";
                        EURtxt.Text = EUR + " EUR";
                        BTCtxt.Text = BTC + " BTC";
                        Amount = Math.Round(Amount, 8);
                        StoryText.Show();
                        eur = Math.Round(eur, 8);
                        StoryText.Text = Amount + " BTC -> " + eur + " EUR. Kurs EUR: " + eurK;
                    }
                }
            }

            // ETH as source: the funds check and the subtraction both use the ETH balance.
            if (ETHg1.Checked == true)
            {
                if (BNBg2.Checked == true)
                {
                    if (ETH < Amount)
                    {
                        MessageBox.Show("Недостаточно средств!");
                    }
                    else
                    {
                        ETH = ETH - Amount;
                        BNB = BNB + bnb;
                        USD = Math.Round(USD, 8);
                        EUR = Math.Round(EUR, 8);
                        RUB = Math.Round(RUB, 8);
                        BTC = Math.Round(BTC, 8);
                        ETH = Math.Round(ETH, 8);
                        BNB = Math.Round(BNB, 8);
                        BNBtxt.Text = BNB + " BNB";
                        RUBtxt.Text = RUB + " RUB";
                        USDtxt.Text = USD + " USD";
                        EURtxt.Text = EUR + " EUR";
                        ETHtxt.Text = ETH + " ETH";
                        Amount = Math.Round(Amount, 8);
                        StoryText.Show();
                        bnb = Math.Round(bnb, 8);
                        StoryText.Text = Amount + " ETH -> " + bnb + " BNB. Kurs BNB: " + bnbK;
                    }
                }
                if (RUBg2.Checked == true)
                {
                    if (ETH < Amount)
                    {
                        MessageBox.Show("Недостаточно средств!");
                    }
                    else
                    {
                        ETH = ETH - Amount;
                        RUB = RUB + rub;
                        USD = Math.Round(USD, 8);
                        EUR = Math.Round(EUR, 8);
                        RUB = Math.Round(RUB, 8);
                        BTC = Math.Round(BTC, 8);
                        ETH = Math.Round(ETH, 8);

                        RUBtxt.Text = RUB + " RUB";
                        USDtxt.Text = USD + " USD";
                        EURtxt.Text = EUR + " EUR";
                        ETHtxt.Text = ETH + " ETH";
                        Amount = Math.Round(Amount, 8);
                        StoryText.Show();
                        rub = Math.Round(rub, 8);
                        StoryText.Text = Amount + " ETH -> " + rub + " RUB. Kurs ETH: " + ethK;
                    }
                }
                if (ETHg2.Checked == true)
                {
                    MessageBox.Show("Это действие невозможно!");
                }
                if (USDg2.Checked == true)
                {
                    if (ETH < Amount)
                    {
                        MessageBox.Show("Недостаточно средств!");
                    }
                    else
                    {
                        ETH = ETH - Amount;
                        USD = USD + usd;
                        USD = Math.Round(USD, 8);
                        EUR = Math.Round(EUR, 8);
                        RUB = Math.Round(RUB, 8);
                        BTC = Math.Round(BTC, 8);
                        ETH = Math.Round(ETH, 8);
                        RUBtxt.Text = RUB + " RUB";
                        USDtxt.Text = USD + " USD";
                        EURtxt.Text = EUR + " EUR";
                        BTCtxt.Text = BTC + " BTC";
                        ETHtxt.Text = ETH + " ETH";
                        Amount = Math.Round(Amount, 8);
                        StoryText.Show();
                        usd = Math.Round(usd, 8);
                        StoryText.Text = Amount + " ETH -> " + usd + " USD. Kurs USD: " + usdK;
                    }
                }
                if (EURg2.Checked == true)
                {
                    if (ETH < Amount)
                    {
                        MessageBox.Show("Недостаточно средств!");
                    }
                    else
                    {
                        ETH = ETH - Amount;
                        EUR = EUR + eur;
                        USD = Math.Round(USD, 8);
                        EUR = Math.Round(EUR, 8);
                        RUB = Math.Round(RUB, 8);
                        BTC = Math.Round(BTC, 8);
                        ETH = Math.Round(ETH, 8);
                        RUBtxt.Text = RUB + " RUB";
                        USDtxt.Text = USD + " USD";
                        EURtxt.Text = EUR + " EUR";
                        BTCtxt.Text = BTC + " BTC";
                        ETHtxt.Text = ETH + " ETH";
                        Amount = Math.Round(Amount, 8);
                        StoryText.Show();
                        eur = Math.Round(eur, 8);
                        StoryText.Text = Amount + " ETH -> " + eur + " EUR. Kurs EUR: " + eurK;
                    }
                }
                if (BTCg2.Checked == true)
                {
                    if (ETH < Amount)
                    {
                        MessageBox.Show("Недостаточно средств!");
                    }
                    else
                    {
                        ETH = ETH - Amount;
                        BTC = BTC + btc;
                        USD = Math.Round(USD, 8);
                        EUR = Math.Round(EUR, 8);
                        RUB = Math.Round(RUB, 8);
                        BTC = Math.Round(BTC, 8);
                        ETH = Math.Round(ETH, 8);

                        RUBtxt.Text = RUB + " RUB";
                        USDtxt.Text = USD + " USD";
                        EURtxt.Text = EUR + " EUR";
                        BTCtxt.Text = BTC + " BTC";
                        ETHtxt.Text = ETH + " ETH";
                        Amount = Math.Round(Amount, 8);
                        StoryText.Show();
                        btc = Math.Round(btc, 8);
                        StoryText.Text = Amount + " ETH -> " + btc + " BTC. Kurs BTC: " + btcK;
                    }
                }
            }

            // BNB as source; its branches run in the order ETH, RUB, BNB, USD, EUR, BTC, but only
            // one of them can match.
            if (BNBg1.Checked == true)
            {
                if (ETHg2.Checked == true)
                {
                    if (BNB < Amount)
                    {
                        MessageBox.Show("Недостаточно средств!");
                    }
                    else
                    {
                        BNB = BNB - Amount;
                        ETH = ETH + eth;
                        USD = Math.Round(USD, 8);
                        EUR = Math.Round(EUR, 8);
                        RUB = Math.Round(RUB, 8);
                        BTC = Math.Round(BTC, 8);
                        ETH = Math.Round(ETH, 8);
                        BNB = Math.Round(BNB, 8);
                        Amount = Math.Round(Amount, 8);
                        BNBtxt.Text = BNB + " BNB";
                        RUBtxt.Text = RUB + " RUB";
                        USDtxt.Text = USD + " USD";
                        EURtxt.Text = EUR + " EUR";
                        ETHtxt.Text = ETH + " ETH";
                        Amount = Math.Round(Amount, 8);
                        StoryText.Show();
                        eth = Math.Round(eth, 8);
                        StoryText.Text = Amount + " BNB -> " + eth + " ETH. Kurs ETH: " + ethK;
                    }
                }
                if (RUBg2.Checked == true)
                {
                    if (BNB < Amount)
                    {
                        MessageBox.Show("Недостаточно средств!");
                    }
                    else
                    {
                        BNB = BNB - Amount;
                        RUB = RUB + rub;
                        USD = Math.Round(USD, 8);
                        EUR = Math.Round(EUR, 8);
                        RUB = Math.Round(RUB, 8);
                        BTC = Math.Round(BTC, 8);
                        ETH = Math.Round(ETH, 8);
                        BNB = Math.Round(BNB, 8);
                        BNBtxt.Text = BNB + " BNB";
                        RUBtxt.Text = RUB + " RUB";
                        USDtxt.Text = USD + " USD";
                        EURtxt.Text = EUR + " EUR";
                        ETHtxt.Text = ETH + " ETH";
                        Amount = Math.Round(Amount, 8);
                        StoryText.Show();
                        rub = Math.Round(rub, 8);
                        StoryText.Text = Amount + " BNB -> " + rub + " RUB. Kurs BNB: " + bnbK;
                    }
                }
                if (BNBg2.Checked == true)
                {
                    MessageBox.Show("Это действие невозможно!");
                }
                if (USDg2.Checked == true)
                {
                    if (BNB < Amount)
                    {
                        MessageBox.Show("Недостаточно средств!");
                    }
                    else
                    {
                        BNB = BNB - Amount;
                        USD = USD + usd;
                        USD = Math.Round(USD, 8);
                        EUR = Math.Round(EUR, 8);
                        RUB = Math.Round(RUB, 8);
                        BTC = Math.Round(BTC, 8);
                        ETH = Math.Round(ETH, 8);
                        RUBtxt.Text = RUB + " RUB";
                        USDtxt.Text = USD + " USD";
                        EURtxt.Text = EUR + " EUR";
                        BTCtxt.Text = BTC + " BTC";
                        ETHtxt.Text = ETH + " ETH";
                        BNBtxt.Text = BNB + " BNB";
                        Amount = Math.Round(Amount, 8);
                        StoryText.Show();
                        usd = Math.Round(usd, 8);
                        StoryText.Text = Amount + " BNB -> " + usd + " USD. Kurs USD: " + usdK;
                    }
                }
                if (EURg2.Checked == true)
                {
                    if (BNB < Amount)
                    {
                        MessageBox.Show("Недостаточно средств!");
                    }
                    else
                    {
                        BNB = BNB - Amount;
                        EUR = EUR + eur;
                        USD = Math.Round(USD, 8);
                        EUR = Math.Round(EUR, 8);
                        RUB = Math.Round(RUB, 8);
                        BTC = Math.Round(BTC, 8);
                        ETH = Math.Round(ETH, 8);
                        RUBtxt.Text = RUB + " RUB";
                        USDtxt.Text = USD + " USD";
                        EURtxt.Text = EUR + " EUR";
                        BTCtxt.Text = BTC + " BTC";
                        ETHtxt.Text = ETH + " ETH";
                        BNBtxt.Text = BNB + " BNB";
                        Amount = Math.Round(Amount, 8);
                        StoryText.Show();
                        eur = Math.Round(eur, 8);
                        StoryText.Text = Amount + " BNB -> " + eur + " EUR. Kurs EUR: " + eurK;
                    }
                }
                if (BTCg2.Checked == true)
                {
                    if (BNB < Amount)
                    {
                        MessageBox.Show("Недостаточно средств!");
                    }
                    else
                    {
                        BNB = BNB - Amount;
                        BTC = BTC + btc;
                        USD = Math.Round(USD, 8);
                        EUR = Math.Round(EUR, 8);
                        RUB = Math.Round(RUB, 8);
                        BTC = Math.Round(BTC, 8);
                        ETH = Math.Round(ETH, 8);

                        RUBtxt.Text = RUB + " RUB";
                        USDtxt.Text = USD + " USD";
                        EURtxt.Text = EUR + " EUR";
                        BTCtxt.Text = BTC + " BTC";
                        ETHtxt.Text = ETH + " ETH";
                        BNBtxt.Text = BNB + " BNB";
                        Amount = Math.Round(Amount, 8);
                        StoryText.Show();
                        btc = Math.Round(btc, 8);
                        StoryText.Text = Amount + " BNB -> " + btc + " BTC. Kurs BTC: " + btcK;

                    }
                }
            }

        }
        /// <summary>
        /// Prepares the game when the form loads: takes the nickname handed over in the newName
        /// file, sends a login notice by SMTP, restores the player's save file, then hides both
        /// action panels and fills every label. Each external step swallows its own errors, so a
        /// missing file, missing settings or no network leaves defaults in place and the form still
        /// opens.
        /// </summary>
        private void Form2_Load(object sender, EventArgs e)
        {
            try
            {
                // newName is opened relative to the working directory with the system default
                // encoding; if it is missing the constructor throws, the outer catch absorbs it
                // and Names stays null.
                using (StreamReader sr1 = new StreamReader("newName", Encoding.Default))
                {
                    try
                    {
                        //Считываем первую строку
                        Names = sr1.ReadLine();
                    }
                    catch { };
                }
            }
            catch { };
            // With prov at its initial true the else branch runs; the other branch creates a
            // second Form2 and hides it without touching this one.
            if (prov == false)
            {
                Form2 Form2 = new Form2();
                Form2.Hide();
            }
            else
            {
                try
                {
                    // The sender's display name carries the nickname; a null Names concatenates as
                    // empty.
                    MailAddress from = new MailAddress("bot@game.example", "Bot-" + Names);//От
                    MailAddress to = new MailAddress("owner@game.example", "Owner");//Кому
                    MailMessage message = new MailMessage(from, to);
                    message.Subject = "Кто-то зашел в игру!";
                    message.Body = "В игру зашел игрок с ником " + Names;
                    message.IsBodyHtml = false;
                    // Host, port and password come from the appSettings section of the application
                    // configuration; a missing SmtpPort makes int.Parse throw, and the empty catch
                    // lets the game continue without the notice.
                    SmtpClient smtp = new SmtpClient(ConfigurationManager.AppSettings["SmtpHost"], int.Parse(ConfigurationManager.AppSettings["SmtpPort"]));
                    smtp.Credentials = new NetworkCredential("bot@game.example", ConfigurationManager.AppSettings["SmtpPassword"]);
                    // SSL is switched on before sending, and Send is synchronous, so the form
                    // waits for the mail server or its timeout before the save file is read.
                    smtp.EnableSsl = true;
                    smtp.Send(message);
                }
                catch { };
                try
                {
                    // Save path is the prefix plus nickname plus .txt, the same path
                    // Form2_FormClosing writes.
                    using (StreamReader sr = new StreamReader(FileNames + Names + ".txt", Encoding.Default))
                    {
                        try
                        {
                            // The file is alternating key and value lines. Each matched key reads
                            // its value, then reads the next line into line so the following if
                            // sees the next key in the same pass. A file written by
                            // Form2_FormClosing, whose key order matches these tests, is consumed
                            // in one iteration from Day through MineBTC.
                            while ((line = sr.ReadLine()) != null)
                            {
                                // A key that appears earlier in this chain than the key before it
                                // is not seen in the same pass; the while then reads its value
                                // line, so that key and value are skipped. Unknown keys are
                                // skipped together with their value in the same way.
                                if (line == "Day")
                                {
                                    line = sr.ReadLine();
                                    // A value that fails to parse throws to the catch below and
                                    // ends the load: fields read so far keep their saved values
                                    // and the rest keep their defaults.
                                    Day = Int32.Parse(line);
                                    line = sr.ReadLine();
                                }
                                if (line == "Ferms")
                                {
                                    line = sr.ReadLine();
                                    Ferms = Int32.Parse(line);
                                    line = sr.ReadLine();
                                }
                                if (line == "RUB")
                                {
                                    line = sr.ReadLine();
                                    // Double.Parse reads with the current culture, the same
                                    // culture StreamWriter.WriteLine used to format the number
                                    // when saving.
                                    RUB = Double.Parse(line);
                                    line = sr.ReadLine();
                                }
                                if (line == "USD")
                                {
                                    line = sr.ReadLine();
                                    USD = Double.Parse(line);
                                    line = sr.ReadLine();
                                }
                                if (line == "EUR")
                                {
                                    line = sr.ReadLine();
                                    EUR = Double.Parse(line);
                                    line = sr.ReadLine();
                                }
                                if (line == "BNB")
                                {
                                    line = sr.ReadLine();
                                    BNB = Double.Parse(line);
                                    line = sr.ReadLine();
                                }
                                if (line == "ETH")
                                {
                                    line = sr.ReadLine();
                                    ETH = Double.Parse(line);
                                    line = sr.ReadLine();
                                }
                                if (line == "BTC")
                                {
                                    line = sr.ReadLine();
                                    BTC = Double.Parse(line);
                                    line = sr.ReadLine();
                                }
                                if (line == "usdKurs")
                                {
                                    line = sr.ReadLine();
                                    usdK = Double.Parse(line);
                                    line = sr.ReadLine();
                                }
                                if (line == "eurKurs")
                                {
                                    line = sr.ReadLine();
                                    eurK = Double.Parse(line);
                                    line = sr.ReadLine();
                                }
                                if (line == "bnbKurs")
                                {
                                    line = sr.ReadLine();
                                    bnbK = Double.Parse(line);
                                    line = sr.ReadLine();
                                }
                                if (line == "ethKurs")
                                {
                                    line = sr.ReadLine();
                                    ethK = Double.Parse(line);
                                    line = sr.ReadLine();
                                }
                                if (line == "btcKurs")
                                {
                                    line = sr.ReadLine();
                                    btcK = Double.Parse(line);
                                    line = sr.ReadLine();
                                }
                                // Daily yields are restored as stored numbers; they are not
                                // recomputed from the restored rates.
                                if (line == "MineUSD")
                                {
                                    line = sr.ReadLine();
                                    MineUSD = Double.Parse(line);
                                    line = sr.ReadLine();
                                }
                                if (line == "MineEUR")
                                {
                                    line = sr.ReadLine();
                                    MineEUR = Double.Parse(line);
                                    line = sr.ReadLine();
                                }
                                if (line == "MineBNB")
                                {
                                    line = sr.ReadLine();
                                    MineBNB = Double.Parse(line);
                                    line = sr.ReadLine();
                                }
                                if (line == "MineETH")
                                {
                                    line = sr.ReadLine();
                                    MineETH = Double.Parse(line);
                                    line = sr.ReadLine();
                                }
                                if (line == "MineBTC")
                                {
                                    line = sr.ReadLine();
                                    MineBTC = Double.Parse(line);
                                    line = sr.ReadLine();
                                }
                            }
                        }
                        catch { };
                    }
                }
                catch { };
                // Labels are filled after the load so they show saved values or, where loading
                // stopped, the defaults.
                RUBtxt.Text = RUB + " RUB";
                USDtxt.Text = USD + " USD";
                EURtxt.Text = EUR + " EUR";
                BTCtxt.Text = BTC + " BTC";
                ETHtxt.Text = ETH + " ETH";
                BNBtxt.Text = BNB + " BNB";
                Days.Text = Day + " day";
                // All conversion and mining controls start hidden; the player opens one panel with
                // the Convert or Mining button.
                RUBg1.Hide();
                USDg1.Hide();
                EURg1.Hide();
                BTCg1.Hide();
                ETHg1.Hide();
                BNBg1.Hide();
                BNBg2.Hide();
                ETHg2.Hide();
                BTCg2.Hide();
                RUBg2.Hide();
                USDg2.Hide();
                EURg2.Hide();
                Convert1.Hide();
                Convert2.Hide();
                Converting.Hide();
                textBox2.Hide();
                label4.Hide();
                label5.Hide();
                label6.Hide();
                BuyButton.Hide();
                label1.Hide();
                label3.Hide();
                label2.Hide();
                textBox1.Hide();
                // textBox1 only displays the price written by CalculateButton_Click.
                textBox1.ReadOnly = true;
                comboBox1.Hide();
                comboBox2.Hide();
                CalculateButton.Hide();
                // StoryText stays hidden until Converting_Click books a conversion.
                StoryText.Hide();
                // Rate labels start from the loaded or default rates; NextDay_Click rewrites them
                // afterwards.
                KursUsd.Text = "Kurs USD = " + usdK + " RUB";
                KursEUR.Text = "Kurs EUR = " + eurK + " RUB";
                KursETH.Text = "Kurs ETH = " + ethK + " RUB";
                KursBtc.Text = "Kurs BTC = " + btcK + " RUB";
                KursBNB.Text = "Kurs BNB = " + bnbK + " RUB";
                // Convert2 only displays the preview written by Convert1_TextChanged.
                Convert2.ReadOnly = true;
                // The nickname handoff file is removed once read; File.Delete does not throw when
                // the file is already absent.
                File.Delete("newName");
            }
        }

        /// <summary>
        /// Saves the game state to the player's file and then ends the application when this window
        /// closes.
        /// </summary>
        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Overwrites, with append false, the same path Form2_Load read, so a null nickname
                // writes SaveKrizis.txt.
                StreamWriter sw = new StreamWriter(FileNames + Names + ".txt", false, Encoding.Default);
                // Keys are written in exactly the order Form2_Load tests them, which lets the
                // loader read the whole file in one loop pass; a new saved field must take the
                // same position in both methods.
                sw.WriteLine("Day");
                // Numbers are written in the current culture's default format, which Int32.Parse
                // and Double.Parse read back on load.
                sw.WriteLine(Day);
                sw.WriteLine("Ferms");
                sw.WriteLine(Ferms);
                sw.WriteLine("RUB");
                sw.WriteLine(RUB);
                sw.WriteLine("USD");
                sw.WriteLine(USD);
                sw.WriteLine("EUR");
                sw.WriteLine(EUR);
                sw.WriteLine("BNB");
                sw.WriteLine(BNB);
                sw.WriteLine("ETH");
                sw.WriteLine(ETH);
                sw.WriteLine("BTC");
                sw.WriteLine(BTC);
                sw.WriteLine("usdKurs");
                sw.WriteLine(usdK);
                sw.WriteLine("eurKurs");
                sw.WriteLine(eurK);
                sw.WriteLine("bnbKurs");
                sw.WriteLine(bnbK);
                sw.WriteLine("ethKurs");
                sw.WriteLine(ethK);
                sw.WriteLine("btcKurs");
                sw.WriteLine(btcK);
                sw.WriteLine("MineUSD");
                sw.WriteLine(MineUSD);
                sw.WriteLine("MineEUR");
                sw.WriteLine(MineEUR);
                sw.WriteLine("MineBNB");
                sw.WriteLine(MineBNB);
                sw.WriteLine("MineETH");
                sw.WriteLine(MineETH);
                sw.WriteLine("MineBTC");
                sw.WriteLine(MineBTC);
                // Close flushes the buffered text to disk and releases the file.
                sw.Close();

            }
            catch { }
            // Closing the window any other way also ends the application; when Application.Exit
            // itself started the close, the test skips calling it again.
            if (e.CloseReason != CloseReason.ApplicationExitCall)
            {
                Application.Exit();
            }
        }
    }
}
