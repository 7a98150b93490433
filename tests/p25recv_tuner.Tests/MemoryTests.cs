/*
 * Checks RECALL with the memory editor, and MEMORY SCAN, against a Receiver started from a byte
 * image. Results are read from the dialogs and from the image that Receiver.State returns after a
 * store. Flagged builds those images. The scan tests watch two things: the scan dialog's comment
 * box, whose first word is the memory number, and the main window's receive lamp. They also use
 * Form.state to tell whether a scan runs.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace p25recv_tuner.Tests
{
    /// <summary>RECALL with the memory editor, and MEMORY SCAN.</summary>
    public class MemoryTests
    {
        /// <summary>A receiver image whose memories idx are at freq Hz, P25, flagged for scanning.</summary>
        static byte[] Flagged(uint freq, params int[] idx)
        {
            // The image holds 150 memories of 40 bytes from offset 172, ending at 6172, plus 138
            // bytes after them. Every byte not set stays zero, so each memory is P25 with a blank
            // comment.
            byte[] state = new byte[6172 + 138];
            for (int i = 0; i < 150; i++)
            {
                int m = 172 + 40 * i;
                state[m + 17] = (byte)(idx.Contains(i) ? 1 : 0);
                // Flagged memories step up by 25 kHz per index from freq. For example,
                // Flagged(450025000, 0, 1) puts memory 1 at 450.025 MHz and memory 2 at 450.050
                // MHz; the rest sit at 400 MHz.
                uint f = idx.Contains(i) ? freq + (uint)(25000 * i) : 400000000;
                // Bytes 20 to 23 hold the frequency in Hz, most significant byte first.
                state[m + 20] = (byte)(f >> 24); state[m + 21] = (byte)(f >> 16); state[m + 22] = (byte)(f >> 8); state[m + 23] = (byte)f;
            }
            return state;
        }

        [Fact]
        public void RecallEditsAMemoryInTheReceiver()
        {
            using (Receiver rx = new Receiver())
            using (App app = new App())
            {
                Assert.True(app.Connected());
                Form recall = app.Open("checkBoxRecall", "recFreqForm");
                ListView list = app.Get<ListView>("listViewMem", recall);
                StoreFreqForm editor = app.Form.sfForm;
                app.Do(() => list.Items[4].Selected = true);
                // Double-clicking the selected row opens the editor, as checkBoxEdit does from the
                // main window.
                app.DoubleClick(list);
                Assert.True(app.WaitFor(() => editor.Visible));
                Assert.Equal("MEMORY 5", app.Text(editor));

                TextBox freq = app.Get<TextBox>("textBoxFreq", editor);
                app.Type(freq, "480");
                // 480 MHz is refused as too high, and the box clamps the entry to 470 MHz.
                Assert.Equal((470m).ToString("N6"), app.Text(freq));
                app.Type(freq, "450.5");
                // Index 5 is stored in byte 16 and listed as NXDN 4800.
                app.Do(() => app.Get<ComboBox>("comboBoxAi", editor).SelectedIndex = 5);
                app.Press(app.Get<CheckBox>("checkBoxScan", editor));
                app.Type(app.Get<TextBox>("textBoxComment", editor), "EDITED", false);
                app.Press(app.Get<CheckBox>("checkBoxStore", editor));

                Assert.True(app.WaitFor(() => editor.Text == "MEMORY 5 (SUCCESS)"));
                byte[] held = rx.State();
                // Memory 5 is index 4, at 172 + 160 = 332.
                int m = 172 + 40 * 4;
                Assert.Equal("EDITED", app.Form.getStr(held, m, 16));
                Assert.Equal(new byte[] { 5, 1 }, new[] { held[m + 16], held[m + 17] });
                Assert.Equal(450500000u, app.Form.getUInt32(held, m + 20));
                // The row columns are number, frequency, air interface, scan flag and comment.
                Assert.Equal(new[] { "5", (450.5m).ToString("N6"), "NXDN 4800", "YES", "EDITED" },
                    app.Do(() => list.Items[4].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()));
            }
        }

        [Fact]
        public void MemoryScanHoldsWhileASignalIsReceivedThenMovesOn()
        {
            // memory 1 at 450.025 MHz carries a signal for 2 s in every 4 s; memory 2 is silent
            using (Receiver rx = new Receiver(Flagged(450025000, 0, 1), "450.025000,0,0x100,-70,,2/4"))
            using (App app = new App())
            {
                Assert.True(app.Connected());
                Form scan = app.Open("checkBoxMemScan", "memScanForm");
                TextBox shown = app.Get<TextBox>("textBoxComment", scan);
                TextBox rxLamp = app.Get<TextBox>("textBoxRx");
                app.Press(app.Get<CheckBox>("checkBoxOk", scan));
                // state turns 1 while a scan runs and goes back to 0 when it ends.
                Assert.True(app.WaitFor(() => app.Form.state == 1));

                // The 10 s limit covers the 2 s silent half of the signal's 4 s cycle. Lime on
                // both the lamp and the comment marks a received signal on memory 1.
                Assert.True(app.WaitFor(() => rxLamp.ForeColor == Color.Lime && shown.Text.StartsWith("#01 (450.025000") && shown.ForeColor == Color.Lime, 10000));
                Assert.Equal("MEM 1", app.Text(app.Get<TextBox>("textBoxMem")));
                // no step while the signal lasts, though the wait time (500 ms) has passed
                while (app.Do(() => rxLamp.ForeColor == Color.Lime))
                {
                    Assert.StartsWith("#01", app.Text(shown));
                    System.Threading.Thread.Sleep(50);
                }
                // Timing starts only when the lamp goes dark. At least 700 ms before #02 therefore
                // shows the scan waited after the signal ended instead of stepping at once.
                Stopwatch held = Stopwatch.StartNew();
                Assert.True(app.WaitFor(() => shown.Text.StartsWith("#02")));
                Assert.True(held.ElapsedMilliseconds >= 700, "no hold time after the signal: " + held.ElapsedMilliseconds);

                // SKIP goes on at once, even from a signal
                Assert.True(app.WaitFor(() => rxLamp.ForeColor == Color.Lime && shown.Text.StartsWith("#01"), 10000));
                app.Press(app.Get<CheckBox>("checkBoxSkip", scan));
                // 500 ms is well inside the 2 s burst, so reaching #02 that soon comes from SKIP,
                // not from the signal ending.
                Assert.True(app.WaitFor(() => shown.Text.StartsWith("#02"), 500));

                app.Press(app.Get<CheckBox>("checkBoxOk", scan));
                // A second OK press stops the scan: the comment box empties and the button reads
                // START again.
                Assert.True(app.WaitFor(() => shown.Text == "" && app.Get<CheckBox>("checkBoxOk", scan).Text == "START"));
                Assert.Equal(0, app.Form.state);
            }
        }

        [Fact]
        public void MemoryScanWrapsAfterTheLastMemory()
        {
            // Memories 1 and 150 are flagged, at 446.000 MHz and 446000000 + 25000 × 149 = 449.725
            // MHz.
            using (Receiver rx = new Receiver(Flagged(446000000, 0, 149)))
            using (App app = new App())
            {
                Assert.True(app.Connected());
                Form scan = app.Open("checkBoxMemScan", "memScanForm");
                TextBox shown = app.Get<TextBox>("textBoxComment", scan);
                List<string> steps = new List<string>();
                // The handler is attached on the UI thread. It records only the first word, the
                // memory number, of every text the box takes.
                app.Do(() => shown.TextChanged += (s, e) => steps.Add(shown.Text.Split(' ')[0]));
                app.Press(app.Get<CheckBox>("checkBoxOk", scan));

                Assert.True(app.WaitFor(() => steps.Count >= 3));
                // After #150 the scan goes back to #01 instead of stopping.
                Assert.Equal(new[] { "#01", "#150", "#01" }, app.Do(() => steps.Take(3).ToArray()));
                // The main window's memory box follows the scan.
                Assert.True(app.WaitFor(() => app.Get<TextBox>("textBoxMem").Text == "MEM 150"));
            }
        }

        [Fact]
        public void MemoryScanNeedsAFlaggedMemoryAndAReceiver()
        {
            using (App app = new App())
            {
                Form scan = app.Open("checkBoxMemScan", "memScanForm");
                app.Press(app.Get<CheckBox>("checkBoxOk", scan));
                // With no receiver and no flagged memory, the box reads NO SCAN LOCK rather than
                // NOT CONNECTED.
                Assert.True(app.WaitFor(() => app.Get<TextBox>("textBoxComment", scan).Text == "NO SCAN LOCK"));
            }

            // Only memory 4 is flagged, at 450.075 MHz, so the scan shows #04.
            using (Receiver rx = new Receiver(Flagged(450000000, 3)))
            using (App app = new App())
            {
                Assert.True(app.Connected());
                TextBox freq = app.Get<TextBox>("textBoxFreq");
                rx.Stop();
                Assert.True(app.WaitFor(() => freq.Text == "NOT CONNECTED"));
                Form scan = app.Open("checkBoxMemScan", "memScanForm");
                TextBox shown = app.Get<TextBox>("textBoxComment", scan);
                CheckBox start = app.Get<CheckBox>("checkBoxOk", scan);
                app.Press(start);
                // A flagged memory now exists, so the missing receiver is what stops the start.
                Assert.True(app.WaitFor(() => shown.Text == "NOT CONNECTED"));

                // the receiver goes away while the scan waits on a memory
                rx.Start();
                Assert.True(app.WaitFor(() => freq.Text != "NOT CONNECTED"));
                app.Press(start);
                Assert.True(app.WaitFor(() => shown.Text.StartsWith("#04") && app.Form.state == 1));
                rx.Stop();
                // Losing the receiver during a normal wait ends the scan by itself and resets
                // state.
                Assert.True(app.WaitFor(() => shown.Text == "NOT CONNECTED"));
                Assert.Equal(0, app.Form.state);

                // and with a long wait, then SKIP
                rx.Start();
                Assert.True(app.WaitFor(() => freq.Text != "NOT CONNECTED"));
                // A 60 s wait keeps the scan on #04 after the receiver goes, even though the main
                // window already shows it lost. SKIP then finds the receiver gone and ends the
                // scan with the same message.
                app.Type(app.Get<TextBox>("textBoxWT", scan), "60000");
                app.Press(start);
                Assert.True(app.WaitFor(() => shown.Text.StartsWith("#04") && app.Form.state == 1));
                rx.Stop();
                Assert.True(app.WaitFor(() => freq.Text == "NOT CONNECTED"));
                app.Press(app.Get<CheckBox>("checkBoxSkip", scan));
                Assert.True(app.WaitFor(() => shown.Text == "NOT CONNECTED"));
                Assert.Equal(0, app.Form.state);
            }
        }
    }
}
