/*
 * Handles the main form's startup and housekeeping. It moves user settings forward when the
 * assembly version changes and picks the startup language from settings or a registry install
 * code. It shows and closes a busy dialog that locks the form, resets the device and screen to a
 * default configuration, and builds the language menu with a unique keyboard mnemonic per entry.
 * It also binds the custom numeric textboxes to ranges, formats and device setter delegates. These
 * methods share the bf busy form, device, reader and currentLanguage fields, and
 * initCustomControls needs device to exist before it runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Reflection;

using TREX_2G_Programmer.Core;
using TREX_2G_Programmer.IO;
using TREX_2G_Programmer.Properties;
using TREX_2G_Programmer.Texts;

namespace TREX_2G_Programmer
{
    /// <summary>
    /// Main form of the program
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Reads the application version number from the assembly and tests it against the one
        /// stored in user settings.
        /// </summary>
        private void upgradeUserSettings()
        {
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            string sVersion = version.ToString();

            // A mismatch calls Settings.Upgrade, which pulls user values from the previous
            // version's settings, and then stores the new version so the upgrade runs once per
            // version change.
            if (Settings.Default.ApplicationVersion != version.ToString())
            {
                // Upgrade settings
                Settings.Default.Upgrade();
                Settings.Default.ApplicationVersion = sVersion;
            }
        }

        /// <summary>
        /// Reads the desired language of the application from the user settings or hustles up
        /// an acceptable guess if none set.
        /// </summary>
        /// <returns>Name of the language file to load.</returns>
        private string checkStartupLanguage()
        {
            // Is there a preference set?
            if (Settings.Default.Language.Length > 0)
                return Settings.Default.Language;

            // No preference, using the install language stored in the registry
            Dictionary<int, string> langs = Language.getLanguageCodes();

            // OpenSubKey opens the key read-only and returns null when the key does not exist, so
            // both later uses check for null.
            RegistryKey langReg = Registry.LocalMachine.OpenSubKey("Software\\NEAT\\TREX 2G Programmer");
            // "1033" is the fallback both when the key is absent and when the value is missing
            // from it.
            string sysLang = langReg != null ? (string)langReg.GetValue("Install Language Code", "1033") : "1033";
            if (langReg != null)
                langReg.Close();
            // int.Parse throws FormatException on a non-numeric registry value; nothing here
            // catches it, so it reaches the caller.
            int language = int.Parse(sysLang);

            // Codes not present in the map from getLanguageCodes fall back to "English" instead of
            // failing.
            if (langs.ContainsKey(language))
            {
                return langs[language];
            }
            else
            {
                return "English"; //default language
            }
        }

        /// <summary>
        /// Changes the busy animation or closes it.
        /// </summary>
        /// <param name="message">Text on Connecting dialog.</param>
        /// <param name="busybox">true - start busy animation, false - close busy animation.</param>
        public void set_status(String message, Boolean busybox)
        {

            // The bottom status label takes the message in both modes, so set_status("", false)
            // also clears it.
            this.toolStripStatusLabelBottom.Text = message;

            if (busybox)
            {
                // Any busy form already open is closed and disposed first, so bf never leaves more
                // than one busy form behind.
                if (bf != null)
                {
                    bf.Close();
                    bf.Dispose();
                }
                // Disabling the main form blocks user input for the whole busy period; only
                // close_busybox turns it back on.
                this.Enabled = false;
                bf = new BusyForm(message);
                // Show(this) makes the busy form owned by the main form but non-modal, so the
                // caller keeps running its long operation.
                bf.Show(this);
            }
            else
            {
                close_busybox();
            }

            this.Update();
            // The main form is repainted and messages are pumped here because the caller usually
            // keeps the UI thread busy. Without this, the label and busy form would not draw until
            // the work ended.
            Application.DoEvents();
        }

        /// <summary>
        /// Turns off the busy animation
        /// </summary>
        private void close_busybox()
        {
            // When no busy form exists the call does nothing, including leaving Enabled as it is.
            if (bf != null)
            {
                this.Enabled = true;
                bf.Close();
                bf.Dispose();
                // Clearing the reference keeps the next set_status or close_busybox from touching
                // a disposed form.
                bf = null;
            }
        }

        /// <summary>
        /// Resets the objects and fills the main window with default data
        /// </summary>
        private void createNewConfiguration()
        {
            // The device object is reset before the fields are cleared and the default file is
            // read into it.
            device.newConfiguration(false);

            clearFields();

            try
            {
                // The default configuration file at defaultConfig is loaded through reader;
                // fillFields below shows what was loaded.
                reader.readTREX2GConfig(defaultConfig);
            }
            catch (FileNotFoundException ex)
            {
                // On either error the method returns early. The fields stay cleared, and neither
                // the write menu item nor the title is changed.
                MessageBox.Show(ex.Message, TagContainer.Tags["ERROR"], MessageBoxButtons.OK, MessageBoxIcon.Error);//"File Not Found"
                return;
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message, TagContainer.Tags["ERROR"], MessageBoxButtons.OK, MessageBoxIcon.Error);//"Input-output error"
                return;
            }
            
            // The screen is refilled only after a successful read, and the technical-info fields
            // are blanked because no device data is present yet.
            fillFields();
            clearTechnicalInfoFields();
            writeToTREX2GToolStripMenuItem.Enabled = true;
            this.Text = formTitle;
        }

        /// <summary>
        /// Fills the language menu with names of languages available in the language directory.
        /// </summary>
        private void populateLanguageMenu()
        {
            List<String> langs = Language.getLanguages();
            // A second, untouched copy keeps the original order, because langs shrinks as names
            // claim mnemonics and items must be indexed by original position.
            List<String> backup = Language.getLanguages();

            List<String> shorts = new List<string>();
            List<String> shortLngs = new List<string>();
            String[] items = new String[langs.Count];

            int selectedIndex = -1;
            // The index is taken in the original order, which is also the order the menu items are
            // added in, so it matches the menu position.
            for (int i = 0; i < langs.Count; i++)
            {
                if (langs[i].Equals(currentLanguage))
                {
                    selectedIndex = i;
                }
            }
            int pos = 0;
            // Each pass tries the character at position pos of every name still waiting. For
            // example, "English" and "Estonian" both want "e" on pass 0, where "English" gets
            // "&English"; on pass 1 "Estonian" gets "E&stonian".
            while (langs.Count > 0)
            {
                for (int j = 0; j < langs.Count; j++)
                {
                    String lng = langs[j];
                    // A name shorter than pos cannot get a mnemonic, so it is placed unchanged
                    // with no ampersand; this is also what guarantees the loop ends.
                    if (pos >= lng.Length)
                    {
                        shortLngs.Add(lng);
                        items[backup.IndexOf(lng)] = lng;
                    }
                    else
                    {
                        // Lower-casing makes mnemonic letters case-insensitive, so "E" and "e"
                        // count as the same letter.
                        String shortlng = lng.Substring(pos, 1).ToLower();
                        if (!(shorts.Exists(x => x.Equals(shortlng))))
                        {
                            shorts.Add(shortlng);
                            shortLngs.Add(lng);
                            items[backup.IndexOf(lng)] = lng.Insert(pos, "&");
                        }
                    }
                }
                // Removal waits until after the indexed loop so langs is not changed while being
                // walked. shortLngs is never cleared, so names removed on earlier passes are
                // removed again harmlessly.
                foreach (String lng in shortLngs)
                {
                    langs.Remove(lng);
                }
                pos += 1;
            }

            for (int k = 0; k < items.Length; k++)
            {
                // Each item's text may contain "&", which WinForms shows as an underlined access
                // key rather than as a character.
                ToolStripMenuItem item = new ToolStripMenuItem(items[k]);
                languageToolStripMenuItem.DropDownItems.Add(item);
                item.Click += new System.EventHandler(langItem_Click);
            }
            // Only the current language is checked; if it is not in the list, no item is checked.
            if (selectedIndex != -1)
            {
                ((ToolStripMenuItem)languageToolStripMenuItem.DropDownItems[selectedIndex]).Checked = true;
            }
        }

        /// <summary>
        /// Applies limits to the elements on the screen
        /// </summary>
        private void initCustomControls()
        {
            //Transmitter
            unsignedTextboxTransmitterRadioID.setRange(0, 0xFFFFFFFFFE);
            // setRange bounds the accepted values. setTarget, where called, passes a device setter
            // so edits in the box reach the device object. Boxes without a target, like this one,
            // do not push values that way.
            unsignedTextboxTransmitterRadioID.setFormat(true, 4, false);
            unsignedTextboxTransmitterNumber.setRange(0, 9999);
            unsignedTextboxTransmitterNumber.setFormat(false, 0, true);

            //Position
            unsignedTextboxPositionID.setRange(0, 65534);
            unsignedTextboxPositionID.setFormat(true, 4, false);
            unsignedTextboxPositionNumber.setRange(0, 9999);
            unsignedTextboxPositionNumber.setFormat(false, 0, true);

            // The alarm type ID gets a range but no format or target here.
            unsignedTextboxAlarmtypeID.setRange(0, 254);

            //Signaltypes
            unsignedTextboxSignaltypesBetweenPrimaryType1.setRange(0, 255);
            // Each method group becomes a delegate bound to the object device refers to now, so
            // device must already exist when this method runs.
            unsignedTextboxSignaltypesBetweenPrimaryType1.setTarget(device.setSignaltype1PrimaryInterval);
            unsignedTextboxSignaltypesBetweenPrimaryType2.setRange(0, 255);
            unsignedTextboxSignaltypesBetweenPrimaryType2.setTarget(device.setSignaltype2PrimaryInterval);
            unsignedTextboxSignaltypesBetweenPrimaryType3.setRange(0, 255);
            unsignedTextboxSignaltypesBetweenPrimaryType3.setTarget(device.setSignaltype3PrimaryInterval);

            unsignedTextboxSignaltypesNbrPrimaryType1.setRange(0, 255);
            unsignedTextboxSignaltypesNbrPrimaryType1.setTarget(device.setSignaltype1PrimaryCount);
            unsignedTextboxSignaltypesNbrPrimaryType2.setRange(0, 255);
            unsignedTextboxSignaltypesNbrPrimaryType2.setTarget(device.setSignaltype2PrimaryCount);
            unsignedTextboxSignaltypesNbrPrimaryType3.setRange(0, 255);
            unsignedTextboxSignaltypesNbrPrimaryType3.setTarget(device.setSignaltype3PrimaryCount);

            unsignedTextboxSignaltypesBetweenSecondaryType1.setRange(0, 255);
            unsignedTextboxSignaltypesBetweenSecondaryType1.setTarget(device.setSignaltype1SecondaryInterval);
            unsignedTextboxSignaltypesBetweenSecondaryType2.setRange(0, 255);
            unsignedTextboxSignaltypesBetweenSecondaryType2.setTarget(device.setSignaltype2SecondaryInterval);
            unsignedTextboxSignaltypesBetweenSecondaryType3.setRange(0, 255);
            unsignedTextboxSignaltypesBetweenSecondaryType3.setTarget(device.setSignaltype3SecondaryInterval);

            unsignedTextboxSignaltypesNbrSecondaryType1.setRange(0, 255);
            unsignedTextboxSignaltypesNbrSecondaryType1.setTarget(device.setSignaltype1SecondaryCount);
            unsignedTextboxSignaltypesNbrSecondaryType2.setRange(0, 255);
            unsignedTextboxSignaltypesNbrSecondaryType2.setTarget(device.setSignaltype2SecondaryCount);
            unsignedTextboxSignaltypesNbrSecondaryType3.setRange(0, 255);
            unsignedTextboxSignaltypesNbrSecondaryType3.setTarget(device.setSignaltype3SecondaryCount);

            //Indications
            unsignedTextboxIndicationBatteryWarningInterval.setRange(1, 255);
            unsignedTextboxIndicationBatteryWarningInterval.setTarget(device.setBatteryWarningInterval);


            //Function
            unsignedTextboxFunctionsPassword.setRange(0, 9999);
            unsignedTextboxFunctionsPassword.setFormat(false, 4, false);
            unsignedTextboxFunctionsPassword.setTarget(device.setPassword);

            unsignedTextboxFunctionsAssistanceRadiocode.setRange(0, 0xFFFFFFFFFE);
            unsignedTextboxFunctionsAssistanceRadiocode.setFormat(true, 4, false);

            unsignedTextboxFunctionsResetAlarmcode.setRange(0, 0xFFFFFFFFFE);
            unsignedTextboxFunctionsResetAlarmcode.setFormat(true, 4, false);
            unsignedTextboxFunctionsResetAlarmcode.setTarget(device.setResetAlarmcode);

            // The retransmission delay accepts 0 to 720, a wider range than the 0–255 byte-sized
            // fields around it.
            unsignedTextboxFunctionsRetransmissionDelay.setRange(0, 720);
            unsignedTextboxFunctionsRetransmissionDelay.setTarget(device.setRetransmissionDelay);
            unsignedTextboxFunctionsRetransmissionAlarmcode.setRange(0, 0xFFFFFFFFFE);
            unsignedTextboxFunctionsRetransmissionAlarmcode.setFormat(true, 4, false);
            unsignedTextboxFunctionsRetransmissionAlarmcode.setTarget(device.setRetransmissionAlarmcode);

            //Radio
            unsignedTextboxRadioShortTransmissions.setRange(0, 255);
            unsignedTextboxRadioShortTransmissions.setTarget(device.setNbrShortTransmissions);
            unsignedTextboxRadioLongTransmissions.setRange(0, 255);
            unsignedTextboxRadioLongTransmissions.setTarget(device.setNbrLongTransmissions);
            unsignedTextboxRadioInhibitTime.setRange(0, 255);
            unsignedTextboxRadioInhibitTime.setTarget(device.setInhibitTime);

            //RFID
            unsignedTextboxRFIDInactivityAfterRx.setRange(0, 255);
            unsignedTextboxRFIDInactivityAfterRx.setTarget(device.setRFIDInactivity);
            unsignedTextboxRFIDRadioInactivityAfterTx.setRange(0, 255);
            unsignedTextboxRFIDRadioInactivityAfterTx.setTarget(device.setRFIDRadioInactivity);

            // All RFID code boxes share one range and format, so these are set in a loop, while
            // each target is set separately because every box maps to a different setter.
            foreach (UnsignedTextbox u in rfidCodeBoxes) {
                u.setRange(0, 0xFFFE); // FFFF reserved as empty
                u.setFormat(true, 4, true);
            }

            unsignedTextboxRFIDCode1.setTarget(device.setRFIDDposCode1);
            unsignedTextboxRFIDCode2.setTarget(device.setRFIDDposCode2);
            unsignedTextboxRFIDCode3.setTarget(device.setRFIDDposCode3);
            unsignedTextboxRFIDCode4.setTarget(device.setRFIDDposCode4);
            unsignedTextboxRFIDCode5.setTarget(device.setRFIDDposCode5);
            unsignedTextboxRFIDCode6.setTarget(device.setRFIDDposCode6);
            unsignedTextboxRFIDCode7.setTarget(device.setRFIDDposCode7);
            unsignedTextboxRFIDCode8.setTarget(device.setRFIDDposCode8);
        }

        /// <summary>
        /// Applies the loaded language to the form: labels, multiple-choice lists and
        /// language-specific tables, then clears the status text and closes any busy form.
        /// </summary>
        private void nameThings()
        {
            setLabels();
            setMultipleChoices();
            refreshLanguageSpecificTables();
            this.set_status("", false);
        }
    }
}
