/*
 * Runs SEARCH against a Receiver given a list of channel replies. It checks the progress text, the
 * rows found, storing rows into the receiver's memories, deleting rows, the 150-row limit and the
 * refusals for a bad range, no air interface or no receiver. OpenSearch opens the dialog and fills
 * in the range, step and time. Rows reads the list on the UI thread, so assertions compare plain
 * strings. The first test also starts a second App to see the range kept between runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace p25recv_tuner.Tests
{
    /// <summary>SEARCH: the channels on the air, the list, and its store into the memories.</summary>
    public class SearchTests
    {
        /// <summary>
        /// Each reply is frequency in MHz, air interface (0 lists as P25, 1 as DMR), identifier,
        /// level in dBm and a tag. The row's last column joins identifier, level and tag: 0x1A5,
        /// -72 and cc become 1A5,-72 dBm,CC.
        /// </summary>
        const string CC = "450.012500,0,0x1A5,-72,cc";
        const string BS = "450.037500,1,1201,-85,bs";
        // a reply with no level byte
        const string NoLevel = "450.050000,0,0x2C1,";

        static Form OpenSearch(App app, string from, string to)
        {
            Form search = app.Open("checkBoxSearch", "scanForm");
            app.Type(app.Get<TextBox>("textBoxStartFreq", search), from);
            app.Type(app.Get<TextBox>("textBoxEndFreq", search), to);
            // The step is typed in Hz, like a user's entry.
            app.Type(app.Get<TextBox>("textBoxStep", search), "12500");
            app.Type(app.Get<TextBox>("textBoxTime", search), "800");
            return search;
        }

        static string[][] Rows(App app, Form search)
        {
            ListView list = app.Get<ListView>("listViewMem", search);
            // Items are read inside Do, so the ListView is touched only on its own thread.
            return app.Do(() => list.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray());
        }

        [Fact]
        public void SearchListsTheChannelsOnTheAirAndStoresThemInTheMemories()
        {
            using (Receiver rx = new Receiver(CC, BS, NoLevel))
            {
                using (App app = new App())
                {
                    Assert.True(app.Connected());
                    // From 450 to 450.05 MHz at 12500 Hz, the search covers five frequencies, and
                    // three of them have replies.
                    Form search = OpenSearch(app, "450", "450.05");
                    TextBox progress = app.Get<TextBox>("textBoxProgress", search);
                    // P25 is on by default and DMR off, so this press lets the DMR reply at
                    // 450.0375 MHz be listed too.
                    app.Press(app.Get<CheckBox>("checkBoxDmr", search));
                    app.Press(app.Get<CheckBox>("checkBoxScan", search));

                    // The failure message shows how far the progress text got.
                    Assert.True(app.WaitFor(() => progress.Text == "DONE! (FOUND 3 CHANNELS)", 20000), app.Text(progress));
                    // A reply without a level lists only its identifier, 2C1.
                    Assert.Equal(new[] {
                        new[] { "1", (450.0125m).ToString("N6"), "P25", "1A5,-72 dBm,CC" },
                        new[] { "2", (450.0375m).ToString("N6"), "DMR", "1201,-85 dBm,BS" },
                        new[] { "3", (450.05m).ToString("N6"), "P25", "2C1" } }, Rows(app, search));
                    // the frequency in use before the search
                    Assert.True(app.WaitFor(() => app.Get<TextBox>("textBoxFreq").Text == App.Mhz(400)));

                    // Store writes row n into memory n. The notes go into the 16-byte comment at
                    // 172. Memory 2, at 212, gets air interface 1, the scan flag and 450037500 Hz.
                    app.Press(app.Get<CheckBox>("checkBoxStore", search));
                    Assert.True(app.WaitFor(() => progress.Text == "STORING DONE!"));
                    byte[] held = rx.State();
                    Assert.Equal("1A5,-72 dBm,CC", app.Form.getStr(held, 172, 16));
                    Assert.Equal(new byte[] { 1, 1 }, new[] { held[172 + 40 + 16], held[172 + 40 + 17] });
                    Assert.Equal(450037500u, app.Form.getUInt32(held, 172 + 40 + 20));
                    // The recall dialog's list takes the stored rows as well.
                    ListView recall = app.Get<ListView>("listViewMem", app.Get<RecFreqForm>("recFreqForm"));
                    Assert.Equal(new[] { "DMR", "YES" }, app.Do(() => new[] { recall.Items[1].SubItems[2].Text, recall.Items[1].SubItems[3].Text }));

                    // DELETE takes the selected rows away and numbers the rest again
                    ListView list = app.Get<ListView>("listViewMem", search);
                    app.Do(() => list.Items[0].Selected = true);
                    app.Press(app.Get<CheckBox>("checkBoxDel", search));
                    // After row 1 goes, the old row 2 is numbered 1.
                    Assert.Equal(new[] { "1", (450.0375m).ToString("N6") }, Rows(app, search)[0].Take(2));
                }

                // the range comes back at the next start
                using (App app = new App())
                {
                    // A fresh App with no receiver still shows the last range, so the range is
                    // kept across runs.
                    Form search = app.Get<Form>("scanForm");
                    Assert.Equal((450m).ToString("N6"), app.Text(app.Get<TextBox>("textBoxStartFreq", search)));
                    Assert.Equal((450.05m).ToString("N6"), app.Text(app.Get<TextBox>("textBoxEndFreq", search)));
                }
            }
        }

        [Fact]
        public void LoopSearchesAgainListingEachChannelOnceUntilStopped()
        {
            using (Receiver rx = new Receiver(CC))
            using (App app = new App())
            {
                Assert.True(app.Connected());
                // From 450 to 450.025 MHz the search takes three steps, with one channel on the
                // air.
                Form search = OpenSearch(app, "450", "450.025");
                TextBox progress = app.Get<TextBox>("textBoxProgress", search);
                List<string> shown = new List<string>();
                // Every progress text is recorded on the UI thread, so the sweep's restart can be
                // seen.
                app.Do(() => progress.TextChanged += (s, e) => shown.Add(progress.Text));
                app.Press(app.Get<CheckBox>("checkBoxLoop", search));
                app.Press(app.Get<CheckBox>("checkBoxScan", search));

                // The wait succeeds only after 100% has shown and a later text starts again at
                // 450, which proves a second pass.
                string end = "450,025000 MHz (100%)";
                Assert.True(app.WaitFor(() => shown.Contains(end) && shown.Skip(shown.IndexOf(end)).Any(t => t.StartsWith("450,000000")), 20000));
                // The channel seen on both passes is listed once.
                Assert.Single(Rows(app, search));

                // Pressing the start box again stops the loop. It then reads START, the progress
                // box empties and the window tunes back to 400 MHz.
                app.Press(app.Get<CheckBox>("checkBoxScan", search));
                Assert.True(app.WaitFor(() => app.Get<CheckBox>("checkBoxScan", search).Text == "START"));
                Assert.Equal("", app.Text(progress));
                Assert.True(app.WaitFor(() => app.Get<TextBox>("textBoxFreq").Text == App.Mhz(400)));

                // the Delete key as well
                ListView list = app.Get<ListView>("listViewMem", search);
                // The Delete key event is raised on the list itself, on the UI thread, and removes
                // the selected row like checkBoxDel.
                app.Do(() => { list.Items[0].Selected = true; App.Call(list, "OnKeyDown", new KeyEventArgs(Keys.Delete)); });
                Assert.Empty(Rows(app, search));
            }
        }

        [Fact]
        public void TheListStopsAt150Channels()
        {
            // These are 160 replies from 450.000 MHz in 12.5 kHz steps, with identifiers 1 to 160.
            // The range 450 to 451.9875 MHz covers all of them, since k = 159 gives 451.9875.
            string[] channels = Enumerable.Range(0, 160).Select(k => (450m + k * 0.0125m).ToString("0.000000", System.Globalization.CultureInfo.InvariantCulture) + ",0," + (k + 1) + ",-80").ToArray();
            using (Receiver rx = new Receiver(channels))
            using (App app = new App())
            {
                Assert.True(app.Connected());
                Form search = OpenSearch(app, "450", "451.9875");
                TextBox progress = app.Get<TextBox>("textBoxProgress", search);
                app.Press(app.Get<CheckBox>("checkBoxScan", search));

                // The 60 s limit allows for 160 steps.
                Assert.True(app.WaitFor(() => progress.Text.StartsWith("DONE!"), 60000), app.Text(progress));
                // Only 150 rows are kept, and the count reports 150, not 160.
                Assert.Equal("DONE! (FOUND 150 CHANNELS)", app.Text(progress));
                Assert.Equal("150", Rows(app, search).Last()[0]);
            }
        }

        [Fact]
        public void StoredCommentsStayWithinTheirSixteenBytes()
        {
            using (Receiver rx = new Receiver("450.012500,1,12010,-101,bs"))
            using (App app = new App())
            {
                Assert.True(app.Connected());
                Form search = OpenSearch(app, "450", "450.0125");
                TextBox progress = app.Get<TextBox>("textBoxProgress", search);
                // P25 off and DMR on leaves only DMR selected.
                app.Press(app.Get<CheckBox>("checkBoxP25", search));
                app.Press(app.Get<CheckBox>("checkBoxDmr", search));
                app.Press(app.Get<CheckBox>("checkBoxScan", search));
                Assert.True(app.WaitFor(() => progress.Text == "DONE! (FOUND 1 CHANNELS)", 20000), app.Text(progress));
                // The notes 12010,-101 dBm,BS are 17 characters long.
                Assert.Equal("12010,-101 dBm,BS", Rows(app, search)[0][3]);

                app.Press(app.Get<CheckBox>("checkBoxStore", search));
                Assert.True(app.WaitFor(() => progress.Text == "STORING DONE!"));
                byte[] held = rx.State();
                // Stored, the notes are cut to 16 characters and lose the final S. Byte 16 holds 1
                // for DMR.
                Assert.Equal("12010,-101 dBm,B", app.Form.getStr(held, 172, 16));
                Assert.Equal(1, held[172 + 16]);
            }
        }

        [Fact]
        public void SearchRefusesABadRangeNoAirInterfaceAndNoReceiver()
        {
            using (Receiver rx = new Receiver())
            using (App app = new App())
            {
                Assert.True(app.Connected());
                // A start frequency above the end gives INVALID RANGE.
                Form search = OpenSearch(app, "450.1", "450");
                TextBox progress = app.Get<TextBox>("textBoxProgress", search);
                CheckBox start = app.Get<CheckBox>("checkBoxScan", search);
                app.Press(start);
                Assert.True(app.WaitFor(() => progress.Text == "INVALID RANGE"));

                app.Type(app.Get<TextBox>("textBoxEndFreq", search), "450.2");
                // With a valid range, switching off P25, the only interface on by default, leaves
                // none selected.
                app.Press(app.Get<CheckBox>("checkBoxP25", search));
                app.Press(start);
                Assert.True(app.WaitFor(() => progress.Text == "AIR INTERFACES NOT SELECTED"));

                // an emptied frequency box takes back its value
                TextBox from = app.Get<TextBox>("textBoxStartFreq", search);
                // BeginInvoke with a 5 s wait turns a UI-thread hang in OnLeave into a failure
                // instead of a stuck test. Leaving the emptied box puts back its last value,
                // 450.1.
                IAsyncResult left = app.Form.BeginInvoke((Action)(() => { from.Text = ""; App.Call(from, "OnLeave", EventArgs.Empty); }));
                Assert.True(left.AsyncWaitHandle.WaitOne(5000), "the search dialog hangs");
                Assert.Equal((450.1m).ToString("N6"), app.Text(from));
            }

            using (App app = new App())
            {
                Form search = app.Open("checkBoxSearch", "scanForm");
                app.Press(app.Get<CheckBox>("checkBoxScan", search));
                // With no Receiver, start reports NOT CONNECTED.
                Assert.True(app.WaitFor(() => app.Get<TextBox>("textBoxProgress", search).Text == "NOT CONNECTED"));
            }
        }
    }
}
