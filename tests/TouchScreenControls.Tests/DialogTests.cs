/*
 * Drives the touch-screen dialogs through Driver.Run. Run shows each dialog modally and feeds it
 * one step per timer tick: key presses, reads of form state, and taps that open nested keypads.
 * The tests cover the numeric keypad with a culture's separator and with disabled keys, the full
 * keyboard with shift, the text and combo entry dialogs, the date picker's month navigation, and
 * the IP address control rejecting an out-of-range octet.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Xunit;
using static TouchScreenControls.Tests.Driver;

namespace TouchScreenControls.Tests
{
    public class DialogTests
    {
        [Fact]
        public void KeypadWritesTypedNumberInCultureIntoTarget()
        {
            TextBox target = new TextBox { Text = "7" };
            // de-DE makes the decimal key show ',' and the typed number use it.
            FrmNumericKeyPad pad = new FrmNumericKeyPad(target, null, false, false, new CultureInfo("de-DE"));
            string separator = null;

            // The first key replaces the shown 7; a second separator and the backspaced 0 drop out.
            Run(() => pad.ShowDialog(),
                Press<FrmNumericKeyPad>("BtnKey1"),
                On<FrmNumericKeyPad>(f => separator = Find<Button>(f, "BtnDecimal").Text),
                Press<FrmNumericKeyPad>("BtnDecimal"),
                Press<FrmNumericKeyPad>("BtnKey5"),
                Press<FrmNumericKeyPad>("BtnDecimal"),
                Press<FrmNumericKeyPad>("BtnKey0"),
                Press<FrmNumericKeyPad>("BtnBack"),
                Press<FrmNumericKeyPad>("BtnPlusMinus"),
                Press<FrmNumericKeyPad>("BtnOK"));

            Assert.Equal(",", separator);
            // Trace: 1 replaces 7, then ',' and 5 follow, the second ',' is ignored, 0 is typed
            // and backspaced, and plus/minus adds the sign, giving -1,5.
            Assert.Equal("-1,5", target.Text);
        }

        [Fact]
        public void KeypadIgnoresDisabledKeysAndCancelKeepsTarget()
        {
            TextBox target = new TextBox { Text = "12" };

            // With both flags true the decimal and plus/minus presses change nothing, so only 3 is
            // typed and it replaces 12.
            Run(() => new FrmNumericKeyPad(target, null, true, true).ShowDialog(),
                Press<FrmNumericKeyPad>("BtnDecimal"),
                Press<FrmNumericKeyPad>("BtnPlusMinus"),
                Press<FrmNumericKeyPad>("BtnKey3"),
                Press<FrmNumericKeyPad>("BtnOK"));
            Assert.Equal("3", target.Text);

            // Cancel leaves the target at 3 even though 9 was typed.
            Run(() => new FrmNumericKeyPad(target, null, false, false).ShowDialog(),
                Press<FrmNumericKeyPad>("BtnKey9"),
                Press<FrmNumericKeyPad>("BtnCancel"));
            Assert.Equal("3", target.Text);
        }

        [Fact]
        public void KeyboardAddsTypedTextWithShift()
        {
            TextBox target = new TextBox { Text = "ab" };

            // Keys are found by their text, and Shift makes the next key the capital D. Trace: ab
            // plus c, D, a space and 1, then backspace drops the 1 and @ is added, giving "abcD
            // @".
            Run(() => new FullKeyboard(target, null, CultureInfo.InvariantCulture).ShowDialog(),
                PressKey<FullKeyboard>("c"),
                Press<FullKeyboard>("BtnShift"),
                PressKey<FullKeyboard>("D"),
                Press<FullKeyboard>("BtnSpace"),
                PressKey<FullKeyboard>("1"),
                Press<FullKeyboard>("BtnBack"),
                PressKey<FullKeyboard>("@"),
                Press<FullKeyboard>("BtnOK"));

            Assert.Equal("abcD @", target.Text);
        }

        [Fact]
        public void TextEntryReturnsValueTypedOnItsKeypad()
        {
            FrmTextEntry entry = new FrmTextEntry("Title", "Prompt", "8", "%", null);
            // With the Numeric keypad type, tapping the entry box opens FrmNumericKeyPad, whose
            // decimal key is then read as disabled.
            entry.KeyPadRequired = FrmTextEntry.KeypadType.Numeric;
            bool decimalEnabled = true;

            Run(() => entry.ShowDialog(),
                On<FrmTextEntry>(f => Tap(f.TBEntryValue)),
                On<FrmNumericKeyPad>(f => decimalEnabled = Find<Button>(f, "BtnDecimal").Enabled),
                Press<FrmNumericKeyPad>("BtnKey4"),
                Press<FrmNumericKeyPad>("BtnKey2"),
                Press<FrmNumericKeyPad>("BtnOK"),
                Press<FrmTextEntry>("BtnOK"));

            Assert.Equal("OK", entry.BtnOK.Text);
            Assert.Equal("Cancel", entry.BtnCancel.Text);
            Assert.False(decimalEnabled);
            Assert.Equal("42", entry.EnteredValue);
            // After OK the form is not disposed, so EnteredValue stays readable; the Cancel test
            // below shows the opposite.
            Assert.False(entry.IsDisposed);
        }

        [Fact]
        public void TextEntryCancelDisposesWithEmptyValue()
        {
            FrmTextEntry entry = new FrmTextEntry("Title", "Prompt", "8", "%", null);

            Run(() => entry.ShowDialog(), Press<FrmTextEntry>("BtnCancel"));

            Assert.True(entry.IsDisposed);
            Assert.Equal("", entry.EnteredValue);
        }

        [Fact]
        public void ComboEntryReturnsChosenIndex()
        {
            FrmComboBoxEntry entry = new FrmComboBoxEntry("Title", "Info", new List<string> { "a", "b", "c" }, null);

            Run(() => entry.ShowDialog(),
                On<FrmComboBoxEntry>(f => Find<ComboBox>(f, "CBUserEntry").SelectedIndex = 2),
                Press<FrmComboBoxEntry>("BtnOK"));

            Assert.Equal("OK", entry.BtnOK.Text);
            Assert.Equal(2, entry.SelectedItemIndex);
        }

        [Fact]
        public void DatePickerReturnsDayTappedInNextMonth()
        {
            FrmTouchDateTimePicker picker = new FrmTouchDateTimePicker(false);
            picker.Culture = CultureInfo.InvariantCulture;
            picker.mpK_Calendar1.ThisCulture = CultureInfo.InvariantCulture;
            DateTime next = DateTime.Today.AddMonths(1);

            // The grid shows six weeks, so "15" names only the middle of the shown month.
            Run(() => picker.ShowDialog(),
                On<FrmTouchDateTimePicker>(f => PressIn(f.mpK_Calendar1, ">")),
                On<FrmTouchDateTimePicker>(f => PressIn(f.mpK_Calendar1, "15")),
                Press<FrmTouchDateTimePicker>("BtnOK2"));

            Assert.Equal("OK", picker.BtnOK2.Text);
            Assert.Equal(new DateTime(next.Year, next.Month, 15), picker.SelectedDate);
        }

        /// <summary>
        /// Only direct children of the calendar are searched, and the first button with matching
        /// text is clicked. A missing key throws, which the On step catches and turns into a failed
        /// run.
        /// </summary>
        private static void PressIn(Control parent, string text)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is Button b && b.Text == text)
                {
                    b.PerformClick();
                    return;
                }
            }
            throw new InvalidOperationException("no key " + text);
        }

        [Fact]
        public void IPAddressKeepsFourValidOctets()
        {
            // The control sits on a plain Form, and Find searches recursively to reach TBOctet4
            // inside it.
            Form host = new Form();
            TouchIPAddress ip = new TouchIPAddress();
            host.Controls.Add(ip);
            ip.IPAddress = "10.1.2.3";
            TextBox octet4 = Find<TextBox>(ip, "TBOctet4");
            string rejected = null;

            Run(() => host.ShowDialog(),
                On<Form>(f => Tap(octet4)),
                Press<FrmNumericKeyPad>("BtnKey3"),
                Press<FrmNumericKeyPad>("BtnKey0"),
                Press<FrmNumericKeyPad>("BtnKey0"),
                Press<FrmNumericKeyPad>("BtnOK"),
                On<Form>(f => { rejected = ip.IPAddress; Tap(octet4); }),
                Press<FrmNumericKeyPad>("BtnKey9"),
                Press<FrmNumericKeyPad>("BtnOK"),
                On<Form>(f => host.Close()));

            // rejected is read after the first keypad closes and before the second edit.
            Assert.Equal("10.1.2.3", rejected);
            Assert.Equal("10.1.2.9", ip.IPAddress);
            // An address with only three parts is ignored, and the previous four octets remain.
            ip.IPAddress = "1.2.3";
            Assert.Equal("10.1.2.9", ip.IPAddress);
        }
    }
}
