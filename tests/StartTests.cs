/*
 * Checks how the form finds the chip at start-up, through the connect button and on each VID or
 * PID edit, as shown by the status text and the panel colour.
 */
using System.Drawing;
using HidSharp;
using Xunit;

namespace TalsaTix.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartLooksUpTheChipAndAnUnknownVidDisconnects()
        {
            using (Ui ui = new Ui())
            {
                Assert.Equal("usb 已连接上!", ui.Status);
                Assert.Equal(Color.Green, ui.Panel);
                ui.Type("textBox60", "1234");
                Assert.Equal("usb 已断开,不要点击读写操作", ui.Status);
                Assert.Equal(Color.Red, ui.Panel);
            }
        }

        [Fact]
        public void ConnectAndTheStatusBoxesLookTheChipUpAgain()
        {
            // This computer's own USB devices: no MS2109 among them.
            using (Ui ui = new Ui(devices: DeviceList.Local))
            {
                Assert.Equal(Color.Red, ui.Panel);
                // Swapping the device list does nothing until connect looks the chip up again.
                HID_datarw.Devices = ui.Chip;
                ui.Click("button_connect");
                Assert.Equal("usb 已连接上!", ui.Status);
                Assert.Equal(Color.Green, ui.Panel);
                // An emptied box, as while retyping, changes nothing.
                ui.Type("textBox60", "");
                ui.Type("textBox61", "");
                Assert.Equal(Color.Green, ui.Panel);
                ui.Type("textBox60", "534D");
                ui.Type("textBox61", "0001");
                // The VID matches but PID 0001 does not, so the link drops; 2109 brings it back.
                Assert.Equal(Color.Red, ui.Panel);
                ui.Type("textBox61", "2109");
                Assert.Equal(Color.Green, ui.Panel);
            }
        }
    }
}
