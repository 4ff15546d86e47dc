// Stand-in for an MS2109 capture chip on USB, since no such device can be attached here: a HidSharp
// device list holding one HID device, VID 0x534D PID 0x2109, whose stream answers the chip's
// feature reports (0xE5 read of 5 bytes, 0xE6 write of one) from an EEPROM kept in memory.
// Its Main plugs it into HID_datarw.Devices and starts the tool's window.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using HidSharp;

namespace TalsaTix
{
    public class Ms2109StandIn : DeviceList
    {
        // The EEPROM: a 24C64 unless another size is given, all 0xFF when new.
        public readonly byte[] Eeprom;
        private readonly Chip mChip;

        public Ms2109StandIn(int eepromSize = 8192)
        {
            Eeprom = new byte[eepromSize];
            for (int i = 0; i < Eeprom.Length; i++)
            {
                Eeprom[i] = 0xFF;
            }
            mChip = new Chip(this);
        }

        public override IEnumerable<Device> GetAllDevices()
        {
            return new Device[] { mChip };
        }

        public override bool AreDriversBeingInstalled
        {
            get { return false; }
        }

        [STAThread]
        static void Main()
        {
            HID_datarw.Devices = new Ms2109StandIn();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }

        private class Chip : HidDevice
        {
            public readonly Ms2109StandIn List;

            public Chip(Ms2109StandIn list)
            {
                List = list;
            }

            public override string DevicePath { get { return "ms2109-stand-in"; } }
            public override int VendorID { get { return 0x534D; } }
            public override int ProductID { get { return 0x2109; } }
            public override int ReleaseNumberBcd { get { return 0x0100; } }
            public override string GetFileSystemName() { return DevicePath; }
            public override int GetMaxFeatureReportLength() { return 9; }
            public override int GetMaxInputReportLength() { return 0; }
            public override int GetMaxOutputReportLength() { return 0; }

            protected override DeviceStream OpenDeviceDirectly(OpenConfiguration openConfig)
            {
                return new Stream(this);
            }
        }

        private class Stream : HidStream
        {
            private readonly byte[] mEeprom;
            private readonly byte[] mRequest = new byte[9];

            public Stream(Chip chip) : base(chip)
            {
                mEeprom = chip.List.Eeprom;
            }

            public override int ReadTimeout { get; set; }
            public override int WriteTimeout { get; set; }

            // Takes a command report. A write stores its byte at once; a read is answered by the
            // next GetFeature.
            public override void SetFeature(byte[] buffer, int offset, int count)
            {
                Array.Copy(buffer, offset, mRequest, 0, Math.Min(count, mRequest.Length));
                if (mRequest[1] == 0xE6)
                {
                    mEeprom[Address(0)] = mRequest[4];
                }
            }

            public override void GetFeature(byte[] buffer, int offset, int count)
            {
                Array.Copy(mRequest, 0, buffer, offset, Math.Min(count, mRequest.Length));
                if (mRequest[1] == 0xE5)
                {
                    for (int i = 0; i < 5 && 4 + i < count; i++)
                    {
                        buffer[offset + 4 + i] = mEeprom[Address(i)];
                    }
                }
            }

            // The address wraps at the EEPROM's size, as on a real 24Cxx.
            private int Address(int step)
            {
                return ((mRequest[2] << 8 | mRequest[3]) + step) % mEeprom.Length;
            }

            public override int Read(byte[] buffer, int offset, int count)
            {
                throw new NotSupportedException("the chip answers feature reports only");
            }

            public override void Write(byte[] buffer, int offset, int count)
            {
                throw new NotSupportedException("the chip answers feature reports only");
            }
        }
    }
}
