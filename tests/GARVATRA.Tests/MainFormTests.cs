using System.Windows.Forms;
using MetroFramework.Controls;
using Xunit;

namespace GARVATRA.Tests
{
    public class MainFormTests
    {
        private static PRIDEVIO ShowLocked()
        {
            PRIDEVIO form = TestSystem.Start();
            PRIDEVIO.hasBeenEntered = false;
            Properties.Settings.Default.CurrentFileName = "";
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static void Unlock(PRIDEVIO form, string passkey)
        {
            TestSystem.Field<MetroTextBox>(form, "UserPasskey").Text = passkey;
            TestSystem.Click(form, "UnlockButton_Click");
        }

        [Fact]
        public void PasskeyWithALetter_StaysLocked_ShowingTheLettersWarning()
        {
            PRIDEVIO form = ShowLocked();
            Assert.True(TestSystem.Field<MetroPanel>(form, "LockScreen").Visible);

            Unlock(form, "12a4");

            Assert.True(TestSystem.Field<MetroPanel>(form, "LockScreen").Visible);
            Assert.True(TestSystem.Field<MetroLabel>(form, "letterLabel").Visible);
            Assert.False(TestSystem.Field<MetroLabel>(form, "WrongLabel").Visible);
            Assert.False(PRIDEVIO.hasBeenEntered);
        }

        [Fact]
        public void WrongPasskey_StaysLocked_ShowingTheWrongKeyLabel()
        {
            PRIDEVIO form = ShowLocked();

            Unlock(form, "1234");

            Assert.True(TestSystem.Field<MetroPanel>(form, "LockScreen").Visible);
            Assert.True(TestSystem.Field<MetroLabel>(form, "WrongLabel").Visible);
            Assert.False(TestSystem.Field<MetroLabel>(form, "letterLabel").Visible);
            Assert.False(PRIDEVIO.hasBeenEntered);
        }
    }
}
