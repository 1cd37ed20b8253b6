/*
 * Turns the choices in cmbID and cmbCMD into a one-byte command code and a list of data choices
 * for the command sets panel of frmMainMenu. Each ID group repeats one pattern: a name search over
 * the group's command enum, a walk over that enum's values to the same position, a switch that
 * fills cmbData and writes its default, and an assignment to g_iCMD. Symbology groups then call
 * vCommandSetsCodeCommonUI, some after vCommandSetsLengthsUI. State outlives each call in g_iCMD,
 * in cmbData's items and in bPALES and bJLES, and the closing vShowCommandStream call sees
 * whatever this pass left.
 */
using System;
using System.Windows.Forms;

namespace Scan_Utility
{
    public partial class frmMainMenu : Form
    {
        /// <summary>
        /// Handles a change of the selected command. It resets the dependent controls, finds the
        /// selected ID and command by matching their texts against enum names, fills cmbData with
        /// that command's value list and default, and stores the command byte in g_iCMD. Every
        /// lookup depends on combo box texts that become enum names once spaces are turned into
        /// underscores.
        /// </summary>
        private void cmbCMD_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every control that some command enables is returned to its idle state before the
            // lookup. The branches below then switch on only what the chosen command needs.
            // cmbData is enabled for every command, including one whose list ends up empty.
            cmbData.Enabled = true;
            // The prefix and suffix button loses its caption as well as its enabled state. No
            // branch of this handler sets either one again, so whatever the button shows after a
            // call comes from calls made after the lookup.
            btnDataPerfixSufix.Enabled = false;
            btnDataPerfixSufix.Text = "";
            // The two numeric boxes are disabled together on every change of command. Nothing
            // later in this handler enables them, so a command that uses them relies on a call
            // made after the lookup.
            nudDataNum1.Enabled = false;
            nudDataNum2.Enabled = false;
            // NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside
            // Minimum..Maximum. Both controls need a range that includes zero.
            nudDataNum1.Value = 0;
            // Zeroing both boxes keeps a number entered for one command from carrying over into
            // the next selection.
            nudDataNum2.Value = 0;

            // Only the Update command in the 0x0C group turns these two back on. For every other
            // selection they stay disabled.
            btnBrowse.Enabled = false;
            // Only the enabled state is reset. tbFileName keeps its text, so a path chosen for
            // Update still shows, greyed out, after another command is picked.
            tbFileName.Enabled = false;

            // These flags are reset before the lookup so that only the branch matching the current
            // command can leave one of them true. Without the reset, a flag from an earlier
            // selection would outlive a change to another command.
            bPALES = false;
            bJLES = false;

            // idIndex becomes the zero-based position of the ID name. If cmbID shows the third
            // name of ID_TEXT, the first two comparisons fail and each adds one, and the break on
            // the third leaves idIndex at 2.
            int idIndex = 0;

            // Finds the position of the selected ID among the ID_TEXT names. The match is exact
            // and case-sensitive after spaces become underscores. Underscores already in the text
            // stay as they are, so " 0x0C" and "_0x0C" both match the name _0x0C. If nothing
            // matches, idIndex ends equal to the number of names.
            foreach (string tmp in Enum.GetNames(typeof(ID_TEXT)))
            {              
                // The break leaves idIndex at the matching name's position. Without it the count
                // would run to the end and point past every value.
                if (cmbID.Text.Replace(' ', '_') == tmp)
                    break;
                else
                    idIndex++;
            }

            // index counts the values walked so far. It is compared before it is incremented, so
            // the first value is tested at position 0, the same starting point idIndex counted
            // from.
            int index = 0;

            // Casting each boxed value to byte only works while ID_TEXT has byte as its underlying
            // type; any other base type makes this loop throw InvalidCastException. Enum.GetNames
            // and Enum.GetValues list members in the same order, sorted by value, so the Nth value
            // here belongs to the Nth name that idIndex counted. If idIndex ran past the last
            // name, no value matches and the switch below is skipped.
            foreach (byte tmp in Enum.GetValues(typeof(ID_TEXT)))
            {
                // With idIndex at 2, this test fails for the first two values. index reaches 2 on
                // the third value, and that third value is the byte of the matched ID.
                if (index == idIndex)
                {
                    // An ID value with no case below passes through this switch with no effect.
                    // cmbData keeps its old items, g_iCMD keeps its old value, no helper runs, and
                    // only the closing vShowCommandStream call follows.
                    switch (tmp)
                    {
                        // tmp is a byte and is widened to int for this comparison, so each label
                        // is the numeric value of that ID_TEXT member. Two members with the same
                        // value cannot both appear as labels in this switch.
                        case (int)(ID_TEXT._0x0C):

                            // A local declared in one switch section is in scope for the whole
                            // switch block, so every group needs counter names of its own.
                            // Declaring cmd_0c_Index again in a later case would not compile,
                            // which is why each group's counters carry their own tag.
                            int cmd_0c_Index = 0;

                            // The command text is turned into an enum name and compared against
                            // CMD_0C_TEXT names in the same way as the ID. An empty cmbCMD text
                            // becomes an empty string, equals no name, and runs the count to the
                            // end.
                            foreach (string tmp_0x0C in Enum.GetNames(typeof(CMD_0C_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_0x0C)
                                    break;
                                else
                                    cmd_0c_Index++;
                            }

                            // The capitalised cmd_0c_Index is the position found by name; this
                            // lowercase counter walks the values until it reaches that position.
                            // The same pairing of two near-identical names repeats in every group
                            // below.
                            int cmd_0c_index = 0;

                            // The value loop stops at the position found above, so the byte it
                            // takes is the one that belongs to the matched name.
                            foreach (byte tmp_0x0C in Enum.GetValues(typeof(CMD_0C_TEXT)))
                            {
                                if (cmd_0c_index == cmd_0c_Index)
                                {
                                    // The list is cleared only once a command has matched. If the
                                    // command text matched no name, cmbData keeps the items from
                                    // the previous selection and g_iCMD keeps its previous value.
                                    cmbData.Items.Clear();

                                    // Each case label is a CMD_0C_TEXT constant cast to int and
                                    // then converted to the byte the switch tests. That conversion
                                    // compiles only because the constant lies between 0 and 255.
                                    switch (tmp_0x0C)
                                    {
                                        case (int)(CMD_0C_TEXT.Update):

                                            btnBrowse.Enabled = true;
                                            tbFileName.Enabled = true;

                                            // Items appear in the order GetNames returns them,
                                            // which follows the members' values, not their order
                                            // in the source.
                                            foreach (string tmp_Data in Enum.GetNames(typeof(DATA_0C_TEXT)))
                                                cmbData.Items.Add(tmp_Data.Replace('_', ' '));
                                            // The default is picked by name: IndexOf finds the
                                            // position of the name and the indexer returns the
                                            // same string. If the name is ever renamed or removed,
                                            // IndexOf returns -1 and the indexer throws
                                            // IndexOutOfRangeException. For example,
                                            // "Disable_Factory_Default" becomes "Disable Factory
                                            // Default", the same text the loop above added as an
                                            // item.
                                            cmbData.Text = Enum.GetNames(typeof(DATA_0C_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_0C_TEXT)), "Disable_Factory_Default")].Replace('_', ' ');

                                            break;
                                    }

                                    // g_iCMD receives the raw enum byte even when the switch above
                                    // had no case for it. Such a command leaves g_iCMD set but
                                    // cmbData empty.
                                    g_iCMD = tmp_0x0C;

                                    // Without this break the counter would not advance after the
                                    // match, because only the else branch increments it. Every
                                    // later value would then pass the test as well, and g_iCMD
                                    // would end on the last value of the enum.
                                    break;
                                }
                                else
                                    cmd_0c_index++;
                            }

                            // A C# switch section cannot fall through into the next one, so each
                            // group ends in break and the ID switch handles exactly one group per
                            // call.
                            break;
                        // The 0x0E group uses CMD_0E_TEXT for its commands. Its one case, _0x0D,
                        // lists DATA_0D_TEXT and defaults to Communication_Status.
                        case (int)(ID_TEXT._0x0E):

                            // This position counter (cmd_0d_Index) is paired with the value
                            // counter cmd_0e_index below. The two names differ in more than case,
                            // so each must be edited together with its partner.
                            int cmd_0d_Index = 0;

                            // The command texts offered for this ID have to be CMD_0E_TEXT names
                            // with spaces in place of underscores, since that is the only enum
                            // searched here.
                            foreach (string tmp_0x0D in Enum.GetNames(typeof(CMD_0E_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_0x0D)
                                    break;
                                else
                                    cmd_0d_Index++;
                            }

                            int cmd_0e_index = 0;

                            // If the command text matched no CMD_0E_TEXT name, cmd_0d_Index equals
                            // the number of names. No value position reaches it, and the loop ends
                            // without clearing cmbData.
                            foreach (byte tmp_0x0D in Enum.GetValues(typeof(CMD_0E_TEXT)))
                            {
                                if (cmd_0e_index == cmd_0d_Index)
                                {
                                    cmbData.Items.Clear();

                                    // _0x0D is a member of CMD_0E_TEXT, so this case tests the
                                    // command byte. The ID codes _0x0C and _0x0E were settled by
                                    // the outer switch and play no part here.
                                    switch (tmp_0x0D)
                                    {
                                        case (int)(CMD_0E_TEXT._0x0D):

                                            // Each DATA_0D_TEXT name becomes one item.
                                            // Communication_Status is shown as "Communication
                                            // Status", which is the text the default below writes.
                                            foreach (string tmp_Data in Enum.GetNames(typeof(DATA_0D_TEXT)))
                                                cmbData.Items.Add(tmp_Data.Replace('_', ' '));

                                            // Throws if DATA_0D_TEXT ever loses its
                                            // Communication_Status member, because IndexOf would
                                            // return -1.
                                            cmbData.Text = Enum.GetNames(typeof(DATA_0D_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_0D_TEXT)), "Communication_Status")].Replace('_', ' ');

                                            break;

                                    }

                                    // g_iCMD is written only after the list and its default are in
                                    // place. If a default lookup above threw, this line would not
                                    // run and g_iCMD would keep the code of the previous command.
                                    g_iCMD = tmp_0x0D;

                                    break;
                                }
                                else
                                    cmd_0e_index++;
                            }

                            break;
                        // The Ack group offers three commands, each with its own list and a preset
                        // value rather than a Get entry. Ack defaults to ON, Scan_Control to Start
                        // and Save to Save.
                        case (int)(ID_TEXT.Ack):

                            // This group's pair is cmd_A0_Index for the name position and
                            // cmd_Index for the walk. Because both live in the shared switch
                            // scope, no other group can declare a counter named cmd_Index.
                            int cmd_A0_Index = 0;

                            foreach (string tmp_A0 in Enum.GetNames(typeof(CMD_A0_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_A0)
                                    break;
                                else
                                    cmd_A0_Index++;
                            }

                            int cmd_Index = 0;

                            foreach (byte tmp_A0 in Enum.GetValues(typeof(CMD_A0_TEXT)))
                            {
                                if (cmd_Index == cmd_A0_Index)
                                {
                                    cmbData.Items.Clear();

                                    switch (tmp_A0)
                                    {
                                        case (int)(CMD_A0_TEXT.Ack):

                                            // ON has no underscore, so its item text equals the
                                            // enum name and the default below matches it exactly.
                                            foreach (string tmp_Ack in Enum.GetNames(typeof(DATA_ACK_TEXT)))
                                                cmbData.Items.Add(tmp_Ack.Replace('_', ' '));

                                            // DATA_ACK_TEXT must keep a member named exactly "ON";
                                            // the lookup is case-sensitive.
                                            cmbData.Text = Enum.GetNames(typeof(DATA_ACK_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_ACK_TEXT)), "ON")].Replace('_', ' ');
                                            break;
                                        case (int)(CMD_A0_TEXT.Scan_Control):
                                            // Scan_Control fills the list from DATA_SCAN_CTRL_TEXT
                                            // alone. The Clear that ran when the command matched
                                            // has already removed any Ack entries, so the two
                                            // lists never mix.
                                            foreach (string tmp_Scan_Ctrl in Enum.GetNames(typeof(DATA_SCAN_CTRL_TEXT)))
                                                cmbData.Items.Add(tmp_Scan_Ctrl.Replace('_', ' '));

                                            // DATA_SCAN_CTRL_TEXT must keep a member named "Start"
                                            // for this default.
                                            cmbData.Text = Enum.GetNames(typeof(DATA_SCAN_CTRL_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_SCAN_CTRL_TEXT)), "Start")].Replace('_', ' ');
                                            break;
                                        case (int)(CMD_A0_TEXT.Save):
                                            // Save is both a command name in CMD_A0_TEXT and the
                                            // default member of DATA_SAVE_TEXT. The default lookup
                                            // searches only the data enum, so renaming the command
                                            // alone would not affect it.
                                            foreach (string tmp_Save in Enum.GetNames(typeof(DATA_SAVE_TEXT)))
                                                cmbData.Items.Add(tmp_Save.Replace('_', ' '));

                                            // DATA_SAVE_TEXT must keep a member named "Save" for
                                            // this default.
                                            cmbData.Text = Enum.GetNames(typeof(DATA_SAVE_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_SAVE_TEXT)), "Save")].Replace('_', ' ');
                                            break;
                                    }

                                    // Only the command byte is stored. The ID byte found by the
                                    // outer walk is not written to g_iCMD or to any other field in
                                    // this handler.
                                    g_iCMD = tmp_A0;

                                    break;
                                }
                                else
                                    cmd_Index++;
                            }

                            break;
                        // In the Setting group, Factory_Default and Scan_Mode get preset defaults.
                        // Every other command gets the DATA_GET_TEXT names followed by its value
                        // names, and starts on Get.
                        case (int)(ID_TEXT.Setting):

                            // Setting commands are searched in CMD_A1_TEXT. cmd_A1_Index and
                            // cmd_A1_index differ only in the case of one letter, and C# treats
                            // them as two separate variables.
                            int cmd_A1_Index = 0;

                            foreach (string tmp_A1 in Enum.GetNames(typeof(CMD_A1_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_A1)
                                    break;
                                else
                                    cmd_A1_Index++;
                            }

                            int cmd_A1_index = 0;

                            foreach (byte tmp_A1 in Enum.GetValues(typeof(CMD_A1_TEXT)))
                            {
                                // The walk ends at the matched position, so for a matching text
                                // exactly one pass reaches the switch below and at most one case
                                // runs.
                                if (cmd_A1_index == cmd_A1_Index)
                                {
                                    cmbData.Items.Clear();

                                    switch (tmp_A1)
                                    {
                                        // Factory_Default lists only DATA_FACTORY_TEXT, with no
                                        // Get entry, and preselects the member of the same name.
                                        case (int)(CMD_A1_TEXT.Factory_Default):
                                            // Factory_Default is looked up in DATA_FACTORY_TEXT,
                                            // the data enum, not in CMD_A1_TEXT. Both enums use
                                            // the same name, and each lookup sees only its own
                                            // type.
                                            foreach (string tmp_factory in Enum.GetNames(typeof(DATA_FACTORY_TEXT)))
                                                cmbData.Items.Add(tmp_factory.Replace('_', ' '));
                                            cmbData.Text = Enum.GetNames(typeof(DATA_FACTORY_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_FACTORY_TEXT)), "Factory_Default")].Replace('_', ' ');
                                            break;
                                        // Scan_Mode lists only DATA_SCAN_MODE_TEXT and defaults to
                                        // Auto_Scan_Mode. That name must stay in the enum or the
                                        // default lookup throws.
                                        case (int)(CMD_A1_TEXT.Scan_Mode):
                                            // Every DATA_SCAN_MODE_TEXT name is shown. With
                                            // Auto_Scan_Mode as the default, the combo box starts
                                            // on "Auto Scan Mode" instead of a Get entry.
                                            foreach (string tmp_scan in Enum.GetNames(typeof(DATA_SCAN_MODE_TEXT)))
                                                cmbData.Items.Add(tmp_scan.Replace('_', ' '));
                                            cmbData.Text = Enum.GetNames(typeof(DATA_SCAN_MODE_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_SCAN_MODE_TEXT)), "Auto_Scan_Mode")].Replace('_', ' ');

                                            break;
                                        // Both commands share one list: the DATA_GET_TEXT names
                                        // first, then the DATA_LED_TEXT names.
                                        case (int)(CMD_A1_TEXT.Same_Code_Disable):
                                        // A label with no statements of its own can be stacked on
                                        // the next one, so both commands run this body. The two
                                        // constants must differ, or the switch would not compile.
                                        case (int)(CMD_A1_TEXT.Same_Code_Delay):

                                            // The Get names are added first, so they head the list
                                            // ahead of the value names. The default below selects
                                            // the Get entry by its text, not by its position.
                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            // The value names come after every Get name. With k
                                            // names in DATA_GET_TEXT, the first DATA_LED_TEXT name
                                            // lands at item index k.
                                            foreach (string tmp_ed in Enum.GetNames(typeof(DATA_LED_TEXT)))
                                                cmbData.Items.Add(tmp_ed.Replace('_', ' '));

                                            // Starts these commands on the Get entry rather than
                                            // on a value, so no value is preselected.
                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;
                                        // Communication_Status pairs Get with the
                                        // DATA_ENABLE_DISABLE_TEXT names.
                                        case (int)(CMD_A1_TEXT.Communication_Status):

                                            // This Communication_Status is a CMD_A1_TEXT member.
                                            // DATA_0D_TEXT has a member of the same name, but the
                                            // two enums are separate types, so the names do not
                                            // clash.
                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));

                                            foreach (string tmp_ed in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_ed.Replace('_', ' '));

                                            // The Get text is written after both lists are in
                                            // place, so it can match an item that is already in
                                            // the list.
                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;
                                        // From here to the end of the Setting switch, each command
                                        // pairs the DATA_GET_TEXT names with one value enum and
                                        // defaults to Get. The value enums are standby time,
                                        // delay, level, beep time, beep frequency and the four
                                        // RS232 settings.
                                        case (int)(CMD_A1_TEXT.Standby_Time):
                                            // Only names reach cmbData. The byte behind each
                                            // DATA_STANDBY_TIME_TEXT name is not read in this
                                            // handler, so list order is the only link between an
                                            // item and its value.
                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_so in Enum.GetNames(typeof(DATA_STANDBY_TIME_TEXT)))
                                                cmbData.Items.Add(tmp_so.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;
                                        case (int)(CMD_A1_TEXT.Communication_Interface):
                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_so in Enum.GetNames(typeof(DATA_SAME_CODE_DELAY_TEXT)))
                                                cmbData.Items.Add(tmp_so.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;
                                        // Beep_Mode and Beep_Level share DATA_LEVEL_TEXT as their
                                        // value list.
                                        case (int)(CMD_A1_TEXT.Beep_Mode):
                                        // Beep_Mode and Beep_Level show the same list and the same
                                        // Get default. The only difference they leave behind is
                                        // the byte written to g_iCMD.
                                        case (int)(CMD_A1_TEXT.Beep_Level):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_so in Enum.GetNames(typeof(DATA_LEVEL_TEXT)))
                                                cmbData.Items.Add(tmp_so.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;
                                        // Beep_Time lists DATA_BEEP_TIME_TEXT names after Get. No
                                        // number is computed or shown here; each item is an enum
                                        // name with spaces in place of underscores.
                                        case (int)(CMD_A1_TEXT.Beep_Time):
                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_so in Enum.GetNames(typeof(DATA_BEEP_TIME_TEXT)))
                                                cmbData.Items.Add(tmp_so.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;
                                        case (int)(CMD_A1_TEXT.Beep_Frequency):
                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_so in Enum.GetNames(typeof(DATA_BEEP_FREQ_TEXT)))
                                                cmbData.Items.Add(tmp_so.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;
                                        // The four RS232 cases share one shape and differ only in
                                        // the enum they list. Another such command would need a
                                        // new label, its own enum and the same three steps.
                                        case (int)(CMD_A1_TEXT.RS232_Baudrate):
                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_so in Enum.GetNames(typeof(DATA_RS232_BAUD_RATE_TEXT)))
                                                cmbData.Items.Add(tmp_so.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;
                                        case (int)(CMD_A1_TEXT.RS232_Data_Bit):
                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_so in Enum.GetNames(typeof(DATA_RS232_DATA_BIT_TEXT)))
                                                cmbData.Items.Add(tmp_so.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;
                                        case (int)(CMD_A1_TEXT.RS232_Parity_Check):
                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_so in Enum.GetNames(typeof(DATA_RS232_PARITY_CHECK_TEXT)))
                                                cmbData.Items.Add(tmp_so.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;
                                        case (int)(CMD_A1_TEXT.RS232_Stop_Bit):
                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_so in Enum.GetNames(typeof(DATA_RS232_STOP_BIT_TEXT)))
                                                cmbData.Items.Add(tmp_so.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;
                                    }

                                    // This is the only write to g_iCMD in the Setting group. It
                                    // sits after the switch, so every case reaches it with its
                                    // list already filled.
                                    g_iCMD = tmp_A1;

                                    break;
                                }
                                else
                                    cmd_A1_index++;
                            }

                            break;

                        // In the Output_Setting group, Decode_Information has a preset default.
                        // Every other command starts on Get. Two commands also raise flags that
                        // other code reads: Persian_Arabic_Language_Encoding_Support sets bPALES,
                        // and the Japanese command handled after this loop sets bJLES.
                        case (int)(ID_TEXT.Output_Setting):

                            // The A2 name search finds only CMD_A2_TEXT commands. A Japanese
                            // command text runs this count to the end and is picked up by the
                            // second search further down.
                            int cmd_A2_Index = 0;

                            foreach (string tmp_A2 in Enum.GetNames(typeof(CMD_A2_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_A2)
                                    break;
                                else
                                    cmd_A2_Index++;
                            }

                            int cmd_A2_index = 0;

                            // On a Japanese command text, cmd_A2_Index equals the number of A2
                            // names, so this walk passes every value without a match and leaves
                            // cmbData for the second search to fill.
                            foreach (byte tmp_A2 in Enum.GetValues(typeof(CMD_A2_TEXT)))
                            {
                                if (cmd_A2_index == cmd_A2_Index)
                                {
                                    cmbData.Items.Clear();

                                    // Any CMD_A2_TEXT value without a case here still clears
                                    // cmbData and sets g_iCMD, and leaves the list empty.
                                    switch (tmp_A2)
                                    {
                                        // Decode_Information offers only the enable and disable
                                        // names, with no Get entry, and preselects Disable.
                                        case (int)(CMD_A2_TEXT.Decode_Information):
                                            // Decode_Information's default, Disable, must be one
                                            // of the DATA_ENABLE_DISABLE_TEXT names, because the
                                            // list holds nothing else.
                                            foreach (string tmp_ed in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_ed.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)), "Disable")].Replace('_', ' ');
                                            break;
                                        // Transmit_Code_ID begins the run of cases that fill
                                        // cmbData in two steps: first the Get names, then the
                                        // command's own value names.
                                        case (int)(CMD_A2_TEXT.Transmit_Code_ID):
                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_so in Enum.GetNames(typeof(DATA_TRANSMIT_CODE_ID_TEXT)))
                                                cmbData.Items.Add(tmp_so.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;
                                        // Terminal_Character lists DATA_TERMINAL_CHAR_TEXT names.
                                        // Its default, Get, is found in DATA_GET_TEXT, not in that
                                        // enum.
                                        case (int)(CMD_A2_TEXT.Terminal_Character):
                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_so in Enum.GetNames(typeof(DATA_TERMINAL_CHAR_TEXT)))
                                                cmbData.Items.Add(tmp_so.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;
                                        case (int)(CMD_A2_TEXT.USB_Speed):
                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            // Every lowercase 'd' in these names is shown as '.',
                                            // after underscores become spaces. A name like X_1d5
                                            // would therefore show as "X 1.5". Any other lowercase
                                            // 'd' in a name of this enum would also turn into a
                                            // dot.
                                            foreach (string tmp_so in Enum.GetNames(typeof(DATA_USB_SPEED_TEXT)))
                                                cmbData.Items.Add(tmp_so.Replace('_', ' ').Replace('d', '.'));

                                            // The default uses only the space rule, as the Get
                                            // items above were added. A 'd' in a Get name would
                                            // therefore stay a 'd' in both places, and the default
                                            // still matches its item.
                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;
                                        // Country_Code lists every DATA_COUNTRY_CODE_TEXT name
                                        // after the Get entries, in value order.
                                        case (int)(CMD_A2_TEXT.Country_Code):
                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_so in Enum.GetNames(typeof(DATA_COUNTRY_CODE_TEXT)))
                                                cmbData.Items.Add(tmp_so.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;
                                        case (int)(CMD_A2_TEXT.Persian_Arabic_Language_Encoding_Support):

                                            // Like bJLES, this flag is cleared at the top of every
                                            // call. It therefore marks only the selection made in
                                            // this call.
                                            bPALES = true;

                                            // The Get names keep the usual space replacement, so
                                            // this one list mixes both styles. A Get name with an
                                            // underscore shows a space, while a value name shows a
                                            // hyphen.
                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            // These entries replace underscores with '-' rather
                                            // than with a space, unlike every other list in this
                                            // method. Their displayed text therefore contains
                                            // hyphens where the enum names have underscores.
                                            foreach (string tmp_so in Enum.GetNames(typeof(DATA_PERSIAN_ARABIC_LANGUAGE_ENCODING_SUPPORT_TEXT)))
                                                cmbData.Items.Add(tmp_so.Replace('_', '-'));

                                            // The default is built with the space rule, matching
                                            // the Get items of this list, so the hyphen rule below
                                            // it never affects which item starts selected.
                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;
                                        // Caps_Lock has a value enum of its own,
                                        // DATA_CAPS_LOCK_TEXT, rather than the shared enable and
                                        // disable names used by the next three commands.
                                        case (int)(CMD_A2_TEXT.Caps_Lock):
                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_so in Enum.GetNames(typeof(DATA_CAPS_LOCK_TEXT)))
                                                cmbData.Items.Add(tmp_so.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;
                                        // These three commands share the Get plus enable/disable
                                        // list.
                                        case (int)(CMD_A2_TEXT.Num_Lock):
                                        case (int)(CMD_A2_TEXT.Function_Key_Emulation):
                                        case (int)(CMD_A2_TEXT.Control_Character_Output):
                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_so in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_so.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;
                                        // The substitution and combination lists come from clsUI
                                        // arrays rather than an enum. Their strings are added as
                                        // they stand, with no underscore replacement.
                                        case (int)(CMD_A2_TEXT.Substitution_1):
                                            // If clsUI.SubstitutionText were null, reading Length
                                            // would throw NullReferenceException after the Get
                                            // names had been added. That would leave a partly
                                            // filled list and g_iCMD unchanged.
                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            // Whatever text clsUI.SubstitutionText holds appears
                                            // verbatim, after the Get entries. An empty array
                                            // leaves only the Get entries.
                                            for (int i = 0; i < clsUI.SubstitutionText.Length; i++)
                                                cmbData.Items.Add(clsUI.SubstitutionText[i]);

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;
                                        // The From and To commands of a combination share
                                        // clsUI.CombinationText as their value list.
                                        case (int)(CMD_A2_TEXT.Combination_1_From):
                                        // For a CombinationText of three strings, cmbData ends
                                        // with the Get names followed by those three strings in
                                        // array order. From and To differ only in the byte left in
                                        // g_iCMD.
                                        case (int)(CMD_A2_TEXT.Combination_1_To):
                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            // The CombinationText strings are added unchanged. The
                                            // default below still selects Get, so this array's
                                            // contents never affect the preselected value.
                                            for (int i = 0; i < clsUI.CombinationText.Length; i++)
                                                cmbData.Items.Add(clsUI.CombinationText[i]);

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;
                                        // The enable switches for both substitutions and
                                        // combinations share the Get plus enable/disable list.
                                        case (int)(CMD_A2_TEXT.Substitution_1_Enable):
                                        // Three enable commands share one body, so another enable
                                        // command of the same kind needs only one more label here.
                                        case (int)(CMD_A2_TEXT.Combination_1_Enable):
                                        case (int)(CMD_A2_TEXT.Combination_2_Enable):
                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_so in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_so.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;
                                        // Substitution_2 uses the same clsUI.SubstitutionText
                                        // strings as Substitution_1.
                                        case (int)(CMD_A2_TEXT.Substitution_2):
                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            // Substitution_2 reads the same array as
                                            // Substitution_1 at the time of this call, so both
                                            // lists show whatever SubstitutionText holds then.
                                            for (int i = 0; i < clsUI.SubstitutionText.Length; i++)
                                                cmbData.Items.Add(clsUI.SubstitutionText[i]);

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;
                                        // Combination 2 uses the same clsUI.CombinationText
                                        // strings as combination 1.
                                        case (int)(CMD_A2_TEXT.Combination_2_From):
                                        case (int)(CMD_A2_TEXT.Combination_2_To):
                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            // clsUI.CombinationText is read again on every call,
                                            // so a change to that array shows the next time a
                                            // combination command is chosen.
                                            for (int i = 0; i < clsUI.CombinationText.Length; i++)
                                                cmbData.Items.Add(clsUI.CombinationText[i]);

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;
                                        case (int)(CMD_A2_TEXT.Substitution_2_Enable):
                                        // Substitution_2_Enable and Combination_Prefix_Enable
                                        // build the same list as the enable group above, but in a
                                        // body of their own.
                                        case (int)(CMD_A2_TEXT.Combination_Prefix_Enable):
                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_so in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_so.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;
                                        // Both modifier-key commands list DATA_NONE_CTRL_ALT_TEXT
                                        // after the Get entries.
                                        case (int)(CMD_A2_TEXT.Left_Modifier_Key):
                                        // Left_Modifier_Key and Right_Modifier_Key share one body;
                                        // afterwards only g_iCMD tells them apart.
                                        case (int)(CMD_A2_TEXT.Right_Modifier_Key):
                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_so in Enum.GetNames(typeof(DATA_NONE_CTRL_ALT_TEXT)))
                                                cmbData.Items.Add(tmp_so.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;
                                    }

                                    // Runs only when the text matched a CMD_A2_TEXT name. A
                                    // Japanese command never reaches this line and gets its byte
                                    // from the second walk below.
                                    g_iCMD = tmp_A2;

                                    break;
                                }
                                else
                                    cmd_A2_index++;
                            }

                            // A second lookup runs in the same Output_Setting group, this time
                            // against CMD_A2_JAN_TEXT. A command text normally matches only one of
                            // the two enums, so only one of the two loops clears cmbData and
                            // writes g_iCMD. If one name sat in both enums, this loop would run
                            // last and its value and list would replace those from CMD_A2_TEXT.
                            int cmd_A2_Index_JAN = 0;

                            // When the selected command belongs to CMD_A2_TEXT, this count runs to
                            // the end of CMD_A2_JAN_TEXT's names. The loop below then finds no
                            // position to match and leaves the earlier result untouched.
                            foreach (string tmp_A1 in Enum.GetNames(typeof(CMD_A2_JAN_TEXT)))
                            {
                                // tmp_A1 here holds a CMD_A2_JAN_TEXT name. A foreach variable is
                                // scoped to its own loop, so reusing the name from the Setting
                                // group causes no clash.
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_A1)
                                    break;
                                else
                                    cmd_A2_Index_JAN++;
                            }

                            // Two counters with unrelated names work together here:
                            // cmd_A2_Index_JAN holds the name position and cmd_index walks the
                            // values.
                            int cmd_index = 0;

                            // The values must have byte as their underlying type for this cast.
                            // The Nth value pairs with the Nth name counted above because both
                            // lists come back sorted by value.
                            foreach (byte tmp_A2_JAN in Enum.GetValues(typeof(CMD_A2_JAN_TEXT)))
                            {
                                if (cmd_index == cmd_A2_Index_JAN)
                                {
                                    cmbData.Items.Clear();

                                    switch (tmp_A2_JAN)
                                    {
                                        // The only Japanese command. It lists Get plus
                                        // enable/disable and raises bJLES.
                                        case (int)(CMD_A2_JAN_TEXT.Janpanese_Language_Encoding_Support):

                                            // Set here and cleared at the top of every call, so
                                            // bJLES is true only while this command is the current
                                            // selection.
                                            bJLES = true;
                                            
                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_so in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_so.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;

                                    }

                                    // g_iCMD keeps only the byte, not the enum it came from. A JAN
                                    // code and an A2 code of equal value would therefore look the
                                    // same to any later reader of g_iCMD.
                                    g_iCMD = tmp_A2_JAN;

                                    break;
                                }
                                else
                                    cmd_index++;
                            }

                            break;

                        // Readable_Settings has two commands: Readable_Settings with the
                        // DATA_SYMBOLOGY_READABLE_TEXT values and Preamble_Suppress with
                        // enable/disable. Both start on Get. No helper call follows this group.
                        case (int)(ID_TEXT.Readable_Settings):

                            // Readable_Settings is both the ID name and one of this group's
                            // command names. Each search runs against its own enum, so the same
                            // text selects the ID in cmbID and the command in cmbCMD.
                            int cmd_EAN_Index = 0;

                            foreach (string tmp_READ in Enum.GetNames(typeof(CMD_READABLE_UPC_EAN_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_READ)
                                    break;
                                else
                                    cmd_EAN_Index++;
                            }

                            int cmd_READ = 0;

                            // tmp_READ is a string in the name loop and a byte here. Each foreach
                            // declares its own variable, so the two types do not conflict.
                            foreach (byte tmp_READ in Enum.GetValues(typeof(CMD_READABLE_UPC_EAN_TEXT)))
                            {
                                if (cmd_READ == cmd_EAN_Index)
                                {
                                    // Clear runs only inside the match and before any case adds
                                    // items, so the items of the previous command never mix with
                                    // this one's.
                                    cmbData.Items.Clear();

                                    switch (tmp_READ)
                                    {
                                        case (int)(CMD_READABLE_UPC_EAN_TEXT.Readable_Settings):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_pre in Enum.GetNames(typeof(DATA_SYMBOLOGY_READABLE_TEXT)))
                                                cmbData.Items.Add(tmp_pre.Replace('_', ' '));

                                            // GetNames is called twice on this line, once to index
                                            // and once for IndexOf. Both calls return the same
                                            // order, so the position found by one is valid in the
                                            // other, and each call returns a new array.
                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;
                                        case (int)(CMD_READABLE_UPC_EAN_TEXT.Preamble_Suppress):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_data in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_data.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;
                                    }

                                    g_iCMD = tmp_READ;

                                    break;
                                }
                                else
                                    cmd_READ++;
                            }

                            break;

                        // UPCA, like every symbology group from here on, is followed by
                        // vCommandSetsCodeCommonUI. UPCA does not call vCommandSetsLengthsUI.
                        case (int)(ID_TEXT.UPCA):

                            int cmd_UPCA_Index = 0;

                            // A UPCA text such as "Check Digit" becomes Check_Digit and is
                            // searched only in CMD_UPCA_TEXT, even though other groups have
                            // members with the same name.
                            foreach (string tmp_UPCA in Enum.GetNames(typeof(CMD_UPCA_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_UPCA)
                                    break;
                                else
                                    cmd_UPCA_Index++;
                            }

                            // cmd_UPCA walks the values and cmd_UPCA_Index holds the position.
                            // From this group on, the walking counter drops the Index suffix.
                            int cmd_UPCA = 0;

                            foreach (byte tmp_UPCA in Enum.GetValues(typeof(CMD_UPCA_TEXT)))
                            {
                                if (cmd_UPCA == cmd_UPCA_Index)
                                {
                                    cmbData.Items.Clear();

                                    switch (tmp_UPCA)
                                    {
                                        // These four UPCA commands share the Get plus
                                        // enable/disable list.
                                        case (int)(CMD_UPCA_TEXT.Readable):
                                        case (int)(CMD_UPCA_TEXT.Convert_EAN13):
                                        case (int)(CMD_UPCA_TEXT.Preamble):
                                        case (int)(CMD_UPCA_TEXT.Check_Digit):

                                            // All four flag commands get the same items: the Get
                                            // names first, then the DATA_ENABLE_DISABLE_TEXT
                                            // names, in value order.
                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_ed in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_ed.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;
                                        // Data_Redundant uses DATA_DATA_REDUNDANT_TEXT here, as it
                                        // does in every group that has it.
                                        case (int)(CMD_UPCA_TEXT.Data_Redundant):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_DATA_REDUNDANT_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;

                                    }

                                    // The UPCA byte is stored before the common helper runs, so on
                                    // a match that helper runs with g_iCMD already holding this
                                    // command.
                                    g_iCMD = tmp_UPCA;

                                    break;
                                }
                                else
                                    cmd_UPCA++;
                            }

                            // Runs after the command loop whether or not a UPCA command matched,
                            // and after the reset at the top of this method. Whatever it sets on
                            // the shared controls is therefore not undone in this call.
                            vCommandSetsCodeCommonUI();

                            break;

                        // UPCE mirrors UPCA: the same four enable/disable commands plus
                        // Data_Redundant, then only vCommandSetsCodeCommonUI.
                        case (int)(ID_TEXT.UPCE):

                            int cmd_UPCE_Index = 0;

                            // UPCE repeats UPCA's member names, so a command text valid in UPCA
                            // also matches here. Which enum supplies the byte depends only on the
                            // ID chosen in cmbID.
                            foreach (string tmp_UPCE in Enum.GetNames(typeof(CMD_UPCE_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_UPCE)
                                    break;
                                else
                                    cmd_UPCE_Index++;
                            }

                            int cmd_UPCE = 0;

                            foreach (byte tmp_UPCE in Enum.GetValues(typeof(CMD_UPCE_TEXT)))
                            {
                                if (cmd_UPCE == cmd_UPCE_Index)
                                {
                                    cmbData.Items.Clear();

                                    switch (tmp_UPCE)
                                    {
                                        case (int)(CMD_UPCE_TEXT.Readable):
                                        case (int)(CMD_UPCE_TEXT.Convert_EAN13):
                                        case (int)(CMD_UPCE_TEXT.Preamble):
                                        case (int)(CMD_UPCE_TEXT.Check_Digit):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_ed in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_ed.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;
                                        case (int)(CMD_UPCE_TEXT.Data_Redundant):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_DATA_REDUNDANT_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;

                                    }

                                    // The byte comes from CMD_UPCE_TEXT. It need not equal UPCA's
                                    // byte for the same text, because each enum sets its own
                                    // values.
                                    g_iCMD = tmp_UPCE;

                                    break;
                                }
                                else
                                    cmd_UPCE++;
                            }

                            vCommandSetsCodeCommonUI();

                            break;

                        // EAN8 has three enable/disable commands and Data_Redundant. There is no
                        // Preamble case here, unlike UPCA and UPCE.
                        case (int)(ID_TEXT.EAN8):

                            int cmd_EAN8_Index = 0;

                            foreach (string tmp_EAN8 in Enum.GetNames(typeof(CMD_EAN8_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_EAN8)
                                    break;
                                else
                                    cmd_EAN8_Index++;
                            }

                            // cmd_EAN8 counts values. If Data_Redundant were the fourth EAN8 name,
                            // cmd_EAN8_Index would be 3 and the walk would stop on the fourth
                            // value.
                            int cmd_EAN8 = 0;

                            foreach (byte tmp_EAN8 in Enum.GetValues(typeof(CMD_EAN8_TEXT)))
                            {
                                if (cmd_EAN8 == cmd_EAN8_Index)
                                {
                                    cmbData.Items.Clear();

                                    switch (tmp_EAN8)
                                    {
                                        case (int)(CMD_EAN8_TEXT.Readable):
                                        case (int)(CMD_EAN8_TEXT.Convert_EAN13):
                                        case (int)(CMD_EAN8_TEXT.Check_Digit):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_ed in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_ed.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;
                                        case (int)(CMD_EAN8_TEXT.Data_Redundant):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_DATA_REDUNDANT_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;

                                    }

                                    // EAN8's byte is written after its list is filled, and the
                                    // common helper then runs with this g_iCMD in place.
                                    g_iCMD = tmp_EAN8;

                                    break;
                                }
                                else
                                    cmd_EAN8++;
                            }

                            // As for UPCA and UPCE, only the common helper runs after EAN8.
                            vCommandSetsCodeCommonUI();

                            break;

                        // EAN13 adds Addendum to the enable/disable commands. Like the UPC and
                        // EAN8 groups, it does not call vCommandSetsLengthsUI.
                        case (int)(ID_TEXT.EAN13):

                            int cmd_EAN13_Index = 0;

                            foreach (string tmp_EAN13 in Enum.GetNames(typeof(CMD_EAN13_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_EAN13)
                                    break;
                                else
                                    cmd_EAN13_Index++;
                            }

                            int cmd_EAN13 = 0;

                            foreach (byte tmp_EAN13 in Enum.GetValues(typeof(CMD_EAN13_TEXT)))
                            {
                                if (cmd_EAN13 == cmd_EAN13_Index)
                                {
                                    cmbData.Items.Clear();

                                    switch (tmp_EAN13)
                                    {
                                        case (int)(CMD_EAN13_TEXT.Readable):
                                        case (int)(CMD_EAN13_TEXT.Preamble):
                                        case (int)(CMD_EAN13_TEXT.Check_Digit):
                                        // Addendum joins Readable, Preamble and Check_Digit in the
                                        // shared enable and disable list, and all four start on
                                        // Get.
                                        case (int)(CMD_EAN13_TEXT.Addendum):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_ed in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_ed.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;
                                        case (int)(CMD_EAN13_TEXT.Data_Redundant):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_DATA_REDUNDANT_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;

                                    }

                                    g_iCMD = tmp_EAN13;

                                    break;
                                }
                                else
                                    cmd_EAN13++;
                            }

                            // The common helper runs last for EAN13, after the list and g_iCMD are
                            // final for this call.
                            vCommandSetsCodeCommonUI();

                            break;

                        // Code128 is one of the groups that call vCommandSetsLengthsUI before
                        // vCommandSetsCodeCommonUI. The others are Code39, Code93, Code11,
                        // Codabar, MSI_Plessey, Interleaved_2of5 and Matrix_2of5.
                        case (int)(ID_TEXT.Code128):

                            int cmd_C128_Index = 0;

                            // Code128 texts are matched against CMD_CODE128_TEXT. The match is
                            // exact, so a text that differs only in letter case, such as
                            // "readable", finds no name.
                            foreach (string tmp_C128 in Enum.GetNames(typeof(CMD_CODE128_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_C128)
                                    break;
                                else
                                    cmd_C128_Index++;
                            }

                            int cmd_C128 = 0;

                            foreach (byte tmp_C128 in Enum.GetValues(typeof(CMD_CODE128_TEXT)))
                            {
                                if (cmd_C128 == cmd_C128_Index)
                                {
                                    cmbData.Items.Clear();

                                    switch (tmp_C128)
                                    {
                                        // Readable is Code128's only enable and disable command,
                                        // so it has a body to itself rather than a stacked label.
                                        case (int)(CMD_CODE128_TEXT.Readable):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_ed in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_ed.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;
                                        case (int)(CMD_CODE128_TEXT.Data_Redundant):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_DATA_REDUNDANT_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;

                                    }

                                    // The Code128 byte is in g_iCMD before either helper call
                                    // below, so both helpers run after it on a match.
                                    g_iCMD = tmp_C128;

                                    break;
                                }
                                else
                                    cmd_C128++;
                            }

                            // The lengths helper runs first and the common helper last. Whatever
                            // both of them set on the same control ends with the common helper's
                            // value.
                            vCommandSetsLengthsUI();
                            vCommandSetsCodeCommonUI();

                            break;

                        // Code39 lists DATA_CHECKSUM_TEXT for Checksum and enable/disable for its
                        // other flag commands. It then calls both helpers.
                        case (int)(ID_TEXT.Code39):

                            int cmd_C39_Index = 0;

                            foreach (string tmp_C39 in Enum.GetNames(typeof(CMD_CODE39_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_C39)
                                    break;
                                else
                                    cmd_C39_Index++;
                            }

                            int cmd_C39 = 0;

                            foreach (byte tmp_C39 in Enum.GetValues(typeof(CMD_CODE39_TEXT)))
                            {
                                if (cmd_C39 == cmd_C39_Index)
                                {
                                    cmbData.Items.Clear();

                                    switch (tmp_C39)
                                    {
                                        case (int)(CMD_CODE39_TEXT.Readable):
                                        // CDE32_Prefix is a Code39 command here and also a Code32
                                        // command further down. Each group takes its byte from its
                                        // own enum.
                                        case (int)(CMD_CODE39_TEXT.CDE32_Prefix):
                                        case (int)(CMD_CODE39_TEXT.Start_Stop_Chars):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_ed in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_ed.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;
                                        // DATA_CHECKSUM_TEXT is shared with the Codabar,
                                        // Interleaved_2of5, Matrix_2of5 and Straight_2of5 checksum
                                        // commands.
                                        case (int)(CMD_CODE39_TEXT.Checksum):

                                            // Checksum lists DATA_CHECKSUM_TEXT after Get. Unlike
                                            // the flag commands above, its values come from that
                                            // checksum enum, not from the enable and disable
                                            // names.
                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_no in Enum.GetNames(typeof(DATA_CHECKSUM_TEXT)))
                                                cmbData.Items.Add(tmp_no.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;
                                        case (int)(CMD_CODE39_TEXT.Data_Redundant):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_DATA_REDUNDANT_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;

                                    }

                                    g_iCMD = tmp_C39;

                                    break;
                                }
                                else
                                    cmd_C39++;
                            }

                            // For Code39, as for Code128, the lengths helper is called before the
                            // common helper.
                            vCommandSetsLengthsUI();

                            vCommandSetsCodeCommonUI();

                            break;

                        // Code93 has only Readable and Data_Redundant, and calls both helpers.
                        case (int)(ID_TEXT.Code93):

                            int cmd_C93_Index = 0;

                            foreach (string tmp_C93 in Enum.GetNames(typeof(CMD_CODE93_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_C93)
                                    break;
                                else
                                    cmd_C93_Index++;
                            }

                            int cmd_C93 = 0;

                            foreach (byte tmp_C93 in Enum.GetValues(typeof(CMD_CODE93_TEXT)))
                            {
                                if (cmd_C93 == cmd_C93_Index)
                                {
                                    cmbData.Items.Clear();

                                    switch (tmp_C93)
                                    {
                                        // Readable takes the enable and disable list. The other
                                        // Code93 case lists DATA_DATA_REDUNDANT_TEXT, and both
                                        // start on Get.
                                        case (int)(CMD_CODE93_TEXT.Readable):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;
                                        case (int)(CMD_CODE93_TEXT.Data_Redundant):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_DATA_REDUNDANT_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;

                                    }

                                    g_iCMD = tmp_C93;

                                    break;
                                }
                                else
                                    cmd_C93++;
                            }

                            // The helper calls are chosen by the ID group alone, not by which
                            // Code93 command matched, so Readable and Data_Redundant both lead to
                            // the same two calls.
                            vCommandSetsLengthsUI();

                            vCommandSetsCodeCommonUI();

                            break;

                        // Code32 has no Data_Redundant or Checksum case and skips
                        // vCommandSetsLengthsUI.
                        case (int)(ID_TEXT.Code32):

                            // Command texts here are matched in CMD_CODE32_TEXT, so a text such as
                            // "CDE32 Prefix" takes Code32's byte when the ID is Code32.
                            int cmd_C32_Index = 0;

                            foreach (string tmp_C32 in Enum.GetNames(typeof(CMD_CODE32_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_C32)
                                    break;
                                else
                                    cmd_C32_Index++;
                            }

                            int cmd_C32 = 0;

                            foreach (byte tmp_C32 in Enum.GetValues(typeof(CMD_CODE32_TEXT)))
                            {
                                if (cmd_C32 == cmd_C32_Index)
                                {
                                    cmbData.Items.Clear();

                                    switch (tmp_C32)
                                    {
                                        case (int)(CMD_CODE32_TEXT.Readable):
                                        // CDE32_Prefix shares Readable's body, so both start on
                                        // Get followed by the enable and disable names.
                                        case (int)(CMD_CODE32_TEXT.CDE32_Prefix):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;

                                    }

                                    g_iCMD = tmp_C32;

                                    break;
                                }
                                else
                                    cmd_C32++;
                            }

                            vCommandSetsCodeCommonUI();

                            break;

                        // Code11 has its own checksum list, DATA_C11_CHECKSUM_TEXT, rather than
                        // the shared DATA_CHECKSUM_TEXT.
                        case (int)(ID_TEXT.Code11):

                            int cmd_C11_Index = 0;

                            foreach (string tmp_C11 in Enum.GetNames(typeof(CMD_CODE11_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_C11)
                                    break;
                                else
                                    cmd_C11_Index++;
                            }

                            int cmd_C11 = 0;

                            foreach (byte tmp_C11 in Enum.GetValues(typeof(CMD_CODE11_TEXT)))
                            {
                                if (cmd_C11 == cmd_C11_Index)
                                {
                                    cmbData.Items.Clear();

                                    switch (tmp_C11)
                                    {
                                        case (int)(CMD_CODE11_TEXT.Readable):
                                        // C11_Prefix shares the Readable body, so both show the
                                        // same enable and disable list.
                                        case (int)(CMD_CODE11_TEXT.C11_Prefix):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;
                                        case (int)(CMD_CODE11_TEXT.Checksum):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            // Code11's checksum list is built from
                                            // DATA_C11_CHECKSUM_TEXT, so its items can differ from
                                            // the checksum list shared by other groups.
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_C11_CHECKSUM_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;

                                    }

                                    g_iCMD = tmp_C11;

                                    break;
                                }
                                else
                                    cmd_C11++;
                            }

                            // Code11 uses both helpers, lengths first and common last, like the
                            // other groups that have a checksum command of their own.
                            vCommandSetsLengthsUI();

                            vCommandSetsCodeCommonUI();

                            break;

                        // Codabar has the enable/disable commands, the shared checksum list and
                        // Data_Redundant. It then calls both helpers.
                        case (int)(ID_TEXT.Codabar):

                            int cmd_CO_Index = 0;

                            foreach (string tmp_CO in Enum.GetNames(typeof(CMD_CODABAR_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_CO)
                                    break;
                                else
                                    cmd_CO_Index++;
                            }

                            int cmd_CO = 0;

                            foreach (byte tmp_CO in Enum.GetValues(typeof(CMD_CODABAR_TEXT)))
                            {
                                if (cmd_CO == cmd_CO_Index)
                                {
                                    cmbData.Items.Clear();

                                    switch (tmp_CO)
                                    {
                                        case (int)(CMD_CODABAR_TEXT.Readable):
                                        // Start_Stop_Chars exists in both Code39 and Codabar, and
                                        // each group's copy is searched only in its own enum.
                                        case (int)(CMD_CODABAR_TEXT.Start_Stop_Chars):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_ed in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_ed.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;
                                        case (int)(CMD_CODABAR_TEXT.Checksum):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            // Codabar's Checksum lists the same DATA_CHECKSUM_TEXT
                                            // names as Code39's, but the byte stored comes from
                                            // CMD_CODABAR_TEXT.
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_CHECKSUM_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;
                                        case (int)(CMD_CODABAR_TEXT.Data_Redundant):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_DATA_REDUNDANT_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;

                                    }

                                    g_iCMD = tmp_CO;

                                    break;
                                }
                                else
                                    cmd_CO++;
                            }

                            // Codabar's two helper calls follow the walk in the same order as
                            // Code39's.
                            vCommandSetsLengthsUI();

                            vCommandSetsCodeCommonUI();

                            break;

                        // Only Readable has a case in the Plessey group. Any other
                        // CMD_PLESSEY_TEXT value would leave cmbData empty.
                        case (int)(ID_TEXT.Plessey):

                            int cmd_P_Index = 0;

                            foreach (string tmp_P in Enum.GetNames(typeof(CMD_PLESSEY_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_P)
                                    break;
                                else
                                    cmd_P_Index++;
                            }

                            int cmd_P = 0;

                            foreach (byte tmp_P in Enum.GetValues(typeof(CMD_PLESSEY_TEXT)))
                            {
                                if (cmd_P == cmd_P_Index)
                                {
                                    cmbData.Items.Clear();

                                    switch (tmp_P)
                                    {
                                        // Plessey's single case lists Get followed by the enable
                                        // and disable names.
                                        case (int)(CMD_PLESSEY_TEXT.Readable):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;

                                    }

                                    g_iCMD = tmp_P;

                                    break;
                                }
                                else
                                    cmd_P++;
                            }

                            // Only the common helper follows Plessey.
                            vCommandSetsCodeCommonUI();

                            break;

                        // MSI_Plessey members carry an MSI_ prefix, and its checksum uses
                        // DATA_MSI_CHECKSUM_TEXT. Both helpers follow.
                        case (int)(ID_TEXT.MSI_Plessey):

                            int cmd_MP_Index = 0;

                            // Command texts must start with "MSI " to match here, because every
                            // member named in the cases below carries the MSI_ prefix. "Readable"
                            // alone would not equal MSI_Readable.
                            foreach (string tmp_MP in Enum.GetNames(typeof(CMD_MSI_PLESSEY_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_MP)
                                    break;
                                else
                                    cmd_MP_Index++;
                            }

                            int cmd_MP = 0;

                            foreach (byte tmp_MP in Enum.GetValues(typeof(CMD_MSI_PLESSEY_TEXT)))
                            {
                                if (cmd_MP == cmd_MP_Index)
                                {
                                    cmbData.Items.Clear();

                                    switch (tmp_MP)
                                    {
                                        case (int)(CMD_MSI_PLESSEY_TEXT.MSI_Readable):
                                        case (int)(CMD_MSI_PLESSEY_TEXT.MSI_Start_Stop_Chars):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;
                                        case (int)(CMD_MSI_PLESSEY_TEXT.MSI_Checksum):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            // MSI_Checksum lists DATA_MSI_CHECKSUM_TEXT rather
                                            // than DATA_CHECKSUM_TEXT.
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_MSI_CHECKSUM_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;

                                    }

                                    g_iCMD = tmp_MP;

                                    break;
                                }
                                else
                                    cmd_MP++;
                            }

                            // As for Code39 and Codabar, MSI_Plessey calls the lengths helper
                            // before the common helper.
                            vCommandSetsLengthsUI();
                            vCommandSetsCodeCommonUI();

                            break;

                        // Interleaved_2of5 is the only group with a Quiet_Zone command, listed
                        // from DATA_I25_QUIET_ZONE_TEXT. It calls both helpers.
                        case (int)(ID_TEXT.Interleaved_2of5):

                            int cmd_I25_Index = 0;

                            foreach (string tmp_I25 in Enum.GetNames(typeof(CMD_I25_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_I25)
                                    break;
                                else
                                    cmd_I25_Index++;
                            }

                            int cmd_I25 = 0;

                            foreach (byte tmp_I25 in Enum.GetValues(typeof(CMD_I25_TEXT)))
                            {
                                if (cmd_I25 == cmd_I25_Index)
                                {
                                    cmbData.Items.Clear();

                                    switch (tmp_I25)
                                    {
                                        case (int)(CMD_I25_TEXT.Readable):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;
                                        case (int)(CMD_I25_TEXT.Checksum):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_CHECKSUM_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;
                                        // Quiet_Zone lists DATA_I25_QUIET_ZONE_TEXT after Get, and
                                        // still starts on Get like the other Interleaved_2of5
                                        // commands.
                                        case (int)(CMD_I25_TEXT.Quiet_Zone):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_I25_QUIET_ZONE_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;
                                        case (int)(CMD_I25_TEXT.Data_Redundant):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_DATA_REDUNDANT_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;

                                    }

                                    // The Interleaved_2of5 byte is written once, after whichever
                                    // of its four cases ran.
                                    g_iCMD = tmp_I25;

                                    break;
                                }
                                else
                                    cmd_I25++;
                            }

                            vCommandSetsLengthsUI();
                            vCommandSetsCodeCommonUI();

                            break;

                        // IATA25 has only Readable and skips the lengths helper.
                        case (int)(ID_TEXT.IATA25):

                            int cmd_IT25_Index = 0;

                            foreach (string tmp_IT25 in Enum.GetNames(typeof(CMD_IATA25_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_IT25)
                                    break;
                                else
                                    cmd_IT25_Index++;
                            }

                            // cmd_IT25 and cmd_IT25_Index use IT25 rather than the ID name IATA25.
                            // Only the ID_TEXT member name has to match cmbID, so the counter
                            // names have no effect.
                            int cmd_IT25 = 0;

                            foreach (byte tmp_IT25 in Enum.GetValues(typeof(CMD_IATA25_TEXT)))
                            {
                                if (cmd_IT25 == cmd_IT25_Index)
                                {
                                    cmbData.Items.Clear();

                                    switch (tmp_IT25)
                                    {
                                        case (int)(CMD_IATA25_TEXT.Readable):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;

                                    }

                                    g_iCMD = tmp_IT25;

                                    break;
                                }
                                else
                                    cmd_IT25++;
                            }

                            // For IATA25 only the common helper runs.
                            vCommandSetsCodeCommonUI();

                            break;

                        // Matrix_2of5 has Readable and the shared checksum list, and calls both
                        // helpers.
                        case (int)(ID_TEXT.Matrix_2of5):

                            int cmd_M25_Index = 0;

                            foreach (string tmp_M25 in Enum.GetNames(typeof(CMD_M25_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_M25)
                                    break;
                                else
                                    cmd_M25_Index++;
                            }

                            int cmd_M25 = 0;

                            foreach (byte tmp_M25 in Enum.GetValues(typeof(CMD_M25_TEXT)))
                            {
                                if (cmd_M25 == cmd_M25_Index)
                                {
                                    cmbData.Items.Clear();

                                    switch (tmp_M25)
                                    {
                                        case (int)(CMD_M25_TEXT.Readable):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;
                                        // Matrix_2of5's Checksum takes the shared
                                        // DATA_CHECKSUM_TEXT list, but the stored byte comes from
                                        // CMD_M25_TEXT.
                                        case (int)(CMD_M25_TEXT.Checksum):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_CHECKSUM_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;

                                    }

                                    g_iCMD = tmp_M25;

                                    break;
                                }
                                else
                                    cmd_M25++;
                            }

                            // Matrix_2of5 calls both helpers, lengths first.
                            vCommandSetsLengthsUI();
                            vCommandSetsCodeCommonUI();

                            break;

                        // Straight_2of5 has the same two commands as Matrix_2of5 but skips
                        // vCommandSetsLengthsUI.
                        case (int)(ID_TEXT.Straight_2of5):

                            int cmd_S25_Index = 0;

                            foreach (string tmp_S25 in Enum.GetNames(typeof(CMD_S25_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_S25)
                                    break;
                                else
                                    cmd_S25_Index++;
                            }

                            int cmd_S25 = 0;

                            foreach (byte tmp_S25 in Enum.GetValues(typeof(CMD_S25_TEXT)))
                            {
                                if (cmd_S25 == cmd_S25_Index)
                                {
                                    cmbData.Items.Clear();

                                    switch (tmp_S25)
                                    {
                                        case (int)(CMD_S25_TEXT.Readable):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;
                                        // Straight_2of5's checksum list is the same
                                        // DATA_CHECKSUM_TEXT list as Matrix_2of5's.
                                        case (int)(CMD_S25_TEXT.Checksum):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_CHECKSUM_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;

                                    }

                                    g_iCMD = tmp_S25;

                                    break;
                                }
                                else
                                    cmd_S25++;
                            }

                            vCommandSetsCodeCommonUI();

                            break;

                        // The Chinese_2of5 ID is served by CMD_PHA_TEXT, so the command names must
                        // come from that enum.
                        case (int)(ID_TEXT.Chinese_2of5):

                            int cmd_PHA_Index = 0;

                            // The enum searched is CMD_PHA_TEXT, so a Chinese_2of5 command text
                            // must be one of its names for cmbData to be refilled.
                            foreach (string tmp_PHA in Enum.GetNames(typeof(CMD_PHA_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_PHA)
                                    break;
                                else
                                    cmd_PHA_Index++;
                            }

                            int cmd_PHA = 0;

                            foreach (byte tmp_PHA in Enum.GetValues(typeof(CMD_PHA_TEXT)))
                            {
                                if (cmd_PHA == cmd_PHA_Index)
                                {
                                    cmbData.Items.Clear();

                                    switch (tmp_PHA)
                                    {
                                        case (int)(CMD_PHA_TEXT.Readable):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;

                                    }

                                    g_iCMD = tmp_PHA;

                                    break;
                                }
                                else
                                    cmd_PHA++;
                            }

                            vCommandSetsCodeCommonUI();

                            break;

                        // GS1_DataBar14 uses CMD_RSS14_TEXT. Its Readable and Quiet_Zone_Indicator
                        // commands share the enable/disable list.
                        case (int)(ID_TEXT.GS1_DataBar14):

                            int cmd_RSS14_Index = 0;

                            foreach (string tmp_RSS14 in Enum.GetNames(typeof(CMD_RSS14_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_RSS14)
                                    break;
                                else
                                    cmd_RSS14_Index++;
                            }

                            int cmd_RSS14 = 0;

                            foreach (byte tmp_RSS14 in Enum.GetValues(typeof(CMD_RSS14_TEXT)))
                            {
                                if (cmd_RSS14 == cmd_RSS14_Index)
                                {
                                    cmbData.Items.Clear();

                                    switch (tmp_RSS14)
                                    {
                                        case (int)(CMD_RSS14_TEXT.Readable):
                                        // Quiet_Zone_Indicator is stacked on Readable. The blank
                                        // lines between the two labels do not split them.
                                        case (int)(CMD_RSS14_TEXT.Quiet_Zone_Indicator):


                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;

                                    }

                                    g_iCMD = tmp_RSS14;

                                    break;
                                }
                                else
                                    cmd_RSS14++;
                            }

                            vCommandSetsCodeCommonUI();

                            break;

                        // The ID member is spelled GS1DataBarExpended, and cmbID must carry that
                        // same spelling for this branch to be reached.
                        case (int)(ID_TEXT.GS1DataBarExpended):

                            int cmd_RSSEXPB_Index = 0;

                            // The counter names shorten the enum name: cmd_RSSEXPB_Index and
                            // cmd_RSSEXPB serve CMD_RSSEXP_TEXT.
                            foreach (string tmp_RSSEXPB in Enum.GetNames(typeof(CMD_RSSEXP_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_RSSEXPB)
                                    break;
                                else
                                    cmd_RSSEXPB_Index++;
                            }

                            int cmd_RSSEXPB = 0;

                            foreach (byte tmp_RSSEXPB in Enum.GetValues(typeof(CMD_RSSEXP_TEXT)))
                            {
                                if (cmd_RSSEXPB == cmd_RSSEXPB_Index)
                                {
                                    cmbData.Items.Clear();

                                    switch (tmp_RSSEXPB)
                                    {
                                        // Readable and Quiet_Zone_Indicator share one body here,
                                        // in the same way as in GS1_DataBar14.
                                        case (int)(CMD_RSSEXP_TEXT.Readable):
                                        case (int)(CMD_RSSEXP_TEXT.Quiet_Zone_Indicator):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;

                                    }

                                    g_iCMD = tmp_RSSEXPB;

                                    break;
                                }
                                else
                                    cmd_RSSEXPB++;
                            }

                            vCommandSetsCodeCommonUI();

                            break;

                        // GS1DataBarLimited uses CMD_RSSLIM_TEXT, with Readable as its only case.
                        case (int)(ID_TEXT.GS1DataBarLimited):

                            int cmd_RSSLIM_Index = 0;

                            foreach (string tmp_RSSLIMB in Enum.GetNames(typeof(CMD_RSSLIM_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_RSSLIMB)
                                    break;
                                else
                                    cmd_RSSLIM_Index++;
                            }

                            // The position is cmd_RSSLIM_Index, while the walking counter is
                            // cmd_RSSLIMB, with a trailing B.
                            int cmd_RSSLIMB = 0;

                            foreach (byte tmp_RSSLIMB in Enum.GetValues(typeof(CMD_RSSLIM_TEXT)))
                            {
                                if (cmd_RSSLIMB == cmd_RSSLIM_Index)
                                {
                                    cmbData.Items.Clear();

                                    switch (tmp_RSSLIMB)
                                    {
                                        case (int)(CMD_RSSLIM_TEXT.Readable):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;

                                    }

                                    g_iCMD = tmp_RSSLIMB;

                                    break;
                                }
                                else
                                    cmd_RSSLIMB++;
                            }

                            vCommandSetsCodeCommonUI();

                            break;

                        // US_Postnet is served by CMD_CCA_TEXT. UK_Postnet and Japan_Postnet below
                        // use CMD_CCB_TEXT and CMD_CCC_TEXT in the same way.
                        case (int)(ID_TEXT.US_Postnet):

                            int cmd_CCA_Index = 0;

                            // US_Postnet command texts are matched only against CMD_CCA_TEXT
                            // names.
                            foreach (string tmp_CCA in Enum.GetNames(typeof(CMD_CCA_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_CCA)
                                    break;
                                else
                                    cmd_CCA_Index++;
                            }

                            int cmd_CCA = 0;

                            foreach (byte tmp_CCA in Enum.GetValues(typeof(CMD_CCA_TEXT)))
                            {
                                if (cmd_CCA == cmd_CCA_Index)
                                {
                                    cmbData.Items.Clear();

                                    switch (tmp_CCA)
                                    {
                                        case (int)(CMD_CCA_TEXT.Readable):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;

                                    }

                                    g_iCMD = tmp_CCA;

                                    break;
                                }
                                else
                                    cmd_CCA++;
                            }

                            vCommandSetsCodeCommonUI();

                            break;

                        // UK_Postnet takes its commands from CMD_CCB_TEXT, and only Readable has a
                        // case.
                        case (int)(ID_TEXT.UK_Postnet):

                            int cmd_CCB_Index = 0;

                            foreach (string tmp_CCB in Enum.GetNames(typeof(CMD_CCB_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_CCB)
                                    break;
                                else
                                    cmd_CCB_Index++;
                            }

                            int cmd_CCB = 0;

                            foreach (byte tmp_CCB in Enum.GetValues(typeof(CMD_CCB_TEXT)))
                            {
                                if (cmd_CCB == cmd_CCB_Index)
                                {
                                    cmbData.Items.Clear();

                                    switch (tmp_CCB)
                                    {
                                        case (int)(CMD_CCB_TEXT.Readable):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;

                                    }

                                    g_iCMD = tmp_CCB;

                                    break;
                                }
                                else
                                    cmd_CCB++;
                            }

                            vCommandSetsCodeCommonUI();

                            break;

                        // Japan_Postnet's commands come from CMD_CCC_TEXT, with the same single
                        // Readable case as the other two postal groups.
                        case (int)(ID_TEXT.Japan_Postnet):

                            int cmd_CCC_Index = 0;

                            foreach (string tmp_CCC in Enum.GetNames(typeof(CMD_CCC_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_CCC)
                                    break;
                                else
                                    cmd_CCC_Index++;
                            }

                            int cmd_CCC = 0;

                            foreach (byte tmp_CCC in Enum.GetValues(typeof(CMD_CCC_TEXT)))
                            {
                                if (cmd_CCC == cmd_CCC_Index)
                                {
                                    cmbData.Items.Clear();

                                    switch (tmp_CCC)
                                    {
                                        case (int)(CMD_CCC_TEXT.Readable):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;

                                    }

                                    g_iCMD = tmp_CCC;

                                    break;
                                }
                                else
                                    cmd_CCC++;
                            }

                            vCommandSetsCodeCommonUI();

                            break;

                        // PDF417 has Readable and Data_Redundant. Micro_PDF417 below has only
                        // Readable.
                        case (int)(ID_TEXT.PDF417):

                            int cmd_PDF417_Index = 0;

                            foreach (string tmp_PDF417 in Enum.GetNames(typeof(CMD_PDF417_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_PDF417)
                                    break;
                                else
                                    cmd_PDF417_Index++;
                            }

                            int cmd_PDF417 = 0;

                            foreach (byte tmp_PDF417 in Enum.GetValues(typeof(CMD_PDF417_TEXT)))
                            {
                                if (cmd_PDF417 == cmd_PDF417_Index)
                                {
                                    cmbData.Items.Clear();

                                    switch (tmp_PDF417)
                                    {
                                        case (int)(CMD_PDF417_TEXT.Readable):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;
                                        case (int)(CMD_PDF417_TEXT.Data_Redundant):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_DATA_REDUNDANT_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;

                                    }

                                    // The PDF417 byte is written after either of its two cases,
                                    // before the common helper runs.
                                    g_iCMD = tmp_PDF417;

                                    break;
                                }
                                else
                                    cmd_PDF417++;
                            }

                            vCommandSetsCodeCommonUI();

                            break;

                        case (int)(ID_TEXT.Micro_PDF417):

                            int cmd_MPDF417_Index = 0;

                            // Micro_PDF417 texts are searched in CMD_MICRO_PDF417_TEXT, separately
                            // from PDF417's enum.
                            foreach (string tmp_MPDF417 in Enum.GetNames(typeof(CMD_MICRO_PDF417_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_MPDF417)
                                    break;
                                else
                                    cmd_MPDF417_Index++;
                            }

                            int cmd_MPDF417 = 0;

                            foreach (byte tmp_MPDF417 in Enum.GetValues(typeof(CMD_MICRO_PDF417_TEXT)))
                            {
                                if (cmd_MPDF417 == cmd_MPDF417_Index)
                                {
                                    cmbData.Items.Clear();

                                    switch (tmp_MPDF417)
                                    {
                                        case (int)(CMD_MICRO_PDF417_TEXT.Readable):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;

                                    }

                                    g_iCMD = tmp_MPDF417;

                                    break;
                                }
                                else
                                    cmd_MPDF417++;
                            }

                            vCommandSetsCodeCommonUI();

                            break;

                        // All three Data_Matrix commands share the Get plus enable/disable list.
                        case (int)(ID_TEXT.Data_Matrix):

                            int cmd_DATA_MATRIX_Index = 0;

                            foreach (string tmp_DATA_MATRIX in Enum.GetNames(typeof(CMD_DATA_MATRIX_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_DATA_MATRIX)
                                    break;
                                else
                                    cmd_DATA_MATRIX_Index++;
                            }

                            int cmd_DATA_MATRIX = 0;

                            foreach (byte tmp_DATA_MATRIX in Enum.GetValues(typeof(CMD_DATA_MATRIX_TEXT)))
                            {
                                if (cmd_DATA_MATRIX == cmd_DATA_MATRIX_Index)
                                {
                                    cmbData.Items.Clear();

                                    switch (tmp_DATA_MATRIX)
                                    {
                                        case (int)(CMD_DATA_MATRIX_TEXT.Readable):
                                        // Convert_GS1_128 and Convert_GS1_128_AI are separate
                                        // names. Because matching is exact, "Convert GS1 128"
                                        // never matches the longer name.
                                        case (int)(CMD_DATA_MATRIX_TEXT.Convert_GS1_128):
                                        case (int)(CMD_DATA_MATRIX_TEXT.Convert_GS1_128_AI):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;
                                    }

                                    g_iCMD = tmp_DATA_MATRIX;

                                    break;
                                }
                                else
                                    cmd_DATA_MATRIX++;
                            }

                            vCommandSetsCodeCommonUI();

                            break;

                        // The combined QR group's members carry a QR_ prefix except
                        // Convert_GS1_128. QR_UTF_8 has its own list, DATA_QR_UTF8_TEXT.
                        case (int)(ID_TEXT.QR_MICRO_QR):

                            int cmd_QRC_Index = 0;

                            foreach (string tmp_QRC in Enum.GetNames(typeof(CMD_QR_MICRO_QR_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_QRC)
                                    break;
                                else
                                    cmd_QRC_Index++;
                            }

                            int cmd_QRC = 0;

                            foreach (byte tmp_QRC in Enum.GetValues(typeof(CMD_QR_MICRO_QR_TEXT)))
                            {
                                if (cmd_QRC == cmd_QRC_Index)
                                {
                                    cmbData.Items.Clear();

                                    switch (tmp_QRC)
                                    {
                                        case (int)(CMD_QR_MICRO_QR_TEXT.QR_Readable):
                                        // Convert_GS1_128 also appears in CMD_DATA_MATRIX_TEXT.
                                        // Here it is looked up in CMD_QR_MICRO_QR_TEXT, so the
                                        // byte comes from the QR enum.
                                        case (int)(CMD_QR_MICRO_QR_TEXT.Convert_GS1_128):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;
                                        // The command text "QR UTF 8" becomes QR_UTF_8. Its values
                                        // come from DATA_QR_UTF8_TEXT, and it starts on Get.
                                        case (int)(CMD_QR_MICRO_QR_TEXT.QR_UTF_8):
                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_QR_UTF8_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');
                                            break;

                                    }

                                    g_iCMD = tmp_QRC;

                                    break;
                                }
                                else
                                    cmd_QRC++;
                            }

                            vCommandSetsCodeCommonUI();

                            break;

                        // Micro_QR has its own ID and enum, CMD_MICRO_QR_TEXT, apart from the
                        // combined QR_MICRO_QR group.
                        case (int)(ID_TEXT.Micro_QR):

                            int cmd_MQR_Index = 0;

                            // Micro_QR's Readable is a CMD_MICRO_QR_TEXT member, separate from
                            // QR_Readable in the combined group.
                            foreach (string tmp_MQR in Enum.GetNames(typeof(CMD_MICRO_QR_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_MQR)
                                    break;
                                else
                                    cmd_MQR_Index++;
                            }

                            int cmd_MQR = 0;

                            foreach (byte tmp_MQR in Enum.GetValues(typeof(CMD_MICRO_QR_TEXT)))
                            {
                                if (cmd_MQR == cmd_MQR_Index)
                                {
                                    cmbData.Items.Clear();

                                    switch (tmp_MQR)
                                    {
                                        case (int)(CMD_MICRO_QR_TEXT.Readable):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;
                                    }

                                    g_iCMD = tmp_MQR;

                                    break;
                                }
                                else
                                    cmd_MQR++;
                            }

                            vCommandSetsCodeCommonUI();

                            break;

                        // The Aztec ID uses the enum CMD_AXTEC_TEXT as spelled. Its
                        // Convert_GS1_Aztec command shares the enable/disable list with Readable.
                        case (int)(ID_TEXT.Aztec):

                            int cmd_AX_Index = 0;

                            foreach (string tmp_AX in Enum.GetNames(typeof(CMD_AXTEC_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_AX)
                                    break;
                                else
                                    cmd_AX_Index++;
                            }

                            int cmd_AX = 0;

                            foreach (byte tmp_AX in Enum.GetValues(typeof(CMD_AXTEC_TEXT)))
                            {
                                if (cmd_AX == cmd_AX_Index)
                                {
                                    cmbData.Items.Clear();

                                    switch (tmp_AX)
                                    {
                                        case (int)(CMD_AXTEC_TEXT.Readable):
                                        // Convert_GS1_Aztec is stacked on Readable, so both show
                                        // Get and then the enable and disable names.
                                        case (int)(CMD_AXTEC_TEXT.Convert_GS1_Aztec):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;

                                    }

                                    g_iCMD = tmp_AX;

                                    break;
                                }
                                else
                                    cmd_AX++;
                            }

                            vCommandSetsCodeCommonUI();

                            break;

                        // Maxicode has only Readable, and is followed by the common helper alone.
                        case (int)(ID_TEXT.Maxicode):

                            int cmd_MAXI_Index = 0;

                            foreach (string tmp_MAXI in Enum.GetNames(typeof(CMD_MAXICODE_TEXT)))
                            {
                                if (cmbCMD.Text.Replace(' ', '_') == tmp_MAXI)
                                    break;
                                else
                                    cmd_MAXI_Index++;
                            }

                            int cmd_MAXI = 0;

                            foreach (byte tmp_MAXI in Enum.GetValues(typeof(CMD_MAXICODE_TEXT)))
                            {
                                if (cmd_MAXI == cmd_MAXI_Index)
                                {
                                    cmbData.Items.Clear();

                                    switch (tmp_MAXI)
                                    {
                                        case (int)(CMD_MAXICODE_TEXT.Readable):

                                            foreach (string tmp_get in Enum.GetNames(typeof(DATA_GET_TEXT)))
                                                cmbData.Items.Add(tmp_get.Replace('_', ' '));
                                            foreach (string tmp_1 in Enum.GetNames(typeof(DATA_ENABLE_DISABLE_TEXT)))
                                                cmbData.Items.Add(tmp_1.Replace('_', ' '));

                                            cmbData.Text = Enum.GetNames(typeof(DATA_GET_TEXT))[Array.IndexOf(Enum.GetNames(typeof(DATA_GET_TEXT)), "Get")].Replace('_', ' ');

                                            break;

                                    }

                                    // Maxicode's byte goes into g_iCMD before the common helper
                                    // call.
                                    g_iCMD = tmp_MAXI;

                                    break;
                                }
                                else
                                    cmd_MAXI++;
                            }

                            vCommandSetsCodeCommonUI();

                            // This is the last group of the ID switch. After it the outer loop
                            // breaks and vShowCommandStream runs.
                            break;
                    }

                    // Stops the outer loop once the selected ID has been handled, so no later
                    // value is compared against idIndex.
                    break;
                }
                // This line is reached only for values before the selected one, because the
                // matching branch breaks out first.
                index++;
            }

            // Runs at the end of every call that reaches this point, whether or not an ID or
            // command matched. With no match it shows the stream for the reset controls and the
            // previous g_iCMD.
            vShowCommandStream();
        }
    }
}
