/*
 * Exercises the motor controller's register table, the settings and scheme-step loads and saves
 * over the serial port, the request timeout in Session, and the step dialog's save button. Open
 * builds the shared main window once and opens PackResolve.uart, which every exchange test shares,
 * so a test that closes the port must reopen it before it ends. Exchanges go through Run so their
 * awaits never need the test thread to pump messages. The form test instead pumps with
 * Application.DoEvents, because its click handler carries on through the window's message loop.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace MotorPLDCon.Tests
{
    /// <summary>
    /// Run by stubs/motor.sh beside the stand-in controller at MOTOR_PORT.
    /// </summary>
    public class MotorTests
    {
        /// <summary>
        /// The main window as Program.Main makes it, and the stand-in controller's port open.
        /// </summary>
        static FormMain Open()
        {
            // The constructor is relied on to set PackResolve.frmMain; the null check keeps later
            // tests from building a second window.
            if (PackResolve.frmMain == null) new FormMain();
            // Opening only when closed lets UnansweredRequestFails close the port and restore it
            // through this same call.
            if (!PackResolve.uart.IsOpen)
            {
                PackResolve.uart.PortName = Environment.GetEnvironmentVariable("MOTOR_PORT");
                PackResolve.uart.Open();
            }
            return PackResolve.frmMain;
        }

        /// <summary>
        /// Runs an exchange off the window's thread, whose messages nothing pumps here.
        /// </summary>
        static T Run<T>(Func<Task<T>> job)
        {
            // Result blocks this thread while the job runs on the thread pool, so its
            // continuations don't wait on a message loop; a failed task surfaces as an
            // AggregateException.
            return Task.Run(job).Result;
        }

        static T Find<T>(Form frm, string name) where T : Control
        {
            // Searches nested containers too; a name with no match throws IndexOutOfRangeException
            // at the [0].
            return (T)frm.Controls.Find(name, true)[0];
        }

        [Fact]
        public void RegisterLookups()
        {
            Assert.Equal(0x7031, Content.GetRegisterSet(Register._REGISTER_TYPE.EN_REGISTER_STEP, "step_subdiv").addr);
            Assert.Equal("home_offset", Content.GetRegisterSet(0x7035).var);
            // Assert.Same shows an address lookup returns the very Register object kept in
            // regdata, so a value set through one is seen through the other.
            Assert.Same(Content.regdata["RegScheme1"]["step1"], Content.GetRegisterSet(0x7123));
            Assert.Same(Content.regdata["RegScheme3"]["step0"], Content.GetRegisterSet(0x7320));
            // Addresses with no entry, including gaps between known ones, give null rather than
            // throwing.
            Assert.Null(Content.GetRegisterSet(0x7400));
            Assert.Null(Content.GetRegisterSet(0x7050));
            Assert.Null(Content.GetRegisterSet(0x6000));
            Assert.Null(Content.GetRegisterSet(0x7036));
            // The string overload reads decimal text: 28725 is 0x7035, the address checked for
            // home_offset above.
            Assert.Equal("home_offset", Content.GetRegisterSet("28725").var);
        }

        [Fact]
        public void SettingSectionRoundTrip()
        {
            Open();
            int sec = (int)MotorSet._SET_TYPE.EN_SPEED_SET;
            // Values may be given as text or as ushort, and both come back as ushort.
            var datalst = new DataList { ["run_speed"] = "1234", ["max_speed"] = (ushort)2000 };
            Assert.True(Run(() => Content.SaveSettingValuesAsync(sec, datalst)));
            DataList read = Run(() => Content.LoadSettingValuesAsync(sec));
            Assert.Equal((ushort)1234, read["run_speed"]);
            Assert.Equal((ushort)2000, read["max_speed"]);
        }

        [Fact]
        public void SchemeStepRoundTrip()
        {
            Open();
            // schno 2 is scheme 1 (section 5)
            var stp = new SchemeStep { stp = 1, set = 11, lim = 22, chg = 33 };
            Assert.Same(stp, Run(() => Content.SaveSchemeStepValuesAsync(2, stp)));
            SchemeStep read = Run(() => Content.LoadSchemeStepValuesAsync(2, new SchemeStep { stp = 1 }));
            Assert.Equal(new ushort[] { 11, 22, 33 }, new[] { read.set, read.lim, read.chg });
            // The load also updates the cached register, so regdata reflects the controller's
            // reply.
            Assert.Equal(11, Content.regdata["RegScheme1"]["step1"].val);
        }

        [Fact]
        public void UnansweredRequestFails()
        {
            FormMain main = Open();
            int sec = (int)MotorSet._SET_TYPE.EN_START_SET;
            var endpoint = Find<NumericUpDown>(main, "numericUpDown1");
            // With 2 here no reply comes, so the exchanges below run into the session timeout.
            endpoint.Value = 2;
            try
            {
                var sw = Stopwatch.StartNew();
                Assert.Null(Run(() => Content.LoadSettingValuesAsync(sec)));
                // A null result arrives only after the full WaitTime has passed.
                Assert.True(sw.ElapsedMilliseconds >= PackResolve.session.WaitTime);
                Assert.Null(Run(() => Content.SaveSchemeStepValuesAsync(2, new SchemeStep { stp = 0 })));
            }
            finally
            {
                // Restored in finally so a failed assertion can't leave later tests using the
                // value that gets no reply.
                endpoint.Value = 1;
            }
            // With the port closed, loads give null and saves give false instead of throwing.
            PackResolve.uart.Close();
            Assert.Null(Run(() => Content.LoadSchemeStepValuesAsync(2, new SchemeStep { stp = 0 })));
            Assert.False(Run(() => Content.SaveSettingValuesAsync(sec, new DataList { ["start_speed"] = 1, ["start_accel"] = 2 })));
            // Reopens the port, and the successful load shows the failures left nothing broken.
            Open();
            Assert.NotNull(Run(() => Content.LoadSettingValuesAsync(sec)));
        }

        [Fact]
        public void SessionTimesOutAfterWaitTime()
        {
            // A 20 ms wait, so the 40 ms sleeps below are sure to exceed it.
            var session = new Session { WaitTime = 20 };
            session.SendRequest();
            Assert.True(session.waitResponse);
            session.RecvResponse();
            Assert.True(session.rmtResponded);

            session.SendRequest();
            // A reply that comes after WaitTime has passed doesn't count as answered.
            Thread.Sleep(40);
            session.RecvResponse();
            Assert.False(session.rmtResponded);
            session.SendRequest();
            Thread.Sleep(40);
            // waitResponse clears by itself once WaitTime passes, with no RecvResponse call.
            Assert.False(session.waitResponse);
        }

        [Fact]
        public void FormAngleWritesPackedStep()
        {
            Open();
            var tp = MotorSet._SET_TYPE.EN_STEP_SET;
            DataList datalst = Run(() => Content.LoadSettingValuesAsync((int)tp));
            Register mode = Content.regdata["RegStep"]["step_mode"];

            using (var frm = new FormAngle(tp, datalst))
            {
                frm.Show();
                Find<RadioButton>(frm, "radioButton27").Checked = true;
                Find<TextBox>(frm, "textBox16").Text = "1";
                Find<TextBox>(frm, "textBox18").Text = "3";
                Find<TextBox>(frm, "textBox21").Text = "5";
                Find<TextBox>(frm, "textBox19").Text = "2";
                // 16 and 4 end up in step_subdiv as 0x1004, with 16 (0x10) in the high byte and 4
                // in the low byte.
                Find<TextBox>(frm, "textBox12").Text = "16";
                Find<TextBox>(frm, "textBox15").Text = "4";
                Find<Button>(frm, "button2").PerformClick();
                // PerformClick returns at the first await: pump the window's messages until the echo is in.
                for (var sw = Stopwatch.StartNew(); mode.val != 0x2566 && sw.ElapsedMilliseconds < 3000; Thread.Sleep(5))
                    Application.DoEvents();
            }
            // Reading back from the controller rather than the form proves the values were sent.
            DataList read = Run(() => Content.LoadSettingValuesAsync((int)tp));
            Assert.Equal((ushort)0x2566, read["step_mode"]);
            Assert.Equal((ushort)0x1004, read["step_subdiv"]);

            // An empty field throws inside the save: its error is shown and nothing is sent.
            bool shown = false;
            using (var frm = new FormAngle(tp, read))
            using (var close = new System.Windows.Forms.Timer { Interval = 50 })
            {
                // The tick runs on this thread during the pumping below and closes any other open
                // form, and such a form is taken as the error being shown.
                close.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms)
                        if (box != frm && box != PackResolve.frmMain) { shown = true; box.Close(); break; }
                };
                close.Start();
                frm.Show();
                Find<TextBox>(frm, "textBox16").Text = "";
                Find<Button>(frm, "button2").PerformClick();
                for (var sw = Stopwatch.StartNew(); sw.ElapsedMilliseconds < 500; Thread.Sleep(5))
                    Application.DoEvents();
            }
            Assert.True(shown);
            // step_mode still holds the earlier 0x2566, so the failed save wrote nothing.
            Assert.Equal((ushort)0x2566, Run(() => Content.LoadSettingValuesAsync((int)tp))["step_mode"]);
        }
    }
}
