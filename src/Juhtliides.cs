/*
 * Turns keys held in textBox1 into a two-letter command sent over a serial port. HandleKeyDown and
 * HandleKeyUp keep the set of held keys in KlahviMassiiv. Puhastus applies Z/X speed steps and
 * forces the two boxes and the Power bar to repaint. Those Paint handlers both draw the state and
 * set the shared drive and speed letters, so the letters change only when a repaint runs.
 * UpdateTimer_Tick, enabled by COMport_Click once the port opens, calls Puhastus and then writes
 * the letters, while COMport_Click also enables or disables the controls to match the port.
 */
using System;

using System.Collections.Generic;



using System.Drawing;

using System.Linq;



using System.Windows.Forms;


using System.IO.Ports;



namespace KRATT_remote_control

{
    public partial class Juhtliides : Form

    {

        /// <summary>
        /// Drive letter, sent first in each pair. vMootor_Paint and pMootor_Paint assign it, and it
        /// is 'x' when no matching arrow combination is held.
        /// </summary>
        public char drive = 'x';

        /// <summary>
        /// Power_Paint sets it to i, j or k for Kiirus 1 to 3. It stays 'x' until Power is painted
        /// while portAvatud is 1.
        /// </summary>
        public char speed = 'x';



        /// <summary>
        /// Set to 1 by any key down, including Z and X. Set to 0 when a key up leaves no arrow
        /// held, or when focus is lost.
        /// </summary>
        public int liigub = 0;

        /// <summary>
        /// COMport_Click sets it from IsOpen after each connect or disconnect attempt. Power_Paint
        /// reads it.
        /// </summary>
        public int portAvatud = 0;

        public int zValmis = 1;

        public int xValmis = 1;





        /// <summary>
        /// Holds a coordinate pair as doubles.
        /// </summary>
        class Kordinaadid

        {

            public double xk;

            public double yk;

        }

        /// <summary>
        /// Created in the constructor. Tagasi steps its xk and never resets it.
        /// </summary>
        Kordinaadid hetkeKordinaadid;



        /// <summary>
        /// Held keys, stored as KeyData. Entries keep modifier bits, so the exact checks such as
        /// Contains(Keys.Down) only match a key pressed without modifiers.
        /// </summary>
        private List<Keys> KlahviMassiiv = new List<Keys>(); 



        /// <summary>
        /// InitializeComponent must run before PortideLeidmine, since PordiValik is created there.
        /// </summary>
        public Juhtliides()

        {

            hetkeKordinaadid = new Kordinaadid();



            InitializeComponent();

            PortideLeidmine();

            // A key let go after textBox1 has lost the focus never reaches HandleKeyUp.
            textBox1.LostFocus += textBox1_LostFocus;

            
            // textBox1 stays disabled until COMport_Click opens the port, so no key reaches
            // HandleKeyDown or HandleKeyUp while disconnected.
            textBox1.Enabled = false;

            Kiirus.Enabled = false;

            Power.Enabled = false;

        }



        /// <summary>
        /// Rebuilds the port choices from SerialPort.GetPortNames. Clearing first keeps repeated
        /// calls from adding duplicates. With no port picked, PordiValik.Text is empty and the
        /// PortName assignment in COMport_Click throws into its catch.
        /// </summary>
        private void PortideLeidmine()

        {

            //Tühjendan listi

               PordiValik.Items.Clear();



            //Pordide listi esile kutsumine

            string[] Pordid = SerialPort.GetPortNames();



            //Listi vaatlemine 

            foreach (string pord in Pordid)

            {

                PordiValik.Items.Add(pord);



            }



        }



        private void HandleKeyDown(object sender, KeyEventArgs e)

        {



            //Lisab vajutatud klahvi massiivi, kui seda seal veel pole

            if (!KlahviMassiiv.Contains(e.KeyData))

            {

                // Auto-repeat raises KeyDown again and again while a key is held. Keeping each key
                // in the list once means the removal on KeyUp clears it.
                KlahviMassiiv.Add(e.KeyData);

               

            }

            // Any key counts here, not only arrows.
            liigub = 1;

            // Repaints at once, so drive and the boxes react without waiting for the next timer
            // tick.
            Puhastus();



            // Keeps the key away from the text box's own handling, so nothing is typed into
            // textBox1.
            e.SuppressKeyPress = true;

            e.Handled = true;

        }



        private void HandleKeyUp(object sender, KeyEventArgs e)

        {

            //eemaldab nuppu/nupud massiivist , kui nuppu/nuppe on lastud lahti
            // Matched by key alone, as a modifier pressed or let go meanwhile changes KeyData.
             KlahviMassiiv.RemoveAll(klahv => (klahv & Keys.KeyCode) == e.KeyCode);

            

            //kui noolenuppe enam ei hoita all siis seiska mootorid

            if (!(KlahviMassiiv.Contains(Keys.Down) || KlahviMassiiv.Contains(Keys.Right) || KlahviMassiiv.Contains(Keys.Up) || KlahviMassiiv.Contains(Keys.Left))) { liigub = 0; }

        



            // Repaints after the removal, so a released arrow clears its bar and resets drive
            // right away.
            Puhastus();





            e.SuppressKeyPress = true;

            e.Handled = true;



        }



        private void textBox1_LostFocus(object sender, EventArgs e)

        {

            //fookuse kadudes loetakse kõik nupud lahti lastuks

            KlahviMassiiv.Clear();

            // UpdateTimer keeps running, so its next tick paints empty boxes and sends x with the
            // current speed letter.
            liigub = 0;

        }



        /// <summary>
        /// Refresh repaints each box synchronously, so the order counts. Kiirused runs first, so
        /// Power_Paint sees the new Kiirus value. VasakMootor is painted before paremMootor, so
        /// pMootor_Paint can overwrite vMootor_Paint's x with g or h. Power is painted last and
        /// sets speed.
        /// </summary>
        private void Puhastus()

        {

            Kiirused();



   
                VasakMootor.Refresh();

                paremMootor.Refresh();

                Power.Refresh();



            

            

        }



        
        private void label1_Click(object sender, EventArgs e)

        {

        }



        private void VasakMootor_Click(object sender, EventArgs e)

        {

        }





        /// <summary>
        /// zValmis and xValmis are latches so that one press of Z or X moves the speed by exactly one
        /// step, however many ticks the key stays held.
        /// </summary>
        private void Kiirused()

        {



            //Z - kiirus suuremaks

            if (KlahviMassiiv.Contains(Keys.Z) && zValmis == 1)

            {

                // At the Maximum of 3, Z changes nothing but still closes the latch. Example:
                // Value 3, Z pressed, Value stays 3 and zValmis becomes 0.
                if(Kiirus.Value < Kiirus.Maximum) { Kiirus.Value += 1; }

                zValmis = 0;



            }

            else if (!(KlahviMassiiv.Contains(Keys.Z) || zValmis != 0))

            {

                // This branch is reached only when Z is not held and the latch is closed, so the
                // latch reopens on the first call after Z is released.
                zValmis = 1;

            }

            //X - kiirus väiksemaks

            if (KlahviMassiiv.Contains(Keys.X) && xValmis == 1)

            {

                // Mirror of the Z case: at the Minimum of 1, X leaves Value at 1 and only closes
                // xValmis.
                if (Kiirus.Value > Kiirus.Minimum) { Kiirus.Value -= 1; }

                xValmis = 0;



            }

            else if (!(KlahviMassiiv.Contains(Keys.X) || xValmis != 0))

            {

                xValmis = 1;

            }





        }



        





        /// <summary>
        /// UpdateTimer_Tick calls it only after checking IsOpen. SerialPort.Write throws on a
        /// closed port.
        /// </summary>
        private void PordigaSuhtlus()

        {

            //Edastab drive tähemärgi ühendatud seadmele

            char[] puhver = { drive, speed };

            // Each call sends the current drive letter, then the speed letter. These letters are
            // plain ASCII, so the port's default encoding makes them one byte each and every call
            // queues two bytes.
            serialPort1.Write(puhver, 0, puhver.Length);



 

        }





        /// <summary>
        /// The designer sets Interval to 25 ms, so this runs about 40 times a second while enabled.
        /// </summary>
        private void UpdateTimer_Tick(object sender, EventArgs e)

        {

            // Refreshing on every tick keeps drive and speed current even without key events, for
            // example after focus loss.
            Puhastus();



            // A new pair is queued only when fewer than two bytes are still waiting. A slow link
            // then gets recent letters rather than a growing backlog.
            if (serialPort1.IsOpen && serialPort1.BytesToWrite < 2)

            {

                PordigaSuhtlus();



            }



        }





        private void Power_Paint(object sender, PaintEventArgs e)

        {

            



            Color taust = Color.FromArgb(237, 249, 252);



            e.Graphics.Clear(taust);



            Color sinine = Color.FromArgb(8, 101, 173);

            Color roheline = Color.FromArgb(95, 248, 170);

            Color kollane = Color.FromArgb(250, 181, 73);

            Color punane = Color.FromArgb(188, 20, 63);



            // The frame spans x 2 to 105 and y 2 to 17, and the bars are drawn inside it.
            e.Graphics.DrawRectangle(new Pen(sinine, 2), 2, 2, 103, 15);



            


            // portAvatud is 0 while disconnected. In that case only the frame is drawn and speed is
            // left as it was.
            if (portAvatud == 0)

            {



            }

            else if(Kiirus.Value == 1)

            {

                // The loop draws bars at x = 4, 7, …, 19, six bars in all.
                speed = 'i';

                for (int vaatlus = 4; vaatlus < 21; vaatlus += 3)

                {



                    e.Graphics.DrawLine(new Pen(roheline, 2), new Point(vaatlus, 3), new Point(vaatlus, 16));

                }

            }

            else if(Kiirus.Value == 2)

            {

                // The loop draws 19 bars, from x = 4 to x = 58.
                speed = 'j';

                for (int vaatlus = 4; vaatlus < 61; vaatlus += 3)

                {



                    e.Graphics.DrawLine(new Pen(kollane, 2), new Point(vaatlus, 3), new Point(vaatlus, 16));

                }

            }

            else if (Kiirus.Value == 3)

            {

                // The loop draws 34 bars, from x = 4 to x = 103, filling the frame.
                speed = 'k';

                for (int vaatlus = 4; vaatlus < 106; vaatlus += 3)

                {



                    e.Graphics.DrawLine(new Pen(punane, 2), new Point(vaatlus, 3), new Point(vaatlus, 16));

                }

            }







        }



        /// <summary>
        /// Drawing this box also picks the drive letter from the held arrow keys: Down a, Up b,
        /// Down+Right c, Up+Right d, Left e, Right f, any other x. Left with Up or Down gives x
        /// here, and pMootor_Paint then sets those letters.
        /// </summary>
        private void vMootor_Paint(object sender, PaintEventArgs e)

        {

            

            // height comes from the box, not the clip, so it is 100 on a partial repaint too.
            int height = VasakMootor.ClientSize.Height/2;



            Color taust = Color.FromArgb(237, 249, 252);



            e.Graphics.Clear(taust);



            Color sinine = Color.FromArgb(8, 101, 173);



           



            // The same frame and midline are drawn for every key state, before any bar.
            e.Graphics.DrawRectangle(new Pen(sinine, 5), 2, 2, 115,195);

            e.Graphics.DrawLine(new Pen(sinine, 2), new Point(5, height), new Point(115, height));



            

          



                if (KlahviMassiiv.Contains(Keys.Down) && !KlahviMassiiv.Contains(Keys.Left) && !KlahviMassiiv.Contains(Keys.Right) && !KlahviMassiiv.Contains(Keys.Up))

                {

                    //painan noolenuppudä...

                    drive = 'a';

                    for (int y = height; y < 195; y += 3)

                    {

                        // The green channel is 410 − 2y: 210 at y = 100, falling to 24 at y = 193.
                        // Color.FromArgb throws for a channel above 255, which would happen here
                        // if height dropped below 78, meaning a box under 156 pixels tall.
                        Color kollane = Color.FromArgb(249, 220-(2*(y-95)), 20);

                        e.Graphics.DrawLine(new Pen(kollane, 2), new Point(5, y), new Point(115, y));



                    }



                }

                else if (!KlahviMassiiv.Contains(Keys.Down) && !KlahviMassiiv.Contains(Keys.Left) && !KlahviMassiiv.Contains(Keys.Right) && KlahviMassiiv.Contains(Keys.Up))

                {

                    drive = 'b';

                    for (int y = height; y >5; y -= 3)

                    {

                        Color roheline = Color.FromArgb(50+(2*y), 255, 147);

                        e.Graphics.DrawLine(new Pen(roheline, 2), new Point(5, y), new Point(115, y));



                    }



                }

                else if (KlahviMassiiv.Contains(Keys.Down) && !KlahviMassiiv.Contains(Keys.Left) && KlahviMassiiv.Contains(Keys.Right) && !KlahviMassiiv.Contains(Keys.Up))

                {

                    // Only this box gets a bar. pMootor_Paint has no branch for Down with Right,
                    // so the other box stays empty. The same holds for d below.
                    drive = 'c';

                    for (int y = height; y < 195; y += 3)

                    {



                        Color kollane = Color.FromArgb(249, 220 - (2 * (y - 95)), 20);

                        e.Graphics.DrawLine(new Pen(kollane, 2), new Point(5, y), new Point(115, y));

                    }

                }

                else if (!KlahviMassiiv.Contains(Keys.Down) && !KlahviMassiiv.Contains(Keys.Left) && KlahviMassiiv.Contains(Keys.Right) && KlahviMassiiv.Contains(Keys.Up))

                {

                    drive = 'd';

                    for (int y = height; y >5; y -= 3)

                    {

                        Color roheline = Color.FromArgb(50 + (2 * y), 255, 147);

                        e.Graphics.DrawLine(new Pen(roheline, 2), new Point(5, y), new Point(115, y));

                    }

                }

                else if (!KlahviMassiiv.Contains(Keys.Down) && KlahviMassiiv.Contains(Keys.Left) && !KlahviMassiiv.Contains(Keys.Right) && !KlahviMassiiv.Contains(Keys.Up))

                {

                    // Left alone fills this box's lower half, while pMootor_Paint fills the other
                    // box's upper half. Right alone (f) is the mirror of this.
                    drive = 'e';

                    for (int y = height; y < 195; y += 3)

                    {



                        Color kollane = Color.FromArgb(249, 220 - (2 * (y - 95)), 20);

                        e.Graphics.DrawLine(new Pen(kollane, 2), new Point(5, y), new Point(115, y));



                    }



                }

                else if (!KlahviMassiiv.Contains(Keys.Down) && !KlahviMassiiv.Contains(Keys.Left) && KlahviMassiiv.Contains(Keys.Right) && !KlahviMassiiv.Contains(Keys.Up))

                {

                    drive = 'f';

                    for (int y = height; y >5; y -= 3)

                    {

                        Color roheline = Color.FromArgb(50 + (2 * y), 255, 147);

                        e.Graphics.DrawLine(new Pen(roheline, 2), new Point(5, y), new Point(115, y));

                    }



                }

                else

                {

                    // x when no arrow key is held, or a pair that no branch takes (Left+Right,
                    // Up+Down). pMootor_Paint runs after this and sets g and h.
                    drive = 'x';

                }

         



           







       }



        /// <summary>
        /// Draws the second box from the same key set. It sets drive only for Left with Up (g) and
        /// Left with Down (h), both cases vMootor_Paint leaves at x. For other combinations it only
        /// draws.
        /// </summary>
        private void pMootor_Paint(object sender, PaintEventArgs e)

        {

            int height = paremMootor.ClientSize.Height/2;



            Color taust = Color.FromArgb(237, 249, 252);



            e.Graphics.Clear(taust);



            Color sinine = Color.FromArgb(8, 101, 173);







            e.Graphics.DrawRectangle(new Pen(sinine, 5), 2, 2, 115, 195);

            e.Graphics.DrawLine(new Pen(sinine, 2), new Point(5, height), new Point(115, height));







            if (KlahviMassiiv.Contains(Keys.Down) && !KlahviMassiiv.Contains(Keys.Left) && !KlahviMassiiv.Contains(Keys.Right) && !KlahviMassiiv.Contains(Keys.Up))

            {



                for (int y = height; y < 195; y += 3)

                {

                    Color kollane = Color.FromArgb(249, 220 - (2 * (y - 95)), 20);

                    e.Graphics.DrawLine(new Pen(kollane, 2), new Point(5, y), new Point(115, y));



                }



            }

            else if (!KlahviMassiiv.Contains(Keys.Down) && !KlahviMassiiv.Contains(Keys.Left) && !KlahviMassiiv.Contains(Keys.Right) && KlahviMassiiv.Contains(Keys.Up))

            {



                for (int y = height; y > 5; y -= 3)

                {

                    Color roheline = Color.FromArgb(50 + (2 * y), 255, 147);

                    e.Graphics.DrawLine(new Pen(roheline, 2), new Point(5, y), new Point(115, y));



                }

           }

           else if (!KlahviMassiiv.Contains(Keys.Down) && KlahviMassiiv.Contains(Keys.Left) && !KlahviMassiiv.Contains(Keys.Right) && KlahviMassiiv.Contains(Keys.Up))

                {

                    // vMootor_Paint fell through to x for this pair, so its box is empty and only
                    // this one shows a bar.
                    drive = 'g';

                    for (int y = height; y > 5; y -= 3)

                    {

                        Color roheline = Color.FromArgb(50 + (2 * y), 255, 147);

                        e.Graphics.DrawLine(new Pen(roheline, 2), new Point(5, y), new Point(115, y));



                    }



                }

            else if (KlahviMassiiv.Contains(Keys.Down) && KlahviMassiiv.Contains(Keys.Left) && !KlahviMassiiv.Contains(Keys.Right) && !KlahviMassiiv.Contains(Keys.Up))

            {

                drive = 'h';

                for (int y = height; y < 195; y += 3)

                {

                    Color kollane = Color.FromArgb(249, 220 - (2 * (y - 95)), 20);

                    e.Graphics.DrawLine(new Pen(kollane, 2), new Point(5, y), new Point(115, y));



                }



            }

            else if (!KlahviMassiiv.Contains(Keys.Down) && !KlahviMassiiv.Contains(Keys.Left) && KlahviMassiiv.Contains(Keys.Right) && !KlahviMassiiv.Contains(Keys.Up))

            {

                // Right alone fills this box's lower half, the opposite of the upper half
                // vMootor_Paint draws for f.
                for (int y = height; y < 195; y += 3)

                {

                    Color kollane = Color.FromArgb(249, 220 - (2 * (y - 95)), 20);

                    e.Graphics.DrawLine(new Pen(kollane, 2), new Point(5, y), new Point(115, y));



                }



            }

            else if (!KlahviMassiiv.Contains(Keys.Down) && KlahviMassiiv.Contains(Keys.Left) && !KlahviMassiiv.Contains(Keys.Right) && !KlahviMassiiv.Contains(Keys.Up))

            {

                for (int y = height; y > 5; y -= 3)

                {

                    Color roheline = Color.FromArgb(50 + (2 * y), 255, 147);

                    e.Graphics.DrawLine(new Pen(roheline, 2), new Point(5, y), new Point(115, y));

                }

            }





        }



        /// <summary>
        /// Steps xk by 3 until it reaches 195, repainting on each step. From xk = 0 that is 65
        /// calls to Puhastus, all run before returning. Once xk is 195 or more, a later call only
        /// refreshes paremMootor.
        /// </summary>
        private void Tagasi()

        {

            paremMootor.Refresh();

            while (hetkeKordinaadid.xk < 195)

            {

                hetkeKordinaadid.xk += 3;

                Puhastus();

            }



        }



        private void DrivingMootor_Paint(object sender, PaintEventArgs e)

        {

        }



        private void COMport_Click(object sender, EventArgs e)

        {

            

            // A throw from the PortName assignment, Convert.ToInt32 on an empty Baud text, or Open
            // all land in the catch.
            try

            {

                //kui ühendus ei ole avatud...

                if (serialPort1.IsOpen == false)

                {

                    //...määrame pordi ja kiiruse

                    serialPort1.PortName = PordiValik.Text;

                    // Baud is a DropDownList, so its Text is one of the listed rates or empty.
                    // This overwrites the designer's 38400.
                    serialPort1.BaudRate = Convert.ToInt32(Baud.Text);



                    //...ning avame pordi.

                    serialPort1.Open();

                    // This is reached only if Open returned, so the timer never starts on a failed
                    // open.
                    UpdateTimer.Enabled = true;



                    //kui port on juba avatud siis sulgeb seda

                }

                else

                {

                    //Sulgeme pordi.

                    serialPort1.Close();

                    UpdateTimer.Enabled = false;

                }

            }

            catch (Exception error)

            {

                //..., aga kui ei saa avada või sulgeda siis saab kätte veateate

                MessageBox.Show(error.Message, "Port error", MessageBoxButtons.OK, MessageBoxIcon.Hand);

            }



            //kui port ühendatakse siis saab juhtida või siis liigutusklahvid ja COM porti valikud on välja lülitatud

            if (serialPort1.IsOpen == true)

            {

                // The controls follow IsOpen after the try, so a failed open or close still leaves
                // them matching the actual port state.
                portAvatud = 1;

                //Muudab COM Porti nuppu

                Kiirus.Enabled = true;

                Power.Enabled = true;

                PordiValik.Enabled = false;

                Baud.Enabled = false;

                textBox1.Enabled = true;



                // The & marks D as the Alt mnemonic and is not shown.
                COMport.Text = "&Disconnect";

                Signaal.Text = "Connected";



       

            }

            else

            {

                portAvatud = 0;

                //...ja siis jälle tagasi

                Kiirus.Enabled = false;

                Power.Enabled = false;

                PordiValik.Enabled = true;

                Baud.Enabled = true;

                textBox1.Enabled = false;

                COMport.Text = "&Connect COM port";

                Signaal.Text = "Disconnected";



       

            }



            //Eemaldab fookuse ühendus nupult, et noolklahvid loetaks sisse

            this.ActiveControl = VasakMootor;

            this.ActiveControl = paremMootor;

            // Only the last assignment decides the active control. While connected that is
            // textBox1, whose KeyDown and KeyUp handlers read the keys.
            this.ActiveControl = textBox1;



        }



        private void paremMootor_Click(object sender, EventArgs e)

        {

        }



        private void PordiValik_SelectedIndexChanged(object sender, EventArgs e)

        {

        }



        private void toolStripStatusLabel1_Click(object sender, EventArgs e)

        {

        }



        private void label3_Click(object sender, EventArgs e)

        {

        }



        private void Juhtliides_Load(object sender, EventArgs e)

        {



        }



        private void textBox1_TextChanged(object sender, EventArgs e)

        {

        }



        private void label4_Click(object sender, EventArgs e)

        {

        }



        private void Baud_SelectedIndexChanged(object sender, EventArgs e)

        {

        }



        private void progressBar1_Click(object sender, EventArgs e)

        {

        }



        private void label5_Click(object sender, EventArgs e)

        {

        }



        private void label6_Click(object sender, EventArgs e)

        {

        }



        private void panel1_Paint(object sender, PaintEventArgs e)

        {



        }





        /// <summary>
        /// Clicking Power forces a repaint, which also recomputes drive and speed.
        /// </summary>
        private void Power_Click(object sender, EventArgs e)

        {

            Puhastus();

        }



        private void Kiirus_Scroll(object sender, EventArgs e)

        {

        }



        private void Help_Click(object sender, EventArgs e)

        {

            Help manual = new Help();

            manual.Show();

        }



        /// <summary>
        /// Each click creates a new Help object and shows it.
        /// </summary>
        private void Help1_Click(object sender, EventArgs e)

        {

            Help manual = new Help();

            manual.Show();

        }

    }

}
