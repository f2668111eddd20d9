/*
 * Drives the main form PRIDEVIO as a user would, on the UI thread, by calling its private handlers
 * by name through TestSystem.Click and reading its private controls through TestSystem.Field. The
 * lock tests first call ShowLocked, which clears the entered flag and the current file name before
 * showing the form; Unlock then types a passkey and presses the unlock handler. The remaining
 * tests check that each tile brings its panel to the front, that the badges count ranges and
 * programs, that the settings dialog closes without leaving the form disabled, and how log lines
 * are stamped.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARVATRA.Forms;
using MetroFramework.Controls;
using Xunit;

namespace GARVATRA.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Clears the static entered flag and the saved file name before Show, then pumps pending
        /// window messages once, so that what Show queued is handled before the test reads any
        /// control.
        /// </summary>
        private static PRIDEVIO ShowLocked()
        {
            PRIDEVIO form = TestSystem.Start();
            PRIDEVIO.hasBeenEntered = false;
            Properties.Settings.Default.CurrentFileName = "";
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Writes into the private passkey box and then calls the unlock handler, in the same order
        /// as a user typing and pressing the button.
        /// </summary>
        private static void Unlock(PRIDEVIO form, string passkey)
        {
            TestSystem.Field<MetroTextBox>(form, "UserPasskey").Text = passkey;
            TestSystem.Click(form, "UnlockButton_Click");
        }

        [Fact]
        public void PasskeyWithALetter_StaysLocked_ShowingTheLettersWarning() => TestSystem.OnUiThread(() =>
        {
            PRIDEVIO form = ShowLocked();
            Assert.True(TestSystem.Field<MetroPanel>(form, "LockScreen").Visible);

            // The key holds a letter, so the letters warning must show instead of the wrong-key
            // label, and the lock panel stays up.
            Unlock(form, "12a4");

            Assert.True(TestSystem.Field<MetroPanel>(form, "LockScreen").Visible);
            Assert.True(TestSystem.Field<MetroLabel>(form, "letterLabel").Visible);
            Assert.False(TestSystem.Field<MetroLabel>(form, "WrongLabel").Visible);
            Assert.False(PRIDEVIO.hasBeenEntered);
        });

        [Fact]
        public void WrongPasskey_StaysLocked_ShowingTheWrongKeyLabel() => TestSystem.OnUiThread(() =>
        {
            PRIDEVIO form = ShowLocked();

            // The key is all digits but not the passkey, so this time the wrong-key label shows
            // and the letters warning stays hidden.
            Unlock(form, "1234");

            Assert.True(TestSystem.Field<MetroPanel>(form, "LockScreen").Visible);
            Assert.True(TestSystem.Field<MetroLabel>(form, "WrongLabel").Visible);
            Assert.False(TestSystem.Field<MetroLabel>(form, "letterLabel").Visible);
            Assert.False(PRIDEVIO.hasBeenEntered);
        });

        /// <summary>
        /// In Windows Forms, index 0 of the parent's Controls collection is the front of the
        /// z-order, which is where bringing a panel to the front puts it.
        /// </summary>
        private static bool OnTop(Control panel) => panel.Parent.Controls.GetChildIndex(panel) == 0;

        [Fact]
        public void Tiles_BringTheirPanelsToFront_AndBadgesCountRangesAndPrograms() => TestSystem.OnUiThread(() =>
        {
            PRIDEVIO form = TestSystem.Start();
            Assert.NotEmpty(form.pnlPrimary.Controls);
            Assert.Equal(new[] { "You must create ranges before creating programs" },
                TestSystem.MessageBoxes(() => TestSystem.Click(form, "btnPrograms_Click")));

            // Range with no target names, found later as "R"; the two one-second programs make the
            // program badge read 2.
            clsRange range = TestSystem.Range(null);
            range.AddProgram(new clsProgramSequence("A", 1));
            range.AddProgram(new clsProgramSequence("B", 1));

            TestSystem.Click(form, "btnRanges_Click");
            Assert.True(OnTop(form.pnlRangeConfig));
            TestSystem.Click(form, "btnTGT_Click");
            Assert.True(OnTop(form.pnlTargetConfig));
            TestSystem.Click(form, "metroTileViewLog_Click");
            Assert.True(OnTop(form.pnlLog));
            TestSystem.Click(form, "btnHome_Click");
            Assert.True(OnTop(form.pnlIntro));
            TestSystem.Click(form, "btnPrograms_Click");
            Assert.True(OnTop(form.listRangeProgramPanels.Single(p => p.GetRange() == "R")));
            TestSystem.Click(form, "HelpTile_Click");
            Assert.True(form.frmAbout.Visible);
            form.frmAbout.Hide();

            Assert.Equal("1", TestSystem.Field<Label>(form, "label1").Text);
            Assert.Equal("2", form.labelPrgCnt.Text);

            // With more ranges, Programs asks which range's programs to show.
            Program.system.AddRange("S", true, true);
            // UpdateRanges is needed after AddRange so that a program panel for S exists for the
            // choice dialog to bring forward.
            form.UpdateRanges();
            frmChangeRange choice = new frmChangeRange();
            ComboBox ranges = TestSystem.Field<ComboBox>(choice, "metroCmbbxRanges");
            Assert.Equal(new[] { "R", "S" }, ranges.Items.Cast<string>());
            ranges.SelectedItem = "S";
            TestSystem.Click(choice, "metroButtonOk_Click");
            Assert.True(OnTop(form.listRangeProgramPanels.Single(p => p.GetRange() == "S")));
        });

        [Fact]
        public void SettingsDialog_ClosedWithItsButton_LeavesTheMainFormEnabled() => TestSystem.OnUiThread(() =>
        {
            PRIDEVIO form = ShowLocked();
            // A timer tick is only handled while messages are pumped, so it fires while the tile
            // handler is still showing the dialog. The tick waits until the dialog is visible and
            // stops itself, so Close is pressed only once.
            using (Timer timer = new Timer { Interval = 50 })
            {
                // Presses Close while the dialog is up, as the user does.
                timer.Tick += (s, e) =>
                {
                    if (!form.frmPT61RadioConfig.Visible) return;
                    timer.Stop();
                    TestSystem.Click(form.frmPT61RadioConfig, "metroBtnClose_Click");
                };
                timer.Start();
                TestSystem.Click(form.pnlSettings, "metroTilePT_Click");
            }

            Assert.True(form.Enabled);
            Assert.False(form.frmPT61RadioConfig.IsDisposed);
        });

        [Fact]
        public void Log_TimeStampsEachLine_AndShowsAMsgBoxExceptionsMessage() => TestSystem.OnUiThread(() =>
        {
            PRIDEVIO form = TestSystem.Start();

            form.LogInfo("info line");
            Assert.Equal(new[] { "Target does not exist in this range" },
                TestSystem.MessageBoxes(() => form.LogError(new MsgBoxException("Target does not exist in this range", new NullReferenceException()))));

            // The first line carries the INFO level and a yyyy-MM-dd HH:mm:ss stamp. The second
            // line names only the MsgBoxException and its message, with nothing from the inner
            // NullReferenceException at the end.
            string[] lines = TestSystem.LogLines().Cast<string>().ToArray();
            Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d INFO: info line$", lines[0]);
            Assert.EndsWith("ERROR: MsgBoxException: Target does not exist in this range", lines[1]);
        });
    }
}
