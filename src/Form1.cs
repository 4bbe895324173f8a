/*
 * Counts the spoken words "okay" and "alright" heard from the default microphone during a class,
 * and shows the elapsed class time beside the counts. Recognition runs from load onward, and the
 * listening flag set by the buttons decides whether a recognized word is counted. One timer adds
 * class seconds and another adds break seconds. A separate refresh timer redraws the display from
 * these shared fields, so a new count appears on its next tick. The buttons enable each other in
 * order: start class, then paired break start and end, then end class.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Speech.Recognition;
using System.Speech;

namespace OkayCounterv2._0
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// These four phrases are the grammar's only choices, and the recognition handler maps each
        /// one to one of two counters.
        /// </summary>
        string[] words = new string[] { "okay", "alright", "k", "right" };
        SpeechRecognitionEngine recog = new SpeechRecognitionEngine();
        int seconds = 0;
        int break_seconds = 0;
        int okay = 0;
        int alright = 0;
        /// <summary>
        /// This flag only gates counting; the recognizer keeps running during breaks and after the
        /// class ends.
        /// </summary>
        bool listening = false;

        public Form1()
        {
            InitializeComponent();
            MaximizeBox = false;
        }

        private void Form1_Load(object sender, EventArgs e)
        {    
            Choices chWords = new Choices();
            chWords.Add(words);
            GrammarBuilder gBuilder = new GrammarBuilder();
            gBuilder.Append(chWords);
            Grammar grammar = new Grammar(gBuilder);
            recog.RequestRecognizerUpdate();
            recog.LoadGrammarAsync(grammar);
            recog.SetInputToDefaultAudioDevice();
            recog.SpeechRecognized += new EventHandler<SpeechRecognizedEventArgs>(recog_SpeechRecognized);
            // Multiple mode keeps recognizing after each result instead of stopping after the
            // first phrase.
            recog.RecognizeAsync(RecognizeMode.Multiple);
            recog.SpeechRecognitionRejected += new EventHandler<SpeechRecognitionRejectedEventArgs>(recog_SpeechRecognitionRejected);
            // The designer sets no interval for t_refresh, so it ticks at the Timer default.
            t_refresh.Start();

            // At first only Start Class can be clicked.
            b_startB.Enabled = false;
            b_endB.Enabled = false;
            b_endC.Enabled = false;
        }

        private void recog_SpeechRecognized(object sender, SpeechRecognizedEventArgs e)
        {
            if (listening)
            {
                string word = e.Result.Text;
                // "k" counts as okay and "right" as alright; the result text matches the grammar
                // phrases exactly.
                if (word == "okay" || word == "k")
                {
                    okay++;
                }
                else if (word == "alright" || word == "right")
                {
                    alright++;
                }
            }
        } 
        private void recog_SpeechRecognitionRejected(object sender, SpeechRecognitionRejectedEventArgs e)
        {
            //no implementation
        }

        private void b_startC_Click(object sender, EventArgs e)
        {
            t_class.Start();
            b_startB.Enabled = true;
            b_endC.Enabled = true;
            b_startC.Enabled = false;
            listening = true;
        }

        private void t_class_Tick(object sender, EventArgs e)
        {
            seconds++;
        }

        private void t_refresh_Tick(object sender, EventArgs e)
        {
            // For example, 3725 seconds gives hour 1, remainder 125, then min 2, remainder 5,
            // shown as 01:02:05.
            int time_val = seconds;

            int hour = time_val / 3600;
            string hr = hour.ToString().PadLeft(2, '0');
            time_val = time_val - (hour * 3600);

            int min = time_val / 60;
            string mn = min.ToString().PadLeft(2, '0');
            time_val = time_val - (min * 60);

            string sc = time_val.ToString().PadLeft(2, '0');

            timerLabel.Text = hr + ":" + mn + ":" + sc;

            // PadLeft only adds zeros, so counts over 9999 or 999 show all their digits.
            string o = okay.ToString().PadLeft(4, '0');
            string r = alright.ToString().PadLeft(3, '0');
            tb_okay.Text = o;
            tb_alright.Text = r;
        }

        private void b_startB_Click(object sender, EventArgs e)
        {
            // Stopping the class timer keeps break time out of the class total.
            t_class.Stop();
            t_break.Start();
            b_endB.Enabled = true;
            b_startB.Enabled = false;
            listening = false;
        }

        private void t_break_Tick(object sender, EventArgs e)
        {
            break_seconds++;
        }

        private void b_endB_Click(object sender, EventArgs e)
        {
            t_break.Stop();
            t_class.Start();
            b_endB.Enabled = false;
            b_startB.Enabled = true;
            listening = true;
        }

        private void b_endC_Click(object sender, EventArgs e)
        {
            t_class.Stop();
            // The break total is written only to the console and never shown on the form.
            Console.WriteLine(break_seconds);
            b_startB.Enabled = false;
            b_endB.Enabled = false;
            listening = false;
        }
    }
}
