/*
 * Checks the info block at the front of the form's image, as read back through the hex data view.
 * Control edits must land on their bytes and keep the checksum after the block current. Reset must
 * restore the starting image, a saved config must reload its settings, and a saved bin must hold
 * the whole image.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TalsaTix.Tests
{
    public class InfoTests
    {
        [Fact]
        public void EditsSetTheirBytesAndTheInfoChecksumFollows()
        {
            using (Ui ui = new Ui())
            {
                // With no code loaded, the info checksum of bytes 2..47 sits right after the block.
                void InfoSumFollows()
                {
                    byte[] image = ui.Image();
                    int sum = image.Skip(2).Take(46).Sum(b => b);
                    // The sum of the 46 bytes from offset 2 is stored high byte first at offsets
                    // 48 and 49; a sum of 0x1234 gives 0x12 then 0x34, and the byte casts drop any
                    // carry above 16 bits.
                    Assert.Equal(new[] { (byte)(sum >> 8), (byte)sum }, image.Skip(48).Take(2));
                }
                // A check follows each edit, so a change that skips the checksum refresh fails at
                // that step.
                ui.Click("checkBox2");
                InfoSumFollows();
                ui.Click("checkBox18");
                InfoSumFollows();
                ui.Click("checkBox20");
                InfoSumFollows();
                ui.Click("radioButton4");
                ui.Type("textBox1", "ABCD");
                ui.Click("checkBox7");
                ui.Type("textBox3", "cam");
                InfoSumFollows();
                // An empty PID box stands for FFFF.
                ui.Type("textBox2", "");
                ui.Type("textBox_fwversion", "01020304");
                InfoSumFollows();
                byte[] header = ui.Image().Take(21).ToArray();
                // Traced from the edits: offsets 6 and 7 hold the typed ABCD, 8 and 9 the FFFF of
                // the empty PID box, 12 to 15 the typed version, and cam sits at 17 to 19.
                Assert.Equal(new byte[] { 0x96, 0x69, 0x00, 0x00, 0x04, 0x04, 0xAB, 0xCD, 0xFF, 0xFF, 0xFE, 0xFF, 1, 2, 3, 4, 4, (byte)'c', (byte)'a', (byte)'m', 0xFF }, header);
            }
        }

        [Fact]
        public void ResetConfigBringsTheDefaultsBack()
        {
            using (Ui ui = new Ui())
            {
                byte[] defaults = ui.Image();
                ui.Click("checkBox1");
                ui.Click("checkBox12");
                ui.Click("radioButton4");
                ui.Type("textBox2", "1234");
                ui.Click("checkBox8");
                ui.Click("checkBox20");
                ui.Click("button4");
                Assert.Equal(defaults, ui.Image());
                // The controls must be reset too, with radioButton3 selected and the clicked boxes
                // cleared.
                Assert.True(ui.Checked("radioButton3") && !ui.Checked("checkBox1") && !ui.Checked("checkBox8") && !ui.Checked("checkBox20"));
                Assert.Equal("FFFF", ui.Text("textBox2"));
            }
        }

        [Fact]
        public void LoadConfigBringsSavedSettingsBackWithTheLoadedCodesLength()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("checkBox1");
                ui.Click("radioButton4");
                ui.Type("textBox1", "ABCD");
                // Strings of 15 characters, the most the boxes take, come back too.
                ui.Click("checkBox7");
                ui.Type("textBox3", "ABCDEFGHIJKLMNO");
                ui.Click("checkBox8");
                ui.Type("textBox4", "PQRSTUVWXYZabcd");
                // Saved over a longer file, which it replaces whole.
                string path = Path.Combine(ui.Dir, "infoconfig.bin");
                File.WriteAllBytes(path, new byte[100]);
                ui.Click("button1", path);
                byte[] saved = File.ReadAllBytes(path);
                // Take(48) is compared with the whole file, so the save wrote exactly 48 bytes and
                // kept none of the 100 old ones.
                Assert.Equal(ui.Image().Take(48), saved);

                ui.Click("button4");
                ui.Type("textBox3", "x");
                ui.Type("textBox4", "y");
                // A 20-byte code is loaded before the config, and the config load must keep that
                // length.
                ui.Open("code.hex", Ui.Hex(0xCC00, Ui.Code(20)));
                ui.Click("button2", path);
                Assert.True(ui.Checked("radioButton4") && ui.Checked("checkBox1") && ui.Checked("checkBox7") && ui.Checked("checkBox8"));
                Assert.Equal("ABCD", ui.Text("textBox1"));
                Assert.Equal("ABCDEFGHIJKLMNO", ui.Text("textBox3"));
                Assert.Equal("PQRSTUVWXYZabcd", ui.Text("textBox4"));
                // Byte 3 is the only difference: it follows the loaded code's length, 20, not the
                // saved value.
                saved[3] = 20;
                Assert.Equal(saved, ui.Image().Take(48));
            }
        }

        [Fact]
        public void SaveBinWritesTheInfoBlockTheCodeAndTheChecksums()
        {
            using (Ui ui = new Ui())
            {
                ui.Open("code.hex", Ui.Hex(0xCC00, Ui.Code(20)));
                // A byte edited in the data view, saved over a longer file.
                RichTextBox view = ui.Field<RichTextBox>("richTextBox_eedata");
                view.Text = view.Text.Replace("01  02", "77  02");
                string path = Path.Combine(ui.Dir, "eecode.bin");
                File.WriteAllBytes(path, new byte[100]);
                ui.Click("button33", path);
                byte[] bin = File.ReadAllBytes(path);
                // That makes 72 bytes: the 48-byte info block, the 20 code bytes and 4 more, with
                // nothing left of the old 100-byte file.
                Assert.Equal(48 + 20 + 4, bin.Length);
                Assert.Equal(0x77, bin[48]);
                Assert.Equal(ui.Image(), bin);
            }
        }
    }
}
