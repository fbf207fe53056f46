/*
 * Drives Form_Main through its lock button on a shown window. The language and the encrypted
 * password are written to the current user's registry before each test, since xUnit builds a new
 * instance per test. A click that opens a dialog blocks until the dialog closes, so each test
 * first queues timed steps. Those steps run inside the modal loop and act on the most recently
 * opened form still open.
 */
using Common.crypto;
using Microsoft.Win32;
using Remote_Controller.Forms;
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Remote_Controller.Tests
{
    public class Form_MainTests
    {
        /// <summary>
        /// Registry.SetValue needs the hive in the path, whereas Form_Main's path omits it because
        /// ReadRegistry adds it.
        /// </summary>
        const string Key = @"HKEY_CURRENT_USER\Software\Remote_Controller";

        public Form_MainTests()
        {
            Registry.SetValue(Key, "Language", "en-US");
            Registry.SetValue(Key, "Password", Crypto.AESEncrypt256("secret"));
        }

        static Form_Main Open(bool isLocked)
        {
            var main = new Form_Main(null, isLocked);
            main.Show();
            return main;
        }

        /// <summary>
        /// Single throws unless the form holds exactly one button.
        /// </summary>
        static Button LockButton(Form main) { return main.Controls.OfType<Button>().Single(); }

        static TextBox PasswdBox(Form dialog) { return dialog.Controls.OfType<TextBox>().Single(); }

        /// <summary>
        /// Runs each step, half a second after the one before, on the topmost open form, while a modal loop runs.
        /// </summary>
        static void Later(params Action<Form>[] steps)
        {
            for (var i = 0; i < steps.Length; i++)
            {
                var step = steps[i];
                // All the timers start together, so the delays grow with the index: three steps
                // fire at 500, 1000 and 1500 ms.
                var timer = new System.Windows.Forms.Timer { Interval = 500 * (i + 1) };
                // Disposing the timer in its own tick stops it, so each step runs once.
                timer.Tick += (s, e) => { timer.Dispose(); step(Application.OpenForms[Application.OpenForms.Count - 1]); };
                timer.Start();
            }
        }

        static void Unlock(Form_Main main, string passwd, bool keep)
        {
            Later(dialog =>
            {
                dialog.Controls.OfType<CheckBox>().Single().Checked = keep;
                PasswdBox(dialog).Text = passwd;
                dialog.AcceptButton.PerformClick();
            });
            // The steps are queued before this click because PerformClick does not return until
            // the dialog closes.
            LockButton(main).PerformClick();
        }

        /// <summary>
        /// Sets the window state, then lets the window manager's answer arrive.
        /// </summary>
        static void SetState(Form main, FormWindowState state)
        {
            main.WindowState = state;
            // Twenty rounds of 50 ms give about a second of message pumping, so the Resize handler
            // runs before the caller asserts.
            for (var i = 0; i < 20; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        [Fact]
        public void RightPasswordUnlocksAndTheButtonLocksAgain()
        {
            using (var main = Open(true))
            {
                Assert.Equal("Unlock", LockButton(main).Text);
                // The spaces around the password are expected not to stop the unlock.
                Unlock(main, " secret ", false);
                Assert.Equal("Lock", LockButton(main).Text);
                LockButton(main).PerformClick();
                Assert.Equal("Unlock", LockButton(main).Text);
            }
        }

        [Fact]
        public void WrongPasswordIsRefusedAndCancelLeavesItLocked()
        {
            using (var main = Open(true))
            {
                string error = null, entryAfterError = null;
                // The steps enter a wrong password, then read the title of the form that appears
                // on top and close it, and finally read the entry box and press the dialog's other
                // button.
                Later(dialog => { PasswdBox(dialog).Text = "wrong"; dialog.AcceptButton.PerformClick(); },
                      box => { error = box.Text; box.Close(); },
                      dialog =>
                      {
                          entryAfterError = PasswdBox(dialog).Text;
                          dialog.Controls.OfType<Button>().Single(button => button != dialog.AcceptButton).PerformClick();
                      });
                LockButton(main).PerformClick();

                Assert.Equal("Error", error);
                Assert.Equal("", entryAfterError);
                Assert.Equal("Unlock", LockButton(main).Text);
            }
        }

        [Fact]
        public void StoredJapaneseGivesJapaneseTexts()
        {
            // This overrides the constructor's English before opening, since Form_Main reads the
            // language only when it is built.
            Registry.SetValue(Key, "Language", "ja-JP");
            using (var main = Open(true))
            {
                string title = null, prompt = null;
                Later(dialog => { title = dialog.Text; prompt = dialog.Controls.OfType<Label>().Single().Text; dialog.Close(); });
                LockButton(main).PerformClick();

                Assert.Equal("パスワード", title);
                Assert.Equal("パスワードを入力してください。", prompt);
                Assert.Equal("ロック解除", LockButton(main).Text);
            }
        }

        [Fact]
        public void MinimizingLocksUnlessKeepUnlockedWasChecked()
        {
            using (var main = Open(true))
            {
                Unlock(main, "secret", false);
                SetState(main, FormWindowState.Minimized);
                Assert.Equal("Unlock", LockButton(main).Text);

                SetState(main, FormWindowState.Normal);
                // The first unlock left the keep flag false; this one sets it, so the next
                // minimize leaves the window unlocked.
                Unlock(main, "secret", true);
                SetState(main, FormWindowState.Minimized);
                Assert.Equal("Lock", LockButton(main).Text);
            }
        }
    }
}
