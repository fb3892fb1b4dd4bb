/*
 * Drives SettingsForm and EditKeysForm through their designer-named controls, showing each form
 * first so its Load handler runs before values are read or changed. The tests share
 * Settings.Default, so each starts by setting the five settings to known values, and the save test
 * writes those values back afterwards so later runs start from them.
 */
using System.Windows.Forms;
using KeyTracker.Classes;
using KeyTracker.Forms;
using KeyTracker.Properties;
using Xunit;

namespace KeyTracker.Tests
{
    /// <summary>
    /// The forms' own controls, found by their designer names, driven as a user would.
    /// </summary>
    public class FormTests
    {
        /// <summary>
        /// Searches only the form's direct children and takes the first match. A missing name
        /// throws IndexOutOfRangeException, and a wrong type throws InvalidCastException.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, false)[0];
        }

        /// <summary>
        /// Changes the settings in memory only; a test that needs them on disk calls Save itself.
        /// </summary>
        private static void SetSettings(bool flag, int length)
        {
            Settings.Default.EnableDatabaseAutoConnect = flag;
            Settings.Default.UseRelplicatedDatabase = flag;
            Settings.Default.AutoHyphenByDefault = flag;
            Settings.Default.AutoHyphenLength = length;
            Settings.Default.DeleteHyphenWhenAutoHyphenUnchecked = flag;
        }

        private static SettingsForm ChangedSettingsForm()
        {
            SettingsForm form = new SettingsForm();
            form.Show();
            // Confirms that Load copied AutoHyphenLength (5 from SetSettings) before each control
            // is switched to a different value.
            Assert.Equal(5, Find<NumericUpDown>(form, "ahSectionNumericUpDown").Value);
            Find<CheckBox>(form, "autoConnectCheckBox").Checked = true;
            Find<CheckBox>(form, "replicatedDatabaseCheckBox").Checked = true;
            Find<CheckBox>(form, "autoHyphenCheckBox").Checked = true;
            Find<CheckBox>(form, "deleteHyphenCheckBox").Checked = true;
            Find<NumericUpDown>(form, "ahSectionNumericUpDown").Value = 4;
            return form;
        }

        [Fact]
        public void AutoHyphenSplitsTheKeyIntoSections()
        {
            SetSettings(false, 5);
            EditKeysForm form = new EditKeysForm("Office 2010", 0, new KeyTrackerDatabase());
            form.Show();

            Find<NumericUpDown>(form, "ahSectionNumericUpDown").Value = 4;
            Find<TextBox>(form, "keyTextBox").Text = "ABCDEFGHIJ";
            Find<CheckBox>(form, "autoHyphenCheckBox").Checked = true;

            // With section size 4, ten characters become ABCD, EFGH and the leftover IJ as a
            // shorter last section.
            Assert.Equal("ABCD-EFGH-IJ", Find<TextBox>(form, "keyTextBox").Text);
            form.Dispose();
        }

        [Fact]
        public void SettingsSaveWritesTheValues()
        {
            SetSettings(false, 5);
            Settings.Default.Save();
            SettingsForm form = ChangedSettingsForm();

            Find<Button>(form, "saveButton").PerformClick();

            // Reload reads the stored values back, so the asserts check what Save persisted rather
            // than the in-memory copy.
            Settings.Default.Reload();
            Assert.True(Settings.Default.EnableDatabaseAutoConnect);
            Assert.True(Settings.Default.UseRelplicatedDatabase);
            Assert.True(Settings.Default.AutoHyphenByDefault);
            Assert.True(Settings.Default.DeleteHyphenWhenAutoHyphenUnchecked);
            Assert.Equal(4, Settings.Default.AutoHyphenLength);
            SetSettings(false, 5);
            Settings.Default.Save();
            form.Dispose();
        }

        [Fact]
        public void SettingsCancelChangesNothing()
        {
            SetSettings(false, 5);
            SettingsForm form = ChangedSettingsForm();

            Find<Button>(form, "cancelButton").PerformClick();

            // Cancel assigned nothing, so the in-memory values are still those from
            // SetSettings(false, 5).
            Assert.False(Settings.Default.EnableDatabaseAutoConnect);
            Assert.False(Settings.Default.UseRelplicatedDatabase);
            Assert.False(Settings.Default.AutoHyphenByDefault);
            Assert.False(Settings.Default.DeleteHyphenWhenAutoHyphenUnchecked);
            Assert.Equal(5, Settings.Default.AutoHyphenLength);
            Assert.False(form.Visible);
            form.Dispose();
        }
    }
}
