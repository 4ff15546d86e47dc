using System.Linq;
using System.Windows.Forms;
using HidSharp;
using Xunit;

namespace TalsaTix.Tests
{
    public class UsbTests
    {
        [Fact]
        public void DownloadWritesTheImageIntoTheEepromAndVerifiesIt()
        {
            using (Ui ui = new Ui())
            {
                ui.Open("code.hex", Ui.Hex(0xCC00, Ui.Code(20)));
                ui.Field<Button>("button31").PerformClick();
                // A second click while the image is written is not taken.
                ui.Download();
                Assert.Equal("烧录成功", ui.Status);
                byte[] image = ui.Image();
                // The chip must hold exactly the image at its start and stay 0xFF beyond it.
                Assert.Equal(image, ui.Chip.Eeprom.Take(image.Length));
                Assert.All(ui.Chip.Eeprom.Skip(image.Length), b => Assert.Equal(0xFF, b));
            }
        }

        [Fact]
        public void DownloadOfAnImageLongerThanTheEepromFailsItsVerification()
        {
            // The image is 48 + 256 + 4 = 308 bytes on a 256-byte EEPROM whose addresses wrap.
            // Image byte 256 lands on address 0 (256 % 256), so verification fails at 0000.
            using (Ui ui = new Ui(256))
            {
                ui.Open("code.hex", Ui.Hex(0xCC00, Ui.Code(256)));
                ui.Download();
                Assert.Equal("校验失败0000", ui.Status);
            }
        }

        [Fact]
        public void DownloadOfAnImageWithAnUnknownEepromTypeIsRefused()
        {
            using (Ui ui = new Ui())
            {
                byte[] bin = OpenTests.Bin();
                // With its first two bytes zeroed the image is refused with a message, and no
                // EEPROM byte changes.
                bin[0] = bin[1] = 0x00;
                ui.Open("image.bin", bin);
                ui.Download();
                Assert.Equal(new[] { "请先加载有效的Hex 或 Bin 文件" }, ui.Messages);
                Assert.All(ui.Chip.Eeprom, b => Assert.Equal(0xFF, b));
            }
        }

        [Fact]
        public void DownloadWithoutTheChipWritesNothing()
        {
            using (Ui ui = new Ui())
            {
                ui.Open("code.hex", Ui.Hex(0xCC00, Ui.Code(20)));
                // The chip unplugged: only this computer's own USB devices are listed.
                HID_datarw.Devices = DeviceList.Local;
                ui.Click("button31");
                Assert.Equal(new[] { "未连接设备" }, ui.Messages);
                Assert.All(ui.Chip.Eeprom, b => Assert.Equal(0xFF, b));
            }
        }

        [Fact]
        public void ReadAfterDownloadTakesTheHeaderIntoTheSettings()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("radioButton4");
                ui.Click("checkBox1");
                ui.Open("code.hex", Ui.Hex(0xCC00, Ui.Code(20)));
                ui.Download();
                Assert.Equal("烧录成功", ui.Status);
                byte[] image = ui.Image();

                // Reset comes first, so the states asserted below can only come from the header
                // that was read back.
                ui.Click("button4");
                // 48 bytes is the size of the info block.
                ui.Type("textBox_readlength", "48");
                ui.Click("button32");
                Assert.Empty(ui.Messages);
                Assert.Equal("读数据完成", ui.Status);
                Assert.True(ui.Checked("radioButton4") && ui.Checked("checkBox1"));
                Assert.Equal(image, ui.Image());
            }
        }

        [Fact]
        public void ReadOfABlankEepromFails()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("button32");
                Assert.Equal(new[] { "读操作失败" }, ui.Messages);
            }
        }
    }
}
