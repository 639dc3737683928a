/*
 * A TextBox that holds one unsigned number, in decimal or hexadecimal, within a configurable
 * range. Key handling filters what can be typed. Each text change parses the text, keeps the value
 * in range and pushes it to the setter callback. Leaving the box checks the text once more,
 * applies the minimum and the empty-field rule, and rewrites the text in canonical form. setRange,
 * setTarget and setFormat configure it after construction; the defaults are decimal, 0 to
 * ulong.MaxValue, and no empty field.
 */
using System;
using System.Windows.Forms;
using TREX_2G_Programmer.Texts;

namespace TREX_2G_Programmer
{
    public class UnsignedTextbox : TextBox
    {
        // general
        ulong oldValue;
        /// <summary>
        /// Last accepted value; this is what the setter receives.
        /// </summary>
        ulong value;
        Action<ulong> setter;

        // configurable
        public ulong min;
        public ulong max;
        bool hex;
        uint minDigits;
        bool allowEmpty;

        // keyboard handling
        bool validkey;
        /// <summary>
        /// True while the box has focus; while it is set, a value below the minimum is tolerated,
        /// since more digits may follow.
        /// </summary>
        bool typing;

        private System.ComponentModel.IContainer components;

        public UnsignedTextbox() : base()
        {
            InitializeComponent();

            oldValue = 0;
            value = 0;
            setter = null;
            min = 0;
            max = ulong.MaxValue;

            hex = false;
            minDigits = 0;
            allowEmpty = false;

            validkey = false;

            TextChanged += UnsignedTextbox_TextChanged;
            KeyDown += UnsignedTextbox_KeyDown;
            KeyPress += UnsignedTextbox_KeyPress;
            Enter += UnsignedTextbox_Enter;
            Leave += UnsignedTextbox_Leave;
        }

        public void setRange(ulong min, ulong max)
        {
            this.min = min;
            this.max = max;
        }

        public void setTarget(Action<ulong> setter)
        {
            this.setter = setter;
        }

        public void setFormat(bool hex, uint minDigits, bool allowEmpty)
        {
            this.hex = hex;
            this.minDigits = minDigits;
            this.allowEmpty = allowEmpty;
        }

        void UnsignedTextbox_TextChanged(object sender, EventArgs e)
        {
            if (Text.Length > 0)
            {
                ulong tmp;

                // A parse failure is not checked here; TryParse leaves tmp at 0 in that case.
                if (hex)
                    Util.parseHex(Text, out tmp);
                else
                    Util.parseDec(Text, out tmp);

                if (tmp >= min && tmp <= max)
                    value = tmp;
                else if (tmp < min && typing)
                    return; // more digits may follow: the minimum is checked on Leave
                else
                {
                    MessageBox.Show(
                        TagContainer.Tags["INFO-VALUE_MUST_BE_BETWEEN"].Trim() + " "
                        + formatNumber(min) + " " + TagContainer.Tags["INFO-AND"] + " " + formatNumber(max) + ".",
                        TagContainer.Tags["ERROR-ILLEGAL_VALUE"],
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                    // Clamps to the nearer bound: with range 10 to 99, typing 150 sets the value
                    // to 99.
                    if (tmp < min)
                        value = min;
                    else
                        value = max;

                    Text = formatNumber(value);
                    if (setter != null)
                        setter(value);
                    SelectAll();
                }
            }
            else
                value = 0;

            // Outside focus, such as when the program assigns Text, the setter is not called, so
            // loading a value does not write it back.
            if (setter != null && this.Focused)
                setter(value);
        }

        void UnsignedTextbox_KeyDown(object sender, KeyEventArgs e)
        {
            // Decided from the physical key here because KeyPress only sees the resulting
            // character.
            validkey = isKeyNumeric(e.KeyCode);
        }

        void UnsignedTextbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Both tests must pass: the key must be a digit, a numpad digit, Backspace or (in hex
            // mode) A to F, and the character must be a control or hex digit. This blocks, for
            // example, Shift+D1.
            if (!validkey || !(char.IsControl(e.KeyChar) || Uri.IsHexDigit(e.KeyChar)))
                e.Handled = true;
        }

        void UnsignedTextbox_Enter(object sender, EventArgs e)
        {
            // Saved so that an empty, non-allowed field can be restored on Leave.
            oldValue = value;
            typing = true;
        }

        void UnsignedTextbox_Leave(object sender, EventArgs e)
        {
            // Cleared before the re-check below so that a value under the minimum is now clamped;
            // with minimum 10, a typed "5" becomes 10 here.
            typing = false;
            if (Text.Length == 0)
            {
                if (allowEmpty)
                {
                    value = 0;

                    if (setter != null)
                        setter(value);
                }
                else
                {
                    MessageBox.Show(
                        TagContainer.Tags["ERROR-EMPTY_FIELD"],
                        TagContainer.Tags["ERROR-ILLEGAL_VALUE"],
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                    value = oldValue;
                    Text = formatNumber(value);
                    if (setter != null)
                        setter(value);
                    SelectAll();
                    // Sends focus back so the user must correct the field.
                    Focus();
                }
            }
            else
            {
                UnsignedTextbox_TextChanged(sender, e);

                // With allowEmpty, a 0 value shows as an empty field.
                if (allowEmpty && value == 0)
                    Text = "";
                else
                    Text = formatNumber(value);
            }
        }

        bool isKeyNumeric(Keys k)
        {
            if (k == Keys.Back)
                return true;

            if (k >= Keys.D0 && k <= Keys.D9)
                return true;

            if (k >= Keys.NumPad0 && k <= Keys.NumPad9)
                return true;

            if (hex && k >= Keys.A && k <= Keys.F)
                return true;

            return false;
        }

        /// <summary>
        /// Builds a standard format string: hex with minDigits 4 turns 255 into "00FF"; decimal
        /// with minDigits 0 gives "255".
        /// </summary>
        string formatNumber(ulong number)
        {
            string format = "";

            if (hex)
                format += "X";
            else
                format += "D";

            if (minDigits > 0)
                format += minDigits;

            return number.ToString(format);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
