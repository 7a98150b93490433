/*
 * Checks the receiver settings. At connect, the image's parameter bytes and memories fill the RF,
 * autoscan and recall dialogs, and the search range is reset. The RF, autoscan and decrypt dialogs
 * each clamp input, write into the receiver image and show the outcome in their titles. Stores are
 * read back through Receiver.State. App.Titles records every title a dialog takes, so a passing
 * STORING title can be asserted afterwards. Decrypt keys also come back in a fresh App.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace p25recv_tuner.Tests
{
    /// <summary>Receiver settings read at connect, and the RF, autoscan and key stores.</summary>
    public class SettingsTests
    {
        /// <summary>
        /// The key area follows the 150 memories of 40 bytes from 172: 172 + 6000 = 6172. The image
        /// adds 138 bytes for it.
        /// </summary>
        const int KEYS = 6172;

        [Fact]
        public void ConnectReadsParametersAndMemoriesIntoTheDialogs()
        {
            byte[] state = new byte[6172 + 138];
            // Byte 1 is the S-meter offset, shown as 7.
            state[1] = 7;
            // Byte 3 counts attenuation steps of -6 dB, so 3 shows -18 dB.
            state[3] = 3;
            state[20] = 0x01; state[21] = 0xF4;        // wait 500 ms
            state[22] = 0x02; state[23] = 0x58;        // hold 600 ms
            state[24] = 0x02;                          // autoscan on
            // Byte 26 holds the noise floor as a signed byte.
            state[26] = unchecked((byte)-95);
            // 172 + 40 × 149 = 6132. It gets the comment LAST, air interface 6 (listed as NXDN
            // 9600) and the scan flag.
            int m = 172 + 40 * 149;                    // the last memory
            state[m] = (byte)'L'; state[m + 1] = (byte)'A'; state[m + 2] = (byte)'S'; state[m + 3] = (byte)'T';
            state[m + 16] = 6;
            state[m + 17] = 1;
            state[m + 20] = 0x1A; state[m + 21] = 0xD2; state[m + 22] = 0x74; state[m + 23] = 0x80;  // 450.000000 MHz

            using (App app = new App())
            {
                // a search range of another band, which the receiver's band replaces
                ScanForm search = app.Get<ScanForm>("scanForm");
                // This sets a range in another band before connecting.
                app.Do(() => { search.setSFrq(851000000); search.setEFrq(869000000); });
                // The Receiver is disposed straight after connecting, and the dialogs keep what
                // was read.
                using (Receiver rx = new Receiver(state))
                    Assert.True(app.Connected());
                smeter rf = app.Get<smeter>("smeterForm");
                Assert.Equal("7", app.Text(app.Get<TextBox>("textBoxSmeter", rf)));
                Assert.Equal("-18 dB", app.Text(app.Get<TextBox>("textBoxAtt", rf)));
                Assert.Equal("-95", app.Text(app.Get<TextBox>("textBoxNoiseFloor", rf)));

                FormAutoScan auto = app.Get<FormAutoScan>("autoScanForm");
                Assert.Equal("500", app.Text(app.Get<TextBox>("textBoxWT", auto)));
                Assert.Equal("600", app.Text(app.Get<TextBox>("textBoxHT", auto)));
                Assert.True(app.Do(() => app.Get<CheckBox>("checkBoxAsEna", auto).Checked));

                ListView list = app.Get<ListView>("listViewMem", app.Get<RecFreqForm>("recFreqForm"));
                Assert.Equal(new[] { "150", (450m).ToString("N6"), "NXDN 9600", "YES", "LAST" },
                    app.Do(() => { ListViewItem i = list.Items[149]; return new[] { i.Text, i.SubItems[1].Text, i.SubItems[2].Text, i.SubItems[3].Text, i.SubItems[4].Text }; }));

                // Connecting replaced the 851 to 869 MHz range with 400 to 470 MHz.
                Assert.Equal(new[] { 400000000, 470000000 }, app.Do(() => new[] { search.getSFrq(), search.getEFrq() }));
            }
        }

        [Fact]
        public void RfSettingsStoreInTheReceiverAndComeBackAfterReconnect()
        {
            using (Receiver rx = new Receiver())
            using (App app = new App())
            {
                Assert.True(app.Connected());
                Form rf = app.Open("checkBoxRf", "smeterForm");
                List<string> titles = app.Titles(rf);
                TextBox offset = app.Get<TextBox>("textBoxSmeter", rf);

                app.Type(offset, "12");
                app.Type(app.Get<TextBox>("textBoxNoiseFloor", rf), "-100");
                // Two presses reach -12 dB, stored as 2 steps.
                app.Press(app.Get<CheckBox>("checkBoxAttDown", rf));
                app.Press(app.Get<CheckBox>("checkBoxAttDown", rf));
                Assert.Equal("-12 dB", app.Text(app.Get<TextBox>("textBoxAtt", rf)));
                // The star marks edits not yet stored.
                Assert.Equal("RF SETTINGS *", app.Text(rf));

                app.Press(app.Get<CheckBox>("checkBoxSmeterOk", rf));
                Assert.True(app.WaitFor(() => rf.Text == "RF SETTINGS (SUCCESS)"));
                Assert.Contains("RF SETTINGS (STORING)", titles);
                byte[] held = rx.State();
                // Offset, attenuation steps and noise floor land in bytes 1, 3 and 26.
                Assert.Equal(new byte[] { 12, 2, unchecked((byte)-100) }, new[] { held[1], held[3], held[26] });

                // what the receiver holds comes back, not what was typed since
                app.Type(offset, "50");
                // Reconnecting reloads the dialog from the receiver, which drops the unstored 50
                // and the star.
                rx.Stop();
                Assert.True(app.WaitFor(() => app.Get<TextBox>("textBoxFreq").Text == "NOT CONNECTED"));
                rx.Start();
                Assert.True(app.WaitFor(() => offset.Text == "12"));
                Assert.Equal("RF SETTINGS", app.Text(rf));
            }
        }

        [Fact]
        public void AutoscanTimesAreKeptWithinRangeAndStored()
        {
            using (Receiver rx = new Receiver())
            using (App app = new App())
            {
                Assert.True(app.Connected());
                Form auto = app.Open("checkBoxAutoScan", "autoScanForm");
                List<string> titles = app.Titles(auto);
                TextBox wait = app.Get<TextBox>("textBoxWT", auto);
                TextBox hold = app.Get<TextBox>("textBoxHT", auto);

                // Wait is clamped to 65535, its 16-bit maximum, and hold is raised to its 100 ms
                // minimum.
                app.Type(wait, "99999");
                app.Type(hold, "5");
                Assert.Equal("65535", app.Text(wait));
                Assert.Equal("100", app.Text(hold));
                // Autoscan starts off here, and this press turns it on.
                app.Press(app.Get<CheckBox>("checkBoxAsEna", auto));
                Assert.Equal("AUTOSCAN *", app.Text(auto));

                app.Press(app.Get<CheckBox>("checkBoxOk", auto));
                Assert.True(app.WaitFor(() => auto.Text == "AUTOSCAN (SUCCESS)"));
                Assert.Contains("AUTOSCAN (STORING...)", titles);
                byte[] held = rx.State();
                // Wait and hold go most significant byte first into bytes 20 to 23, as 0xFFFF and
                // 0x0064. Byte 24 holds 0x02 for enabled, and byte 25 stays zero.
                Assert.Equal(new byte[] { 0xFF, 0xFF, 0x00, 0x64, 0x02, 0x00 }, new[] { held[20], held[21], held[22], held[23], held[24], held[25] });
            }
        }

        [Fact]
        public void DecryptKeysAreCheckedKeptInTheRegistryAndStored()
        {
            using (Receiver rx = new Receiver())
            {
                using (App app = new App())
                {
                    Assert.True(app.Connected());
                    Form keys = app.Open("checkBoxDecrypt", "decryptForm");
                    List<string> titles = app.Titles(keys);
                    TextBox p25 = app.Get<TextBox>("textBoxP25Key", keys);
                    TextBox dmr = app.Get<TextBox>("textBoxDmr", keys);
                    TextBox nxdn5 = app.Get<TextBox>("textBoxNxdnKey5", keys);

                    // Keys are clamped as typed: the P25 hex loses its leading zeros and is
                    // upper-cased, DMR caps at 255 and NXDN key 5 at 32767.
                    app.Type(p25, "00ab");
                    app.Type(dmr, "300");
                    app.Type(nxdn5, "99999");
                    Assert.Equal(new[] { "AB", "255", "32767" }, new[] { app.Text(p25), app.Text(dmr), app.Text(nxdn5) });

                    app.Press(app.Get<CheckBox>("checkBoxStore", keys));
                    Assert.True(app.WaitFor(() => keys.Text == "DECRYPT (SUCCESS)"));
                    Assert.Contains("DECRYPT (STORING...)", titles);
                    byte[] held = rx.State();
                    // The P25 key's byte is first in the key area.
                    Assert.Equal(0xAB, held[KEYS]);
                    // NXDN key 5 is stored low byte first, so 32767 (0x7FFF) is written FF 7F.
                    Assert.Equal(new byte[] { 0xFF, 0x7F }, new[] { held[KEYS + 8 + 10], held[KEYS + 8 + 11] });
                    // The DMR key sits at offset 136 of the key area.
                    Assert.Equal(255, held[KEYS + 136]);
                }

                // the next run shows them again
                using (App app = new App())
                {
                    // The new App shows the stored keys without any typing in it.
                    Form keys = app.Get<Form>("decryptForm");
                    Assert.Equal(new[] { "AB", "255", "32767" }, new[] {
                        app.Text(app.Get<TextBox>("textBoxP25Key", keys)),
                        app.Text(app.Get<TextBox>("textBoxDmr", keys)),
                        app.Text(app.Get<TextBox>("textBoxNxdnKey5", keys)) });
                }
            }
        }

        [Fact]
        public void StoresWithoutReceiverShowError()
        {
            using (App app = new App())
            {
                // With no Receiver, the autoscan and decrypt stores both end in ERROR.
                Form auto = app.Open("checkBoxAutoScan", "autoScanForm");
                app.Press(app.Get<CheckBox>("checkBoxOk", auto));
                Assert.True(app.WaitFor(() => auto.Text == "AUTOSCAN (ERROR)"));
                // The autoscan dialog is closed first, so the decrypt dialog opens alone.
                app.CloseDialog(auto);

                Form keys = app.Open("checkBoxDecrypt", "decryptForm");
                app.Press(app.Get<CheckBox>("checkBoxStore", keys));
                Assert.True(app.WaitFor(() => keys.Text == "DECRYPT (ERROR)"));
            }
        }

        [Fact]
        public void ReceiverLostWhileStoringEndsTheStore()
        {
            using (Receiver rx = new Receiver())
            using (App app = new App())
            {
                Assert.True(app.Connected());
                Form rf = app.Open("checkBoxRf", "smeterForm");
                // After this Signal the store stays unfinished, so the title holds at STORING.
                rx.Signal("STOP");
                app.Press(app.Get<CheckBox>("checkBoxSmeterOk", rf));
                Assert.True(app.WaitFor(() => rf.Text == "RF SETTINGS (STORING)"));

                // Losing the receiver mid-store ends the store. The title returns to plain RF
                // SETTINGS, and the main window shows NOT CONNECTED.
                rx.Stop("KILL");
                Assert.True(app.WaitFor(() => rf.Text == "RF SETTINGS"));
                Assert.Equal("NOT CONNECTED", app.Text(app.Get<TextBox>("textBoxFreq")));
            }
        }
    }
}
