/*
 * Loads decryption key settings for the Decrypt form through the parent object's regGetValue and
 * regSetValue helpers, all addressed by one registry-style key path, and reports the outcome of a
 * store operation in the window title. regInit reads one P25 key, one DMR key and sixty-four NXDN
 * keys. An absent value is created with the text "0", while a present value is copied into its
 * text box, and the P25 and DMR text is also parsed into the p25Key and dmrKey fields. regUpdNxdn
 * writes the sixty-four NXDN text boxes back under the same value names, so regInit can restore
 * them on the next start. resStore and clrTimer_Elapsed share the storing flag and clrTimer: a
 * result shows a SUCCESS or ERROR title, and the timer's Elapsed event later puts back the plain
 * "DECRYPT" title.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Timers;
using System.Globalization;
using System.Management;

namespace p25recv_tuner
{
    public partial class Decrypt : Form
    {
        // Registry
        private void regInit()
        {
            // regInit handles each stored setting the same way: fetch it by value name, and if the
            // helper returns null, write regDefault so the value exists on the next start;
            // otherwise copy it into its text box. regDefault is the only text ever written for an
            // absent setting. A first run therefore stores "0" under every name but does not
            // change any text box or parsed field, which keep whatever they held before this
            // method ran.
            string regDefault = "0";

            // The P25 setting is read first. The same key path literal appears in every read and
            // write in this file, including regUpdNxdn, so moving the storage location means
            // changing every one of those calls.
            object regValueP25 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keyp25");
            // Only a null return counts as absent; any non-null value, whatever its content, takes
            // the else branch.
            if (regValueP25 == null)
            {
                // Writing the default here leaves textBoxP25Key and p25Key unchanged for this run.
                // On the next start the stored "0" parses as hex to p25Key = 0.
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keyp25", regDefault);
            }
            else
            {
                // The cast assumes the helper hands back the stored value as a string. The text
                // box shows exactly the stored text, and the hex parse on the next line reads that
                // same text from the box.
                textBoxP25Key.Text = (string)regValueP25;
                // The text is parsed as hexadecimal with the invariant culture: digits 0-9 and A-F
                // in either case, with no "0x" prefix, and up to sixteen significant digits for
                // the 64-bit field. Example: "1A2B" gives p25Key = 0x1A2B = 6699. Input such as
                // "0x1A" or "G1", or seventeen significant digits that overflow UInt64, makes
                // TryParse return false and set p25Key to 0. The boolean result is discarded, so
                // that case leaves p25Key at 0 with nothing reported.
                UInt64.TryParse(textBoxP25Key.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out p25Key);
            }

            // The DMR setting follows the same absent/present pattern as P25 but with its own
            // value name, text box and parse rule.
            object regValueDmr = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keydmr");
            // This check does not depend on the P25 one. A first run with neither value writes
            // both defaults, while a later start where only one is absent rewrites just that one.
            if (regValueDmr == null)
            {
                // The default text "0" parses as a decimal byte to dmrKey = 0 on the next start.
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keydmr", regDefault);
            }
            else
            {
                // The stored text reaches the text box before parsing. A value the byte parse
                // rejects still appears in the box, even though dmrKey then ends up 0.
                textBoxDmr.Text = (string)regValueDmr;
                // Unlike the P25 key, this parse is decimal and uses the current culture, because
                // no format provider is passed, and the target is a byte, so only 0 through 255
                // succeed. Example: "200" gives dmrKey = 200. "300" (too large), "-1" (negative)
                // or a hex form such as "C8" all fail and set dmrKey to 0, with the discarded
                // result leaving the failure unreported.
                byte.TryParse(textBoxDmr.Text, out dmrKey);
            }

            // The NXDN slots run from keynxdn0 to keynxdn63, and each value name is paired with
            // the text box of the same number. Unlike P25 and DMR, these values are only copied as
            // text; nothing in this method parses them into a numeric field.
            object regValueNxdn0 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn0");
            if (regValueNxdn0 == null)
            {
                // As with the other settings, an absent slot gets "0" in storage while its text
                // box keeps its earlier text for this run.
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn0", regDefault);
            }
            else
            {
                // A present NXDN value is shown unchecked, exactly as regUpdNxdn last saved it.
                textBoxNxdnKey0.Text = (string)regValueNxdn0;
            }

            // Slot 1 repeats the slot 0 steps with its own value name. The literal digits in the
            // name and the text box field are the only link between them, so a mismatch would load
            // a slot from the wrong name or into the wrong box.
            object regValueNxdn1 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn1");
            if (regValueNxdn1 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn1", regDefault);
            }
            else
            {
                textBoxNxdnKey1.Text = (string)regValueNxdn1;
            }

            // The slot blocks are read in ascending order, but each block does not depend on the
            // others, so one absent slot does not stop the later slots from loading.
            object regValueNxdn2 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn2");
            if (regValueNxdn2 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn2", regDefault);
            }
            else
            {
                textBoxNxdnKey2.Text = (string)regValueNxdn2;
            }

            object regValueNxdn3 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn3");
            if (regValueNxdn3 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn3", regDefault);
            }
            else
            {
                textBoxNxdnKey3.Text = (string)regValueNxdn3;
            }

            object regValueNxdn4 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn4");
            if (regValueNxdn4 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn4", regDefault);
            }
            else
            {
                textBoxNxdnKey4.Text = (string)regValueNxdn4;
            }

            object regValueNxdn5 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn5");
            if (regValueNxdn5 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn5", regDefault);
            }
            else
            {
                textBoxNxdnKey5.Text = (string)regValueNxdn5;
            }

            object regValueNxdn6 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn6");
            if (regValueNxdn6 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn6", regDefault);
            }
            else
            {
                textBoxNxdnKey6.Text = (string)regValueNxdn6;
            }

            object regValueNxdn7 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn7");
            if (regValueNxdn7 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn7", regDefault);
            }
            else
            {
                textBoxNxdnKey7.Text = (string)regValueNxdn7;
            }

            object regValueNxdn8 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn8");
            if (regValueNxdn8 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn8", regDefault);
            }
            else
            {
                textBoxNxdnKey8.Text = (string)regValueNxdn8;
            }

            object regValueNxdn9 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn9");
            if (regValueNxdn9 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn9", regDefault);
            }
            else
            {
                textBoxNxdnKey9.Text = (string)regValueNxdn9;
            }

            object regValueNxdn10 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn10");
            if (regValueNxdn10 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn10", regDefault);
            }
            else
            {
                textBoxNxdnKey10.Text = (string)regValueNxdn10;
            }

            object regValueNxdn11 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn11");
            if (regValueNxdn11 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn11", regDefault);
            }
            else
            {
                textBoxNxdnKey11.Text = (string)regValueNxdn11;
            }

            object regValueNxdn12 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn12");
            if (regValueNxdn12 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn12", regDefault);
            }
            else
            {
                textBoxNxdnKey12.Text = (string)regValueNxdn12;
            }

            object regValueNxdn13 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn13");
            if (regValueNxdn13 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn13", regDefault);
            }
            else
            {
                textBoxNxdnKey13.Text = (string)regValueNxdn13;
            }

            object regValueNxdn14 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn14");
            if (regValueNxdn14 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn14", regDefault);
            }
            else
            {
                textBoxNxdnKey14.Text = (string)regValueNxdn14;
            }

            object regValueNxdn15 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn15");
            if (regValueNxdn15 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn15", regDefault);
            }
            else
            {
                textBoxNxdnKey15.Text = (string)regValueNxdn15;
            }

            object regValueNxdn16 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn16");
            if (regValueNxdn16 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn16", regDefault);
            }
            else
            {
                textBoxNxdnKey16.Text = (string)regValueNxdn16;
            }

            object regValueNxdn17 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn17");
            if (regValueNxdn17 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn17", regDefault);
            }
            else
            {
                textBoxNxdnKey17.Text = (string)regValueNxdn17;
            }

            object regValueNxdn18 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn18");
            if (regValueNxdn18 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn18", regDefault);
            }
            else
            {
                textBoxNxdnKey18.Text = (string)regValueNxdn18;
            }

            object regValueNxdn19 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn19");
            if (regValueNxdn19 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn19", regDefault);
            }
            else
            {
                textBoxNxdnKey19.Text = (string)regValueNxdn19;
            }

            object regValueNxdn20 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn20");
            if (regValueNxdn20 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn20", regDefault);
            }
            else
            {
                textBoxNxdnKey20.Text = (string)regValueNxdn20;
            }

            object regValueNxdn21 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn21");
            if (regValueNxdn21 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn21", regDefault);
            }
            else
            {
                textBoxNxdnKey21.Text = (string)regValueNxdn21;
            }

            object regValueNxdn22 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn22");
            if (regValueNxdn22 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn22", regDefault);
            }
            else
            {
                textBoxNxdnKey22.Text = (string)regValueNxdn22;
            }

            object regValueNxdn23 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn23");
            if (regValueNxdn23 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn23", regDefault);
            }
            else
            {
                textBoxNxdnKey23.Text = (string)regValueNxdn23;
            }

            object regValueNxdn24 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn24");
            if (regValueNxdn24 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn24", regDefault);
            }
            else
            {
                textBoxNxdnKey24.Text = (string)regValueNxdn24;
            }

            object regValueNxdn25 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn25");
            if (regValueNxdn25 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn25", regDefault);
            }
            else
            {
                textBoxNxdnKey25.Text = (string)regValueNxdn25;
            }

            object regValueNxdn26 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn26");
            if (regValueNxdn26 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn26", regDefault);
            }
            else
            {
                textBoxNxdnKey26.Text = (string)regValueNxdn26;
            }

            object regValueNxdn27 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn27");
            if (regValueNxdn27 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn27", regDefault);
            }
            else
            {
                textBoxNxdnKey27.Text = (string)regValueNxdn27;
            }

            object regValueNxdn28 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn28");
            if (regValueNxdn28 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn28", regDefault);
            }
            else
            {
                textBoxNxdnKey28.Text = (string)regValueNxdn28;
            }

            object regValueNxdn29 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn29");
            if (regValueNxdn29 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn29", regDefault);
            }
            else
            {
                textBoxNxdnKey29.Text = (string)regValueNxdn29;
            }

            object regValueNxdn30 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn30");
            if (regValueNxdn30 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn30", regDefault);
            }
            else
            {
                textBoxNxdnKey30.Text = (string)regValueNxdn30;
            }

            object regValueNxdn31 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn31");
            if (regValueNxdn31 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn31", regDefault);
            }
            else
            {
                textBoxNxdnKey31.Text = (string)regValueNxdn31;
            }

            object regValueNxdn32 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn32");
            if (regValueNxdn32 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn32", regDefault);
            }
            else
            {
                textBoxNxdnKey32.Text = (string)regValueNxdn32;
            }

            object regValueNxdn33 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn33");
            if (regValueNxdn33 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn33", regDefault);
            }
            else
            {
                textBoxNxdnKey33.Text = (string)regValueNxdn33;
            }

            object regValueNxdn34 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn34");
            if (regValueNxdn34 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn34", regDefault);
            }
            else
            {
                textBoxNxdnKey34.Text = (string)regValueNxdn34;
            }

            object regValueNxdn35 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn35");
            if (regValueNxdn35 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn35", regDefault);
            }
            else
            {
                textBoxNxdnKey35.Text = (string)regValueNxdn35;
            }

            object regValueNxdn36 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn36");
            if (regValueNxdn36 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn36", regDefault);
            }
            else
            {
                textBoxNxdnKey36.Text = (string)regValueNxdn36;
            }

            object regValueNxdn37 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn37");
            if (regValueNxdn37 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn37", regDefault);
            }
            else
            {
                textBoxNxdnKey37.Text = (string)regValueNxdn37;
            }

            object regValueNxdn38 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn38");
            if (regValueNxdn38 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn38", regDefault);
            }
            else
            {
                textBoxNxdnKey38.Text = (string)regValueNxdn38;
            }

            object regValueNxdn39 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn39");
            if (regValueNxdn39 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn39", regDefault);
            }
            else
            {
                textBoxNxdnKey39.Text = (string)regValueNxdn39;
            }

            object regValueNxdn40 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn40");
            if (regValueNxdn40 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn40", regDefault);
            }
            else
            {
                textBoxNxdnKey40.Text = (string)regValueNxdn40;
            }

            object regValueNxdn41 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn41");
            if (regValueNxdn41 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn41", regDefault);
            }
            else
            {
                textBoxNxdnKey41.Text = (string)regValueNxdn41;
            }

            object regValueNxdn42 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn42");
            if (regValueNxdn42 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn42", regDefault);
            }
            else
            {
                textBoxNxdnKey42.Text = (string)regValueNxdn42;
            }

            object regValueNxdn43 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn43");
            if (regValueNxdn43 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn43", regDefault);
            }
            else
            {
                textBoxNxdnKey43.Text = (string)regValueNxdn43;
            }

            object regValueNxdn44 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn44");
            if (regValueNxdn44 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn44", regDefault);
            }
            else
            {
                textBoxNxdnKey44.Text = (string)regValueNxdn44;
            }

            object regValueNxdn45 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn45");
            if (regValueNxdn45 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn45", regDefault);
            }
            else
            {
                textBoxNxdnKey45.Text = (string)regValueNxdn45;
            }

            object regValueNxdn46 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn46");
            if (regValueNxdn46 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn46", regDefault);
            }
            else
            {
                textBoxNxdnKey46.Text = (string)regValueNxdn46;
            }

            object regValueNxdn47 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn47");
            if (regValueNxdn47 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn47", regDefault);
            }
            else
            {
                textBoxNxdnKey47.Text = (string)regValueNxdn47;
            }

            object regValueNxdn48 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn48");
            if (regValueNxdn48 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn48", regDefault);
            }
            else
            {
                textBoxNxdnKey48.Text = (string)regValueNxdn48;
            }

            object regValueNxdn49 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn49");
            if (regValueNxdn49 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn49", regDefault);
            }
            else
            {
                textBoxNxdnKey49.Text = (string)regValueNxdn49;
            }

            object regValueNxdn50 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn50");
            if (regValueNxdn50 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn50", regDefault);
            }
            else
            {
                textBoxNxdnKey50.Text = (string)regValueNxdn50;
            }

            object regValueNxdn51 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn51");
            if (regValueNxdn51 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn51", regDefault);
            }
            else
            {
                textBoxNxdnKey51.Text = (string)regValueNxdn51;
            }

            object regValueNxdn52 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn52");
            if (regValueNxdn52 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn52", regDefault);
            }
            else
            {
                textBoxNxdnKey52.Text = (string)regValueNxdn52;
            }

            object regValueNxdn53 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn53");
            if (regValueNxdn53 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn53", regDefault);
            }
            else
            {
                textBoxNxdnKey53.Text = (string)regValueNxdn53;
            }

            object regValueNxdn54 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn54");
            if (regValueNxdn54 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn54", regDefault);
            }
            else
            {
                textBoxNxdnKey54.Text = (string)regValueNxdn54;
            }

            object regValueNxdn55 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn55");
            if (regValueNxdn55 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn55", regDefault);
            }
            else
            {
                textBoxNxdnKey55.Text = (string)regValueNxdn55;
            }

            object regValueNxdn56 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn56");
            if (regValueNxdn56 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn56", regDefault);
            }
            else
            {
                textBoxNxdnKey56.Text = (string)regValueNxdn56;
            }

            object regValueNxdn57 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn57");
            if (regValueNxdn57 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn57", regDefault);
            }
            else
            {
                textBoxNxdnKey57.Text = (string)regValueNxdn57;
            }

            object regValueNxdn58 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn58");
            if (regValueNxdn58 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn58", regDefault);
            }
            else
            {
                textBoxNxdnKey58.Text = (string)regValueNxdn58;
            }

            object regValueNxdn59 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn59");
            if (regValueNxdn59 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn59", regDefault);
            }
            else
            {
                textBoxNxdnKey59.Text = (string)regValueNxdn59;
            }

            object regValueNxdn60 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn60");
            if (regValueNxdn60 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn60", regDefault);
            }
            else
            {
                textBoxNxdnKey60.Text = (string)regValueNxdn60;
            }

            object regValueNxdn61 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn61");
            if (regValueNxdn61 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn61", regDefault);
            }
            else
            {
                textBoxNxdnKey61.Text = (string)regValueNxdn61;
            }

            object regValueNxdn62 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn62");
            if (regValueNxdn62 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn62", regDefault);
            }
            else
            {
                textBoxNxdnKey62.Text = (string)regValueNxdn62;
            }

            // Slot 63 is the last one read, and regUpdNxdn writes the same sixty-four names.
            // Adding a slot therefore needs a new block here, a matching line in regUpdNxdn and a
            // text box with the matching number.
            object regValueNxdn63 = parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn63");
            if (regValueNxdn63 == null)
            {
                parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn63", regDefault);
            }
            else
            {
                // After this block regInit returns without writing anything back. NXDN text the
                // user edits reaches storage only when regUpdNxdn runs.
                textBoxNxdnKey63.Text = (string)regValueNxdn63;
            }
        }

        /// <summary>
        /// regUpdNxdn copies the current text of all sixty-four NXDN text boxes to storage in slot
        /// order, under the same value names regInit reads. Each text is stored exactly as the box
        /// holds it, with no validation or parsing. The P25 and DMR settings are not written by
        /// this method, so calling it leaves their stored values as they were.
        /// </summary>
        private void regUpdNxdn()
        {
            // Slot 0 is written first and slot 63 last, each by a separate call. If one write
            // throws, the write stops there and the higher slots keep their previously stored
            // text.
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn0", textBoxNxdnKey0.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn1", textBoxNxdnKey1.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn2", textBoxNxdnKey2.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn3", textBoxNxdnKey3.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn4", textBoxNxdnKey4.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn5", textBoxNxdnKey5.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn6", textBoxNxdnKey6.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn7", textBoxNxdnKey7.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn8", textBoxNxdnKey8.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn9", textBoxNxdnKey9.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn10", textBoxNxdnKey10.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn11", textBoxNxdnKey11.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn12", textBoxNxdnKey12.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn13", textBoxNxdnKey13.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn14", textBoxNxdnKey14.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn15", textBoxNxdnKey15.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn16", textBoxNxdnKey16.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn17", textBoxNxdnKey17.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn18", textBoxNxdnKey18.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn19", textBoxNxdnKey19.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn20", textBoxNxdnKey20.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn21", textBoxNxdnKey21.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn22", textBoxNxdnKey22.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn23", textBoxNxdnKey23.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn24", textBoxNxdnKey24.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn25", textBoxNxdnKey25.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn26", textBoxNxdnKey26.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn27", textBoxNxdnKey27.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn28", textBoxNxdnKey28.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn29", textBoxNxdnKey29.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn30", textBoxNxdnKey30.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn31", textBoxNxdnKey31.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn32", textBoxNxdnKey32.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn33", textBoxNxdnKey33.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn34", textBoxNxdnKey34.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn35", textBoxNxdnKey35.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn36", textBoxNxdnKey36.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn37", textBoxNxdnKey37.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn38", textBoxNxdnKey38.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn39", textBoxNxdnKey39.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn40", textBoxNxdnKey40.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn41", textBoxNxdnKey41.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn42", textBoxNxdnKey42.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn43", textBoxNxdnKey43.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn44", textBoxNxdnKey44.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn45", textBoxNxdnKey45.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn46", textBoxNxdnKey46.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn47", textBoxNxdnKey47.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn48", textBoxNxdnKey48.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn49", textBoxNxdnKey49.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn50", textBoxNxdnKey50.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn51", textBoxNxdnKey51.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn52", textBoxNxdnKey52.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn53", textBoxNxdnKey53.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn54", textBoxNxdnKey54.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn55", textBoxNxdnKey55.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn56", textBoxNxdnKey56.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn57", textBoxNxdnKey57.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn58", textBoxNxdnKey58.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn59", textBoxNxdnKey59.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn60", textBoxNxdnKey60.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn61", textBoxNxdnKey61.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn62", textBoxNxdnKey62.Text);
            parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "keynxdn63", textBoxNxdnKey63.Text);
        }

        /// <summary>
        /// resStore reports the result of a store only while storing is true. The flag is cleared
        /// at the end, so the first call after storing is set changes the title and starts the
        /// clear timer. Any later call returns at once until storing is set to true again. The res
        /// argument picks the title: true shows "DECRYPT (SUCCESS)", false shows "DECRYPT (ERROR)".
        /// </summary>
        public void resStore(Boolean res)
        {
            // The early return also keeps a call that arrives when no store is pending from
            // changing the title or re-enabling clrTimer.
            if (!storing)
                return;

            // Result
            if (res) this.Text = "DECRYPT (SUCCESS)";
            else this.Text = "DECRYPT (ERROR)";

            // Timer
            clrTimer.Enabled = true;

            // Clearing the flag after the timer starts means a second result for the same store
            // cannot replace the title before Elapsed restores it.
            storing = false;
        }

        // Clear TIMER
        private void clrTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            /* Disable Timer */
            clrTimer.Enabled = false;

            // The timer is disabled before the title is reset, so each enable from resStore yields
            // a single reset even if the timer is set to repeat. The title returns to the plain
            // "DECRYPT" that the success and error titles extend.
            this.Text = "DECRYPT";
        }
    }
}
