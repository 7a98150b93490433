/*
 * Drives the main window through the App helper and checks what it shows: the start state with no
 * receiver, the dialog that each function check box opens, stores that fail with no receiver, a
 * connection that follows a Receiver as it stops and starts, and the port monitor thread ending at
 * close.
 */
using System.Windows.Forms;
using Xunit;

namespace p25recv_tuner.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartsNotConnectedAndEachButtonOpensItsDialog()
        {
            using (App app = new App())
            {
                // No Receiver exists in this test, so the frequency box holds the not-connected
                // text instead of a frequency.
                Assert.Equal("NOT CONNECTED", app.Text(app.Get<TextBox>("textBoxFreq")));

                // Each row is the check box to press, the main form's field holding the dialog it
                // should show, and that dialog's expected title.
                string[,] buttons = {
                    { "checkBoxSearch", "scanForm", "SEARCH" },
                    { "checkBoxMemScan", "memScanForm", "MEMORY SCANNING" },
                    { "checkBoxRecall", "recFreqForm", "RECALL FREQUENCY" },
                    { "checkBoxRf", "smeterForm", "RF SETTINGS" },
                    { "checkBoxAutoScan", "autoScanForm", "AUTOSCAN" },
                    { "checkBoxDecrypt", "decryptForm", "DECRYPT" } };
                for (int i = 0; i < buttons.GetLength(0); i++)
                {
                    // The dialog is fetched before the press, so the wait below checks the same
                    // instance that the button shows.
                    Form dialog = app.Get<Form>(buttons[i, 1]);
                    app.Press(app.Get<CheckBox>(buttons[i, 0]));
                    Assert.True(app.WaitFor(() => dialog.Visible), buttons[i, 1] + " not shown");
                    Assert.Equal(buttons[i, 2], app.Text(dialog));
                    // Closing each dialog lets the next press start from a hidden one.
                    app.CloseDialog(dialog);
                }
            }
        }

        [Fact]
        public void RfSettingsStoreWithoutReceiverShowsError()
        {
            using (App app = new App())
            {
                smeter rf = app.Get<smeter>("smeterForm");
                app.Press(app.Get<CheckBox>("checkBoxRf"));
                Assert.True(app.WaitFor(() => rf.Visible));

                // With no receiver the store cannot finish, so the title gains the error suffix.
                app.Press(app.Get<CheckBox>("checkBoxSmeterOk", rf));
                Assert.True(app.WaitFor(() => rf.Text == "RF SETTINGS (ERROR)"));
            }
        }

        [Fact]
        public void MemoryEditorStoreWithoutReceiverShowsErrorAndKeepsTheRecord()
        {
            using (App app = new App())
            {
                RecFreqForm recall = app.Get<RecFreqForm>("recFreqForm");
                // The editor is read from the main form's sfForm field, not looked up by name.
                StoreFreqForm editor = app.Form.sfForm;
                ListView list = app.Get<ListView>("listViewMem", recall);
                app.Press(app.Get<CheckBox>("checkBoxRecall"));
                Assert.True(app.WaitFor(() => recall.Visible));
                // Row index 2 is the third memory, which the editor titles MEMORY 3.
                app.Do(() => list.Items[2].Selected = true);
                app.Press(app.Get<CheckBox>("checkBoxEdit", recall));
                Assert.True(app.WaitFor(() => editor.Visible));
                Assert.Equal("MEMORY 3", app.Text(editor));

                app.Do(() => app.Get<ComboBox>("comboBoxAi", editor).SelectedIndex = 4);
                app.Press(app.Get<CheckBox>("checkBoxScan", editor));
                app.Type(app.Get<TextBox>("textBoxComment", editor), "NO RECEIVER", false);
                app.Press(app.Get<CheckBox>("checkBoxStore", editor));

                Assert.True(app.WaitFor(() => editor.Text == "MEMORY 3 (ERROR)"));
                // Memory 3 starts at 172 + 40 × 2 = 252, written as 172 + 80. It holds 16 comment
                // bytes, then the air interface index chosen above, then the scan flag. All of
                // these stay in the local image although the receiver store failed.
                byte[] dev = app.Form.dev;
                Assert.Equal("NO RECEIVER", app.Form.getStr(dev, 172 + 80, 16));
                Assert.Equal(4, dev[172 + 80 + 16]);
                Assert.Equal(1, dev[172 + 80 + 17]);
                Assert.Equal("NO RECEIVER", app.Do(() => list.Items[2].SubItems[4].Text));
            }
        }

        [Fact]
        public void ConnectsToTheReceiverAndFollowsItAwayAndBack()
        {
            using (Receiver rx = new Receiver())
            using (App app = new App())
            {
                TextBox freq = app.Get<TextBox>("textBoxFreq");
                // The default Receiver tunes 400 MHz. The failure message carries whatever the box
                // showed.
                Assert.True(app.WaitFor(() => freq.Text == App.Mhz(400)), app.Text(freq));
                Assert.Equal("P25", app.Text(app.Get<TextBox>("textBoxAi")));
                Assert.Equal("MEM 1", app.Text(app.Get<TextBox>("textBoxMem")));

                // Stopping and restarting the same Receiver shows that the window notices the loss
                // and reconnects without a new App.
                rx.Stop();
                Assert.True(app.WaitFor(() => freq.Text == "NOT CONNECTED"));

                rx.Start();
                Assert.True(app.WaitFor(() => freq.Text == App.Mhz(400)));
            }
        }

        [Fact]
        public void ClosingTheWindowStopsThePortMonitorSoTheProcessEnds()
        {
            // There is no using block, because closing the window is itself what is checked.
            App app = new App();
            ComPort port = app.Get<ComPort>("comPort");
            Assert.True(port.oThread.IsAlive);

            Assert.True(app.Close(), "Application.Run did not return");
            // The join is bounded at 5 s, so a monitor that keeps running fails the test instead
            // of hanging it.
            Assert.True(port.oThread.Join(5000), "the port monitor still runs");
        }
    }
}
