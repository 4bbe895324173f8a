/*
 * Drives Form1 as a user would, clicking its buttons and reading its controls by name, while lines
 * written to a pipe that replaces standard input stand in for speech. Each test gets a fresh form
 * and pipe from the constructor and releases both in Dispose. Posted events reach the form only
 * when messages are pumped, so the tests wait with WaitFor, Pump and Hear instead of reading at
 * once. The private fields seconds and break_seconds are set or read through reflection.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace OkayCounterv2._0.Tests
{
    // One class, so the tests that swap the process's standard input and output run one at a time.
    public class Form1Tests : IDisposable
    {
        Form1 form = new Form1();
        AnonymousPipeServerStream pipe = new AnonymousPipeServerStream(PipeDirection.Out);
        StreamWriter microphone;

        public Form1Tests()
        {
            // AutoFlush sends each WriteLine through the pipe at once, so a word is heard without
            // waiting for the writer's buffer to fill.
            microphone = new StreamWriter(pipe) { AutoFlush = true };
            Console.SetIn(new StreamReader(new AnonymousPipeClientStream(PipeDirection.In, pipe.ClientSafePipeHandle)));
            form.Show();
        }

        public void Dispose()
        {
            // Disposing the writer closes the pipe's write end as well, so a reader on the client
            // end sees end of input and the stub's listen loop returns.
            microphone.Dispose();
            form.Dispose();
        }

        /// <summary>
        /// Looks up only direct children of the form by their Name; a missing name gives null.
        /// </summary>
        Button Button(string name) => (Button)form.Controls[name];

        string Text(string name) => form.Controls[name].Text;

        /// <summary>
        /// Gives null when Form1 has no private instance field of that name.
        /// </summary>
        FieldInfo Field(string name) => typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);

        // Pumps messages until the box shows the value or the time-out passes, and returns what it shows.
        string WaitFor(string name, string expected, int milliseconds = 3000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (Text(name) != expected && watch.ElapsedMilliseconds < milliseconds)
            {
                // DoEvents runs the callbacks the listener thread posted, which is where
                // recognized words are handled. On a time-out the box's current text is returned,
                // so the assertion reports what was actually shown.
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return Text(name);
        }

        /// <summary>
        /// The label is not expected to show null, so this pumps messages for the whole time.
        /// </summary>
        void Pump(int milliseconds) => WaitFor("timerLabel", null, milliseconds);

        // Words that should count nothing: time enough for the form to hear them.
        void Hear(string words)
        {
            microphone.WriteLine(words);
            Pump(500);
        }

        [Fact]
        public void StartsWithOnlyStartClassEnabled()
        {
            Assert.Equal("Okay Counter V2.0", form.Text);
            Assert.True(Button("b_startC").Enabled);
            Assert.False(Button("b_startB").Enabled);
            Assert.False(Button("b_endB").Enabled);
            Assert.False(Button("b_endC").Enabled);
            Assert.Equal("00:00:00", WaitFor("timerLabel", "00:00:00"));
            Assert.Equal("0000", Text("tb_okay"));
            Assert.Equal("000", Text("tb_alright"));
        }

        [Fact]
        public void CountsOkaysAndAlrightsOnlyInClass()
        {
            // Words heard before the class starts must not count.
            Hear("okay alright");
            Button("b_startC").PerformClick();
            // The words are posted in order, so once "right" has brought tb_alright to 002, "okay"
            // and "k" have already been handled; "um" counts as neither.
            microphone.WriteLine("okay k um alright right");
            Assert.Equal("002", WaitFor("tb_alright", "002"));
            Assert.Equal("0002", Text("tb_okay"));
        }

        [Fact]
        public void ShowsClassTimeAsHoursMinutesSeconds()
        {
            // 3725 seconds is 1 hour, 2 minutes and 5 seconds, so the label should read 01:02:05.
            Field("seconds").SetValue(form, 3725);
            Assert.Equal("01:02:05", WaitFor("timerLabel", "01:02:05"));
            // Back to zero, so one tick after Start Class shows 00:00:01.
            Field("seconds").SetValue(form, 0);
            Button("b_startC").PerformClick();
            Assert.Equal("00:00:01", WaitFor("timerLabel", "00:00:01"));
        }

        [Fact]
        public void BreakStopsClockAndCountingUntilItEnds()
        {
            Button("b_startC").PerformClick();
            Button("b_startB").PerformClick();
            Assert.True(Button("b_endB").Enabled);
            Assert.False(Button("b_startB").Enabled);
            Hear("okay right");
            // A clock still at 00:00:00 after 1.5 seconds shows that the break stopped it.
            Pump(1500);
            Assert.Equal("00:00:00", Text("timerLabel"));
            Assert.Equal("0000", Text("tb_okay"));
            Button("b_endB").PerformClick();
            Assert.True(Button("b_startB").Enabled);
            // After the break, "k" alone must add one okay and no alright.
            microphone.WriteLine("k");
            Assert.Equal("0001", WaitFor("tb_okay", "0001"));
            Assert.Equal("000", Text("tb_alright"));
        }

        [Fact]
        public void EndClassStopsCountingAndWritesBreakSeconds()
        {
            StringWriter output = new StringWriter();
            TextWriter standardOutput = Console.Out;
            // Standard output is captured here and restored in finally, so a click that throws
            // cannot leave it redirected for later tests.
            Console.SetOut(output);
            try
            {
                Button("b_startC").PerformClick();
                Button("b_startB").PerformClick();
                Pump(2500);
                Button("b_endB").PerformClick();
                Button("b_endC").PerformClick();
            }
            finally
            {
                Console.SetOut(standardOutput);
            }
            Hear("okay alright");
            Assert.Equal("0000", Text("tb_okay"));
            Assert.Equal("000", Text("tb_alright"));
            int breakSeconds = (int)Field("break_seconds").GetValue(form);
            // The break lasted about 2.5 seconds, so a range is checked rather than an exact
            // count.
            Assert.InRange(breakSeconds, 1, 3);
            // The captured output must be exactly that count and one newline, so nothing else may
            // be written.
            Assert.Equal(breakSeconds + Environment.NewLine, output.ToString());
        }
    }
}
