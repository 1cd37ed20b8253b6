/*
 * Keeps each code type's length-rule controls consistent while the user edits them, and handles a
 * few other settings-page interactions. Each code type has a rule combo box, a min and a max
 * up-down control, two caption labels and a warning label. The rule handlers enable, disable and
 * caption the up-downs. The per-control change handlers trim, parse and repair each value, writing
 * corrections into the partner control. Those change handlers read the rule combo's SelectedIndex,
 * so the zero check runs only under rule 0 and the min-below-max check only under rule 2. The
 * remaining handlers toggle modifier-key options, confirm a restart of the application, and enable
 * sensitivity and gain controls by model name and behavior index.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using Scan_Utility.Properties;

namespace Scan_Utility
{
    public partial class frmMainMenu : Form
    {
        #region Action

        /// <summary>
        /// Reacts to the Code128 length-rule choice. Index 0 leaves only the min up-down editable
        /// and resets it to index 98. Index 1 enables both and captions them "1." and "2.". Index 2
        /// enables both and captions them "MIN." and "MAX.". Index 3 disables both. Any other
        /// index, including -1 when nothing is selected, skips the switch and only clears the
        /// warning.
        /// </summary>
        private void Code128LengthRuleIndexChanged(object sender, EventArgs e)
        {
            // Clearing first means a warning written by an earlier check does not stay on screen
            // after the rule changes.
            labelCode128Warring.Text = "";
            switch (cmbLengthRuleCode128.SelectedIndex)
            {
                case 0:
                    dudLengthMinCode128.Enabled = true;
                    dudLengthMaxCode128.Enabled = false;
                    // Only the min value is reset here; the disabled max keeps whatever it held
                    // under the previous rule.
                    dudLengthMinCode128.SelectedIndex = 98;
                    label48.Text = "";
                    label47.Text = "";
                    break;
                // Both values are editable under rule 1, but the change handlers enforce min below
                // max only for rule 2, so here the two entries may be in any order.
                case 1:
                    dudLengthMinCode128.Enabled = true;
                    dudLengthMaxCode128.Enabled = true;
                    label48.Text = "1.";
                    label47.Text = "2.";
                    break;
                // Rule 2 is the only rule whose values LengthMinCode128changed and
                // LengthMaxCode128changed keep strictly ordered, min below max.
                case 2:
                    dudLengthMinCode128.Enabled = true;
                    dudLengthMaxCode128.Enabled = true;
                    label48.Text = "MIN.";
                    label47.Text = "MAX.";
                    break;
                // Rule 3 disables both up-downs without resetting them, so their last values stay
                // in place.
                case 3:
                    dudLengthMinCode128.Enabled = false;
                    dudLengthMaxCode128.Enabled = false;
                    label48.Text = "";
                    label47.Text = "";
                    break;
            }
        }

        /// <summary>
        /// Same four-way rule layout as Code128LengthRuleIndexChanged, applied to the Code93
        /// controls, with label57 captioning the min up-down and label56 the max.
        /// </summary>
        private void Code93LengthRuleIndexChanged(object sender, EventArgs e)
        {
            labelCode93Warring.Text = "";
            switch (cmbLengthRuleCode93.SelectedIndex)
            {
                case 0:
                    dudLengthMinCode93.Enabled = true;
                    dudLengthMaxCode93.Enabled = false;
                    // LengthMinCode93changed also falls back to index 98 when rule 0 sees a zero,
                    // so both paths land on the same entry.
                    dudLengthMinCode93.SelectedIndex = 98;
                    label57.Text = "";
                    label56.Text = "";
                    break;
                case 1:
                    dudLengthMinCode93.Enabled = true;
                    dudLengthMaxCode93.Enabled = true;
                    label57.Text = "1.";
                    label56.Text = "2.";
                    break;
                case 2:
                    dudLengthMinCode93.Enabled = true;
                    dudLengthMaxCode93.Enabled = true;
                    label57.Text = "MIN.";
                    label56.Text = "MAX.";
                    break;
                case 3:
                    dudLengthMinCode93.Enabled = false;
                    dudLengthMaxCode93.Enabled = false;
                    label57.Text = "";
                    label56.Text = "";
                    break;
            }
        }

        /// <summary>
        /// Codabar version of the same rule switch; label60 captions the min up-down and label59
        /// the max, and labelCodabarWarring is cleared on every change.
        /// </summary>
        private void CodabarLengthRuleIndexChanged(object sender, EventArgs e)
        {
            labelCodabarWarring.Text = "";
            switch (cmbLengthRuleCodabar.SelectedIndex)
            {
                case 0:
                    dudLengthMinCodabar.Enabled = true;
                    dudLengthMaxCodabar.Enabled = false;
                    // Entering rule 0 always starts the min value from index 98, whatever the user
                    // had chosen under another rule.
                    dudLengthMinCodabar.SelectedIndex = 98;
                    label60.Text = "";
                    label59.Text = "";
                    break;
                case 1:
                    dudLengthMinCodabar.Enabled = true;
                    dudLengthMaxCodabar.Enabled = true;
                    label60.Text = "1.";
                    label59.Text = "2.";
                    break;
                case 2:
                    dudLengthMinCodabar.Enabled = true;
                    dudLengthMaxCodabar.Enabled = true;
                    label60.Text = "MIN.";
                    label59.Text = "MAX.";
                    break;
                case 3:
                    dudLengthMinCodabar.Enabled = false;
                    dudLengthMaxCodabar.Enabled = false;
                    label60.Text = "";
                    label59.Text = "";
                    break;
            }
        }

        /// <summary>
        /// Interleaved2of5 version of the rule switch, using label63 and label62 as the captions
        /// and clearing labelInterleaved2of5Warring first.
        /// </summary>
        private void Interleaved2of5LengthRuleIndexChanged(object sender, EventArgs e)
        {
            labelInterleaved2of5Warring.Text = "";
            switch (cmbLengthRuleInterleaved2of5.SelectedIndex)
            {
                case 0:
                    dudLengthMinInterleaved2of5.Enabled = true;
                    dudLengthMaxInterleaved2of5.Enabled = false;
                    // As in the other rule handlers, only the min value is reset; the max keeps
                    // its old value while disabled.
                    dudLengthMinInterleaved2of5.SelectedIndex = 98;
                    label63.Text = "";
                    label62.Text = "";
                    break;
                case 1:
                    dudLengthMinInterleaved2of5.Enabled = true;
                    dudLengthMaxInterleaved2of5.Enabled = true;
                    label63.Text = "1.";
                    label62.Text = "2.";
                    break;
                case 2:
                    dudLengthMinInterleaved2of5.Enabled = true;
                    dudLengthMaxInterleaved2of5.Enabled = true;
                    label63.Text = "MIN.";
                    label62.Text = "MAX.";
                    break;
                case 3:
                    dudLengthMinInterleaved2of5.Enabled = false;
                    dudLengthMaxInterleaved2of5.Enabled = false;
                    label63.Text = "";
                    label62.Text = "";
                    break;
            }
        }

        /// <summary>
        /// Code11 version of the rule switch, using label68 and label67 as the captions and
        /// clearing labelCode11Warring first.
        /// </summary>
        private void Code11LengthRuleIndexChanged(object sender, EventArgs e)
        {
            labelCode11Warring.Text = "";
            switch (cmbLengthRuleCode11.SelectedIndex)
            {
                case 0:
                    dudLengthMinCode11.Enabled = true;
                    dudLengthMaxCode11.Enabled = false;
                    dudLengthMinCode11.SelectedIndex = 98;
                    label68.Text = "";
                    label67.Text = "";
                    break;
                case 1:
                    dudLengthMinCode11.Enabled = true;
                    dudLengthMaxCode11.Enabled = true;
                    label68.Text = "1.";
                    label67.Text = "2.";
                    break;
                case 2:
                    dudLengthMinCode11.Enabled = true;
                    dudLengthMaxCode11.Enabled = true;
                    label68.Text = "MIN.";
                    label67.Text = "MAX.";
                    break;
                case 3:
                    dudLengthMinCode11.Enabled = false;
                    dudLengthMaxCode11.Enabled = false;
                    label68.Text = "";
                    label67.Text = "";
                    break;
            }
        }

        /// <summary>
        /// MSI version of the rule switch; its warning label is labelCodeMSIWarring, and label71
        /// and label70 are the captions that cases 1 to 3 write.
        /// </summary>
        private void MSILengthRuleIndexChanged(object sender, EventArgs e)
        {
            labelCodeMSIWarring.Text = "";
            switch (cmbLengthRuleMSI.SelectedIndex)
            {
                case 0:
                    dudLengthMinMSI.Enabled = true;
                    dudLengthMaxMSI.Enabled = false;
                    dudLengthMinMSI.SelectedIndex = 98;
                    label71.Text = "";
                    label70.Text = "";
                    break;
                case 1:
                    dudLengthMinMSI.Enabled = true;
                    dudLengthMaxMSI.Enabled = true;
                    label71.Text = "1.";
                    label70.Text = "2.";
                    break;
                case 2:
                    dudLengthMinMSI.Enabled = true;
                    dudLengthMaxMSI.Enabled = true;
                    label71.Text = "MAX.";
                    label70.Text = "MIN.";
                    break;
                case 3:
                    dudLengthMinMSI.Enabled = false;
                    dudLengthMaxMSI.Enabled = false;
                    label71.Text = "";
                    label70.Text = "";
                    break;
            }
        }

        /// <summary>
        /// Matrix2of5 version of the rule switch, using label74 and label73 as the captions and
        /// clearing labelMatrix2of5Warring first.
        /// </summary>
        private void Matrix2of5LengthRuleIndexChanged(object sender, EventArgs e)
        {
            labelMatrix2of5Warring.Text = "";
            switch (cmbLengthRuleMatrix2of5.SelectedIndex)
            {
                case 0:
                    dudLengthMinMatrix2of5.Enabled = true;
                    dudLengthMaxMatrix2of5.Enabled = false;
                    dudLengthMinMatrix2of5.SelectedIndex = 98;
                    label74.Text = "";
                    label73.Text = "";
                    break;
                case 1:
                    dudLengthMinMatrix2of5.Enabled = true;
                    dudLengthMaxMatrix2of5.Enabled = true;
                    label74.Text = "1.";
                    label73.Text = "2.";
                    break;
                case 2:
                    dudLengthMinMatrix2of5.Enabled = true;
                    dudLengthMaxMatrix2of5.Enabled = true;
                    label74.Text = "MIN.";
                    label73.Text = "MAX.";
                    break;
                case 3:
                    dudLengthMinMatrix2of5.Enabled = false;
                    dudLengthMaxMatrix2of5.Enabled = false;
                    label74.Text = "";
                    label73.Text = "";
                    break;
            }
        }

        /// <summary>
        /// Repairs the Code128 min value in a fixed order. It trims the text to two characters and
        /// replaces non-numbers with index 99. Under rule 0 it rejects zero. Under rule 2 it pushes
        /// max up when min is not below it. Each step parses Text again because an earlier step may
        /// have replaced it.
        /// </summary>
        private void LengthMinCode128changed(object sender, EventArgs e)
        {
            // Remove(2) keeps the first two characters, so typed "123" becomes "12"; the int.Parse
            // calls below rely on this to work on at most two characters.
            if (dudLengthMinCode128.Text.Length > 2) dudLengthMinCode128.Text = dudLengthMinCode128.Text.Remove(2);
            long x = 0;
            // Only the success flag is used; x is discarded. Text that fails to parse, such as an
            // empty string or "ab", is replaced by the item at index 99 so the int.Parse calls
            // below get a value from the list.
            if (!long.TryParse(dudLengthMinCode128.Text, out x)) dudLengthMinCode128.SelectedIndex = 99;
            // Only rule 0 rejects zero. Unlike the other min handlers, the Code128 one also posts
            // a warning before resetting to index 98.
            if (cmbLengthRuleCode128.SelectedIndex == 0 && int.Parse(dudLengthMinCode128.Text) == 0)
            {
                labelCode128Warring.Text = "The number must be greater than 0";
                dudLengthMinCode128.SelectedIndex = 98;
            }
            // Under rule 2, a min equal to or above max is corrected by moving max, not min, so
            // the user's latest edit is kept. For example, min 12 with max 10 takes this branch,
            // and so does min 10 with max 10.
            if (cmbLengthRuleCode128.SelectedIndex == 2 && int.Parse(dudLengthMinCode128.Text) >= int.Parse(dudLengthMaxCode128.Text))
            {
                labelCode128Warring.Text = "The Max number must be greater than Min number";
                // temp holds min + 1, so 12 gives "13". It is used only when min's text is not one
                // of the list items.
                string temp = (int.Parse(dudLengthMinCode128.Text) + 1).ToString();
                // After trimming, a min above 98 can only be 99, so max jumps to index 0.
                // Otherwise, a min that matches a list item puts max one index lower, which the
                // code pairs with min + 1 as the next larger value. A typed min not in the list
                // has SelectedIndex -1, so temp is written into max's text directly.
                if (int.Parse(dudLengthMinCode128.Text) > 98) dudLengthMaxCode128.SelectedIndex = 0;
                else if (dudLengthMinCode128.SelectedIndex != -1) dudLengthMaxCode128.SelectedIndex = dudLengthMinCode128.SelectedIndex - 1;
                else dudLengthMaxCode128.Text = temp;

            }
        }
        /// <summary>
        /// Mirror of LengthMinCode128changed for the max value. It uses the same trimming and
        /// non-number fallback but has no zero check. Under rule 2, a max not above min pulls min
        /// down instead of pushing max up.
        /// </summary>
        private void LengthMaxCode128changed(object sender, EventArgs e)
        {
            // Same two-character cap as the min side, so "100" becomes "10".
            if (dudLengthMaxCode128.Text.Length > 2) dudLengthMaxCode128.Text = dudLengthMaxCode128.Text.Remove(2);
            long x = 0;
            // Non-numeric max text is replaced with index 99, the same fallback the min side uses.
            if (!long.TryParse(dudLengthMaxCode128.Text, out x)) dudLengthMaxCode128.SelectedIndex = 99;
            // Equality counts as a conflict, so min 10 with max 10 is corrected just like min 11
            // with max 10.
            if (cmbLengthRuleCode128.SelectedIndex == 2 && int.Parse(dudLengthMinCode128.Text) >= int.Parse(dudLengthMaxCode128.Text))
            {
                // This message differs from the min handler's, so the warning shows which control
                // was edited last.
                labelCode128Warring.Text = "The Min number must be less than Max number";
                // temp holds max - 1 but stops at 0: max 10 gives "9", and max 0 gives "0" rather
                // than "-1".
                string temp = null;
                if (int.Parse(dudLengthMaxCode128.Text) != 0) temp = (int.Parse(dudLengthMaxCode128.Text) - 1).ToString();
                else temp = (0).ToString();
                // When max matches a list item other than index 99, min moves one index higher,
                // the entry the code pairs with max - 1. At index 99, or with typed text that is
                // not in the list, min's text is set to temp instead.
                if (dudLengthMaxCode128.SelectedIndex != -1 && dudLengthMaxCode128.SelectedIndex != 99) dudLengthMinCode128.SelectedIndex = dudLengthMaxCode128.SelectedIndex + 1;
                else dudLengthMinCode128.Text = temp;
            }
        }

        /// <summary>
        /// Code39 min handler with the same steps as LengthMinCode128changed, except that a zero
        /// under rule 0 is reset to index 98 without writing a warning. The rule-2 conflict still
        /// writes labelCode39Warring.
        /// </summary>
        private void LengthMinCode39changed(object sender, EventArgs e)
        {
            if (dudLengthMinCode39.Text.Length > 2) dudLengthMinCode39.Text = dudLengthMinCode39.Text.Remove(2);
            long x = 0;
            if (!long.TryParse(dudLengthMinCode39.Text, out x)) dudLengthMinCode39.SelectedIndex = 99;
            // Rules 0 and 2 exclude each other, so at most one of this check and the next acts on
            // a given change.
            if (cmbLengthRuleCode39.SelectedIndex == 0 && int.Parse(dudLengthMinCode39.Text) == 0) dudLengthMinCode39.SelectedIndex = 98;
            if (cmbLengthRuleCode39.SelectedIndex == 2 && int.Parse(dudLengthMinCode39.Text) >= int.Parse(dudLengthMaxCode39.Text))
            {
                labelCode39Warring.Text = "The Max number must be greater than Min number";
                // temp holds min + 1, so "25" gives "26". It is written only on the path where
                // min's text is not a list item.
                string temp = (int.Parse(dudLengthMinCode39.Text) + 1).ToString();
                // Same three-way choice as the Code128 handler: index 0 for a min of 99, one index
                // lower for a listed min, or temp for a typed one.
                if (int.Parse(dudLengthMinCode39.Text) > 98) dudLengthMaxCode39.SelectedIndex = 0;
                else if (dudLengthMinCode39.SelectedIndex != -1) dudLengthMaxCode39.SelectedIndex = dudLengthMinCode39.SelectedIndex - 1;
                else dudLengthMaxCode39.Text = temp;
            }
        }
        /// <summary>
        /// Code39 max handler; same logic as LengthMaxCode128changed, writing its conflict message
        /// to labelCode39Warring.
        /// </summary>
        private void LengthMaxCode39changed(object sender, EventArgs e)
        {
            if (dudLengthMaxCode39.Text.Length > 2) dudLengthMaxCode39.Text = dudLengthMaxCode39.Text.Remove(2);
            long x = 0;
            if (!long.TryParse(dudLengthMaxCode39.Text, out x)) dudLengthMaxCode39.SelectedIndex = 99;
            if (cmbLengthRuleCode39.SelectedIndex == 2 && int.Parse(dudLengthMinCode39.Text) >= int.Parse(dudLengthMaxCode39.Text))
            {
                labelCode39Warring.Text = "The Min number must be less than Max number";
                string temp = null;
                // The 0 floor keeps temp from becoming "-1" when max is 0.
                if (int.Parse(dudLengthMaxCode39.Text) != 0) temp = (int.Parse(dudLengthMaxCode39.Text) - 1).ToString();
                else temp = (0).ToString();
                // For a listed max below index 99, min moves to the next index; otherwise min's
                // text becomes max - 1.
                if (dudLengthMaxCode39.SelectedIndex != -1 && dudLengthMaxCode39.SelectedIndex != 99) dudLengthMinCode39.SelectedIndex = dudLengthMaxCode39.SelectedIndex + 1;
                else dudLengthMinCode39.Text = temp;
            }
        }

        /// <summary>
        /// Code93 min handler: trim, fall back to index 99, silently replace a rule-0 zero with
        /// index 98, then keep max above min under rule 2.
        /// </summary>
        private void LengthMinCode93changed(object sender, EventArgs e)
        {
            if (dudLengthMinCode93.Text.Length > 2) dudLengthMinCode93.Text = dudLengthMinCode93.Text.Remove(2);
            long x = 0;
            if (!long.TryParse(dudLengthMinCode93.Text, out x)) dudLengthMinCode93.SelectedIndex = 99;
            // Unlike the Code128 handler, no warning is written here, so labelCode93Warring keeps
            // whatever it last showed.
            if (cmbLengthRuleCode93.SelectedIndex == 0 && int.Parse(dudLengthMinCode93.Text) == 0) dudLengthMinCode93.SelectedIndex = 98;
            if (cmbLengthRuleCode93.SelectedIndex == 2 && int.Parse(dudLengthMinCode93.Text) >= int.Parse(dudLengthMaxCode93.Text))
            {
                labelCode93Warring.Text = "The Max number must be greater than Min number";
                string temp = (int.Parse(dudLengthMinCode93.Text) + 1).ToString();
                // A min of 99 sends max to index 0; a listed min moves max one index lower; an
                // unlisted typed min writes min + 1 into max.
                if (int.Parse(dudLengthMinCode93.Text) > 98) dudLengthMaxCode93.SelectedIndex = 0;
                else if (dudLengthMinCode93.SelectedIndex != -1) dudLengthMaxCode93.SelectedIndex = dudLengthMinCode93.SelectedIndex - 1;
                else dudLengthMaxCode93.Text = temp;
            }
        }
        /// <summary>
        /// Code93 max handler; under rule 2, a max not above min pulls min down to one below it.
        /// </summary>
        private void LengthMaxCode93changed(object sender, EventArgs e)
        {
            if (dudLengthMaxCode93.Text.Length > 2) dudLengthMaxCode93.Text = dudLengthMaxCode93.Text.Remove(2);
            long x = 0;
            if (!long.TryParse(dudLengthMaxCode93.Text, out x)) dudLengthMaxCode93.SelectedIndex = 99;
            if (cmbLengthRuleCode93.SelectedIndex == 2 && int.Parse(dudLengthMinCode93.Text) >= int.Parse(dudLengthMaxCode93.Text))
            {
                labelCode93Warring.Text = "The Min number must be less than Max number";
                string temp = null;
                // For example, max 7 gives "7" - 1 = "6", and max 0 stays "0".
                if (int.Parse(dudLengthMaxCode93.Text) != 0) temp = (int.Parse(dudLengthMaxCode93.Text) - 1).ToString();
                else temp = (0).ToString();
                // Index 99 is excluded from the + 1 path, so a max sitting there takes the text
                // path instead.
                if (dudLengthMaxCode93.SelectedIndex != -1 && dudLengthMaxCode93.SelectedIndex != 99) dudLengthMinCode93.SelectedIndex = dudLengthMaxCode93.SelectedIndex + 1;
                else dudLengthMinCode93.Text = temp;
            }
        }

        /// <summary>
        /// Code11 min handler with the same trim, fallback, zero and ordering steps as the other
        /// min handlers.
        /// </summary>
        private void LengthMinCode11changed(object sender, EventArgs e)
        {
            if (dudLengthMinCode11.Text.Length > 2) dudLengthMinCode11.Text = dudLengthMinCode11.Text.Remove(2);
            long x = 0;
            if (!long.TryParse(dudLengthMinCode11.Text, out x)) dudLengthMinCode11.SelectedIndex = 99;
            // A zero under rule 0 is replaced by index 98 with no warning text.
            if (cmbLengthRuleCode11.SelectedIndex == 0 && int.Parse(dudLengthMinCode11.Text) == 0) dudLengthMinCode11.SelectedIndex = 98;
            if (cmbLengthRuleCode11.SelectedIndex == 2 && int.Parse(dudLengthMinCode11.Text) >= int.Parse(dudLengthMaxCode11.Text))
            {
                labelCode11Warring.Text = "The Max number must be greater than Min number";
                string temp = (int.Parse(dudLengthMinCode11.Text) + 1).ToString();
                // When min is 99 no larger two-character value exists, so max is set to index 0
                // rather than to min's index - 1.
                if (int.Parse(dudLengthMinCode11.Text) > 98) dudLengthMaxCode11.SelectedIndex = 0;
                else if (dudLengthMinCode11.SelectedIndex != -1) dudLengthMaxCode11.SelectedIndex = dudLengthMinCode11.SelectedIndex - 1;
                else dudLengthMaxCode11.Text = temp;
            }
        }
        /// <summary>
        /// Code11 max handler; any conflict under rule 2 is resolved by changing min.
        /// </summary>
        private void LengthMaxCode11changed(object sender, EventArgs e)
        {
            if (dudLengthMaxCode11.Text.Length > 2) dudLengthMaxCode11.Text = dudLengthMaxCode11.Text.Remove(2);
            long x = 0;
            if (!long.TryParse(dudLengthMaxCode11.Text, out x)) dudLengthMaxCode11.SelectedIndex = 99;
            if (cmbLengthRuleCode11.SelectedIndex == 2 && int.Parse(dudLengthMinCode11.Text) >= int.Parse(dudLengthMaxCode11.Text))
            {
                labelCode11Warring.Text = "The Min number must be less than Max number";
                string temp = null;
                // With max 30, temp is "29"; it is used only when max is unlisted or at index 99.
                if (int.Parse(dudLengthMaxCode11.Text) != 0) temp = (int.Parse(dudLengthMaxCode11.Text) - 1).ToString();
                else temp = (0).ToString();
                // A listed max moves min to the following index instead of writing a number, so
                // min stays a list item.
                if (dudLengthMaxCode11.SelectedIndex != -1 && dudLengthMaxCode11.SelectedIndex != 99) dudLengthMinCode11.SelectedIndex = dudLengthMaxCode11.SelectedIndex + 1;
                else dudLengthMinCode11.Text = temp;
            }
        }

        /// <summary>
        /// Codabar min handler, following the same sequence as the other min handlers and writing
        /// conflicts to labelCodabarWarring.
        /// </summary>
        private void LengthMinCodabarchanged(object sender, EventArgs e)
        {
            if (dudLengthMinCodabar.Text.Length > 2) dudLengthMinCodabar.Text = dudLengthMinCodabar.Text.Remove(2);
            long x = 0;
            if (!long.TryParse(dudLengthMinCodabar.Text, out x)) dudLengthMinCodabar.SelectedIndex = 99;
            // Rule 0 accepts any non-zero value; only a zero is reset.
            if (cmbLengthRuleCodabar.SelectedIndex == 0 && int.Parse(dudLengthMinCodabar.Text) == 0) dudLengthMinCodabar.SelectedIndex = 98;
            if (cmbLengthRuleCodabar.SelectedIndex == 2 && int.Parse(dudLengthMinCodabar.Text) >= int.Parse(dudLengthMaxCodabar.Text))
            {
                labelCodabarWarring.Text = "The Max number must be greater than Min number";
                string temp = (int.Parse(dudLengthMinCodabar.Text) + 1).ToString();
                // For example, a listed min of 20 moves max one index lower, while a typed "20"
                // not in the list writes "21" into max.
                if (int.Parse(dudLengthMinCodabar.Text) > 98) dudLengthMaxCodabar.SelectedIndex = 0;
                else if (dudLengthMinCodabar.SelectedIndex != -1) dudLengthMaxCodabar.SelectedIndex = dudLengthMinCodabar.SelectedIndex - 1;
                else dudLengthMaxCodabar.Text = temp;
            }
        }
        /// <summary>
        /// Codabar max handler; the min value is changed to restore min below max under rule 2.
        /// </summary>
        private void LengthMaxCodabarchanged(object sender, EventArgs e)
        {
            if (dudLengthMaxCodabar.Text.Length > 2) dudLengthMaxCodabar.Text = dudLengthMaxCodabar.Text.Remove(2);
            long x = 0;
            if (!long.TryParse(dudLengthMaxCodabar.Text, out x)) dudLengthMaxCodabar.SelectedIndex = 99;
            if (cmbLengthRuleCodabar.SelectedIndex == 2 && int.Parse(dudLengthMinCodabar.Text) >= int.Parse(dudLengthMaxCodabar.Text))
            {
                labelCodabarWarring.Text = "The Min number must be less than Max number";
                string temp = null;
                // temp is computed even when the index path below ends up being used.
                if (int.Parse(dudLengthMaxCodabar.Text) != 0) temp = (int.Parse(dudLengthMaxCodabar.Text) - 1).ToString();
                else temp = (0).ToString();
                // A max at index 99 or off the list gets its partner through text rather than
                // through SelectedIndex.
                if (dudLengthMaxCodabar.SelectedIndex != -1 && dudLengthMaxCodabar.SelectedIndex != 99) dudLengthMinCodabar.SelectedIndex = dudLengthMaxCodabar.SelectedIndex + 1;
                else dudLengthMinCodabar.Text = temp;
            }
        }

        /// <summary>
        /// MSI min handler; the same steps as the other min handlers, with warnings going to
        /// labelCodeMSIWarring.
        /// </summary>
        private void LengthMinMSIchanged(object sender, EventArgs e)
        {
            if (dudLengthMinMSI.Text.Length > 2) dudLengthMinMSI.Text = dudLengthMinMSI.Text.Remove(2);
            long x = 0;
            if (!long.TryParse(dudLengthMinMSI.Text, out x)) dudLengthMinMSI.SelectedIndex = 99;
            // The zero check reads cmbLengthRuleMSI, so it only applies while rule 0 is chosen.
            if (cmbLengthRuleMSI.SelectedIndex == 0 && int.Parse(dudLengthMinMSI.Text) == 0) dudLengthMinMSI.SelectedIndex = 98;
            if (cmbLengthRuleMSI.SelectedIndex == 2 && int.Parse(dudLengthMinMSI.Text) >= int.Parse(dudLengthMaxMSI.Text))
            {
                labelCodeMSIWarring.Text = "The Max number must be greater than Min number";
                string temp = (int.Parse(dudLengthMinMSI.Text) + 1).ToString();
                // Same three-way choice for max: index 0, min's index - 1, or the min + 1 text.
                if (int.Parse(dudLengthMinMSI.Text) > 98) dudLengthMaxMSI.SelectedIndex = 0;
                else if (dudLengthMinMSI.SelectedIndex != -1) dudLengthMaxMSI.SelectedIndex = dudLengthMinMSI.SelectedIndex - 1;
                else dudLengthMaxMSI.Text = temp;
            }
        }
        /// <summary>
        /// MSI max handler; under rule 2 it lowers min instead of raising max.
        /// </summary>
        private void LengthMaxMSIchanged(object sender, EventArgs e)
        {
            if (dudLengthMaxMSI.Text.Length > 2) dudLengthMaxMSI.Text = dudLengthMaxMSI.Text.Remove(2);
            long x = 0;
            if (!long.TryParse(dudLengthMaxMSI.Text, out x)) dudLengthMaxMSI.SelectedIndex = 99;
            if (cmbLengthRuleMSI.SelectedIndex == 2 && int.Parse(dudLengthMinMSI.Text) >= int.Parse(dudLengthMaxMSI.Text))
            {
                labelCodeMSIWarring.Text = "The Min number must be less than Max number";
                string temp = null;
                // The 0 floor means a max of 0 yields a min text of "0", equal to max.
                if (int.Parse(dudLengthMaxMSI.Text) != 0) temp = (int.Parse(dudLengthMaxMSI.Text) - 1).ToString();
                else temp = (0).ToString();
                // Listed max values below index 99 move min by one index; all others set min's
                // text to temp.
                if (dudLengthMaxMSI.SelectedIndex != -1 && dudLengthMaxMSI.SelectedIndex != 99) dudLengthMinMSI.SelectedIndex = dudLengthMaxMSI.SelectedIndex + 1;
                else dudLengthMinMSI.Text = temp;
            }
        }

        /// <summary>
        /// Interleaved2of5 min handler, identical in order to the other min handlers, writing
        /// conflicts to labelInterleaved2of5Warring.
        /// </summary>
        private void LengthMinInterleaved2of5changed(object sender, EventArgs e)
        {
            if (dudLengthMinInterleaved2of5.Text.Length > 2) dudLengthMinInterleaved2of5.Text = dudLengthMinInterleaved2of5.Text.Remove(2);
            long x = 0;
            if (!long.TryParse(dudLengthMinInterleaved2of5.Text, out x)) dudLengthMinInterleaved2of5.SelectedIndex = 99;
            // Rule 0 zero check; resets silently to index 98.
            if (cmbLengthRuleInterleaved2of5.SelectedIndex == 0 && int.Parse(dudLengthMinInterleaved2of5.Text) == 0) dudLengthMinInterleaved2of5.SelectedIndex = 98;
            if (cmbLengthRuleInterleaved2of5.SelectedIndex == 2 && int.Parse(dudLengthMinInterleaved2of5.Text) >= int.Parse(dudLengthMaxInterleaved2of5.Text))
            {
                labelInterleaved2of5Warring.Text = "The Max number must be greater than Min number";
                string temp = (int.Parse(dudLengthMinInterleaved2of5.Text) + 1).ToString();
                // For example, min 99 puts max at index 0, and a listed min 40 moves max one index
                // lower.
                if (int.Parse(dudLengthMinInterleaved2of5.Text) > 98) dudLengthMaxInterleaved2of5.SelectedIndex = 0;
                else if (dudLengthMinInterleaved2of5.SelectedIndex != -1) dudLengthMaxInterleaved2of5.SelectedIndex = dudLengthMinInterleaved2of5.SelectedIndex - 1;
                else dudLengthMaxInterleaved2of5.Text = temp;
            }
        }
        /// <summary>
        /// Interleaved2of5 max handler; corrections under rule 2 are written into min.
        /// </summary>
        private void LengthMaxInterleaved2of5changed(object sender, EventArgs e)
        {
            if (dudLengthMaxInterleaved2of5.Text.Length > 2) dudLengthMaxInterleaved2of5.Text = dudLengthMaxInterleaved2of5.Text.Remove(2);
            long x = 0;
            if (!long.TryParse(dudLengthMaxInterleaved2of5.Text, out x)) dudLengthMaxInterleaved2of5.SelectedIndex = 99;
            if (cmbLengthRuleInterleaved2of5.SelectedIndex == 2 && int.Parse(dudLengthMinInterleaved2of5.Text) >= int.Parse(dudLengthMaxInterleaved2of5.Text))
            {
                labelInterleaved2of5Warring.Text = "The Min number must be less than Max number";
                string temp = null;
                // For example, max 12 gives "11", used only for an unlisted max or index 99.
                if (int.Parse(dudLengthMaxInterleaved2of5.Text) != 0) temp = (int.Parse(dudLengthMaxInterleaved2of5.Text) - 1).ToString();
                else temp = (0).ToString();
                // Prefers SelectedIndex so min stays a list item whenever max is one.
                if (dudLengthMaxInterleaved2of5.SelectedIndex != -1 && dudLengthMaxInterleaved2of5.SelectedIndex != 99) dudLengthMinInterleaved2of5.SelectedIndex = dudLengthMaxInterleaved2of5.SelectedIndex + 1;
                else dudLengthMinInterleaved2of5.Text = temp;
            }
        }

        /// <summary>
        /// Matrix2of5 min handler, identical in order to the other min handlers, writing conflicts
        /// to labelMatrix2of5Warring.
        /// </summary>
        private void LengthMinMatrix2of5changed(object sender, EventArgs e)
        {
            if (dudLengthMinMatrix2of5.Text.Length > 2) dudLengthMinMatrix2of5.Text = dudLengthMinMatrix2of5.Text.Remove(2);
            long x = 0;
            if (!long.TryParse(dudLengthMinMatrix2of5.Text, out x)) dudLengthMinMatrix2of5.SelectedIndex = 99;
            // A zero under rule 0 becomes index 98 with no warning.
            if (cmbLengthRuleMatrix2of5.SelectedIndex == 0 && int.Parse(dudLengthMinMatrix2of5.Text) == 0) dudLengthMinMatrix2of5.SelectedIndex = 98;
            if (cmbLengthRuleMatrix2of5.SelectedIndex == 2 && int.Parse(dudLengthMinMatrix2of5.Text) >= int.Parse(dudLengthMaxMatrix2of5.Text))
            {
                labelMatrix2of5Warring.Text = "The Max number must be greater than Min number";
                string temp = (int.Parse(dudLengthMinMatrix2of5.Text) + 1).ToString();
                // Same three-way correction as the other min handlers, applied to
                // dudLengthMaxMatrix2of5.
                if (int.Parse(dudLengthMinMatrix2of5.Text) > 98) dudLengthMaxMatrix2of5.SelectedIndex = 0;
                else if (dudLengthMinMatrix2of5.SelectedIndex != -1) dudLengthMaxMatrix2of5.SelectedIndex = dudLengthMinMatrix2of5.SelectedIndex - 1;
                else dudLengthMaxMatrix2of5.Text = temp;
            }
        }
        /// <summary>
        /// Matrix2of5 max handler; the last of the max handlers, with the same trim, fallback and
        /// min-pulling logic.
        /// </summary>
        private void LengthMaxMatrix2of5changed(object sender, EventArgs e)
        {
            if (dudLengthMaxMatrix2of5.Text.Length > 2) dudLengthMaxMatrix2of5.Text = dudLengthMaxMatrix2of5.Text.Remove(2);
            long x = 0;
            if (!long.TryParse(dudLengthMaxMatrix2of5.Text, out x)) dudLengthMaxMatrix2of5.SelectedIndex = 99;
            if (cmbLengthRuleMatrix2of5.SelectedIndex == 2 && int.Parse(dudLengthMinMatrix2of5.Text) >= int.Parse(dudLengthMaxMatrix2of5.Text))
            {
                labelMatrix2of5Warring.Text = "The Min number must be less than Max number";
                string temp = null;
                // temp is max - 1 with a floor of 0.
                if (int.Parse(dudLengthMaxMatrix2of5.Text) != 0) temp = (int.Parse(dudLengthMaxMatrix2of5.Text) - 1).ToString();
                else temp = (0).ToString();
                // A listed max below index 99 moves min one index on; otherwise min's text is set
                // to temp.
                if (dudLengthMaxMatrix2of5.SelectedIndex != -1 && dudLengthMaxMatrix2of5.SelectedIndex != 99) dudLengthMinMatrix2of5.SelectedIndex = dudLengthMaxMatrix2of5.SelectedIndex + 1;
                else dudLengthMinMatrix2of5.Text = temp;
            }
        }

        /// <summary>
        /// Asks for confirmation with a localized yes/no warning. On yes it calls
        /// Application.Restart, so the form's current settings are dropped. On no nothing else
        /// changes. The message box is disposed on both branches.
        /// </summary>
        private void LoadFromDevice()
        {

            frmCustomMessageBox FormMsg = new frmCustomMessageBox();
            string strBoxText = null;
            string strBoxText2 = null;
            string strBoxTitle = null;
            // Language selects the resource class: "zh-TW" uses TW, "zh-CN" uses CN, and any other
            // value, including null, falls back to English.
            if (Language == "zh-TW")
            {
                strBoxText = TW.CurrentSettingsWillBeAbandoned;
                strBoxText2 = TW.DoYouRealWantToLeave;
                strBoxTitle = TW.Warning;
            }
            else if (Language == "zh-CN")
            {
                strBoxText = CN.CurrentSettingsWillBeAbandoned;
                strBoxText2 = CN.DoYouRealWantToLeave;
                strBoxTitle = CN.Warning;
            }
            else
            {
                strBoxText = English.CurrentSettingsWillBeAbandoned;
                strBoxText2 = English.DoYouRealWantToLeave;
                strBoxTitle = English.Warning;
            }


            // Both texts are joined with a newline into one message; a true result from Show is
            // the only path that restarts.
            if (FormMsg.Show(strBoxText + "\n" + strBoxText2, strBoxTitle, frmCustomMessageBox.CustomMessageBoxButton.YesNo, frmCustomMessageBox.CustomMessageBoxIcon.Warning))
            {
                Application.Restart();
                FormMsg.Dispose();
            }
            else
            {
                FormMsg.Dispose();
            }
        }

        /// <summary>
        /// Button handler; all behaviour lives in LoadFromDevice.
        /// </summary>
        private void btnLoadDevice_Click(object sender, EventArgs e)
        {
            LoadFromDevice();
        }

        /// <summary>
        /// The none/Ctrl/Alt modifier for FN1 is offered only for cmbFN1_1 entries below index 39;
        /// from 39 up, all three radio buttons are disabled. Disabling them leaves their Checked
        /// state unchanged, so chkEnFN1Numerickeypad keeps whatever rbFN1_alt_CheckedChanged last
        /// set.
        /// </summary>
        private void cbFN1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbFN1_1.SelectedIndex < 39)
            {
                rdoFN1None.Enabled = true;
                rdoFN1Ctrl.Enabled = true;
                rdoFN1Alt.Enabled = true;
            }
            else
            {
                rdoFN1None.Enabled = false;
                rdoFN1Ctrl.Enabled = false;
                rdoFN1Alt.Enabled = false;
            }
        }

        /// <summary>
        /// GS counterpart of cbFN1_SelectedIndexChanged, using the same index-39 threshold on
        /// cmbGS_1.
        /// </summary>
        private void cbGS_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbGS_1.SelectedIndex < 39)
            {
                rdoGSNone.Enabled = true;
                rdoGSCtrl.Enabled = true;
                rdoGSAlt.Enabled = true;
            }
            else
            {
                rdoGSNone.Enabled = false;
                rdoGSCtrl.Enabled = false;
                rdoGSAlt.Enabled = false;
            }
        }

        /// <summary>
        /// The numeric-keypad option for FN1 is enabled only while the Alt modifier is checked.
        /// CheckedChanged fires on both check and uncheck, so the checkbox follows Alt either way.
        /// </summary>
        private void rbFN1_alt_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoFN1Alt.Checked) chkEnFN1Numerickeypad.Enabled = true;
            else chkEnFN1Numerickeypad.Enabled = false;
        }

        /// <summary>
        /// GS counterpart: chkEnGSNumerickeypad follows rdoGSAlt.
        /// </summary>
        private void rbGS_alt_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoGSAlt.Checked) chkEnGSNumerickeypad.Enabled = true;
            else chkEnGSNumerickeypad.Enabled = false;
        }

        /// <summary>
        /// Enables sensitivity and gain controls by behavior index, but only for two specific model
        /// names; for any other clsDeviceData.strModelName nothing changes. Both literal names must
        /// be present in clsUI.ModelNameText, because Array.IndexOf returns -1 for a missing one
        /// and indexing the array with -1 throws.
        /// </summary>
        private void cmbBehaviorSetting_SelectedIndexChanged(object sender, EventArgs e) {
            if (clsDeviceData.strModelName == clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-5652 Plus")]) {
                // For the first model, index 0 disables sensitivity and gain, 1 enables only the
                // two sensitivity combos, and 2 enables only gain; other indices leave the
                // controls as they were.
                switch (cmbBehaviorSetting.SelectedIndex) {
                    case 0:
                        lblSensibilityMain.Enabled = false;
                        cmbSensibilityMain.Enabled = false;
                        lblSensibilitySecondary.Enabled = false;
                        cmbSensibilitySecondary.Enabled = false;
                        lblGain.Enabled = false;
                        cmbGain.Enabled = false;
                        break;
                    case 1:
                        lblSensibilityMain.Enabled = true;
                        cmbSensibilityMain.Enabled = true;
                        lblSensibilitySecondary.Enabled = true;
                        cmbSensibilitySecondary.Enabled = true;
                        lblGain.Enabled = false;
                        cmbGain.Enabled = false;
                        break;
                    case 2:
                        lblSensibilityMain.Enabled = false;
                        cmbSensibilityMain.Enabled = false;
                        lblSensibilitySecondary.Enabled = false;
                        cmbSensibilitySecondary.Enabled = false;
                        lblGain.Enabled = true;
                        cmbGain.Enabled = true;
                        break;
                }
            } else if (clsDeviceData.strModelName == clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-8082")]) {
                lblGain.Enabled = true;
                cmbGain.Enabled = true;
                // Indices 0 and 1 behave the same, enabling main sensitivity; only index 2
                // differs.
                switch (cmbBehaviorSetting.SelectedIndex) {
                    case 0:
                        lblSensibilityMain.Enabled = true;
                        cmbSensibilityMain.Enabled = true;
                        break;
                    case 1:
                        lblSensibilityMain.Enabled = true;
                        cmbSensibilityMain.Enabled = true;
                        break;
                    case 2:
                        lblSensibilityMain.Enabled = false;
                        cmbSensibilityMain.Enabled = false;
                        // Index 2 also forces cmbGain to its third entry while main sensitivity is
                        // disabled; assigning SelectedIndex raises cmbGain's SelectedIndexChanged
                        // when the value changes.
                        cmbGain.SelectedIndex = 2;
                        break;
                }
            }            
        }

        #endregion
    }
}
