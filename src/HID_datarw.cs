using System;
using System.Linq;
using HidSharp;

namespace TalsaTix
{
    // The USB HID link to the MS2109: 9-byte feature reports with report ID 0. A read sends
    // {0, 0xE5, addrHi, addrLo, 0, 0, 0, 0, type} and gets back the 5 EEPROM bytes from addr in
    // bytes 4..8; a write sends {0, 0xE6, addrHi, addrLo, data, 0, 0, 0, type}. type is 0 for an
    // EEPROM with 8-bit addresses (24C01..24C16) and 1 for 16-bit ones (24C32/64).
    public class HID_datarw
    {
        // Where devices are looked up: the USB devices of this computer, unless a stand-in is set.
        public static DeviceList Devices = DeviceList.Local;

        private readonly int mVid;
        private readonly int mPid;
        private HidDevice mDevice;
        private HidStream mStream;

        public HID_datarw(int vid, int pid)
        {
            mVid = vid;
            mPid = pid;
        }

        public bool FindAndOpenHID()
        {
            if (mStream != null)
            {
                mStream.Close();
                mStream = null;
            }
            mDevice = Devices.GetHidDevices(mVid, mPid).FirstOrDefault();
            return mDevice != null && mDevice.TryOpen(out mStream);
        }

        public bool checkHidExist()
        {
            return mStream != null && Devices.GetHidDevices(mVid, mPid).Any(d => d.DevicePath == mDevice.DevicePath);
        }

        public byte[] eeprom_read_n(ushort addr, int type)
        {
            byte[] report = { 0x00, 0xE5, (byte)(addr >> 8), (byte)addr, 0, 0, 0, 0, (byte)type };
            byte[] data = new byte[5];
            if (exchange(report, true))
            {
                Array.Copy(report, 4, data, 0, data.Length);
            }
            return data;
        }

        public void eeprom_write(ushort addr, byte data, int type)
        {
            exchange(new byte[] { 0x00, 0xE6, (byte)(addr >> 8), (byte)addr, data, 0, 0, 0, (byte)type }, false);
        }

        // A failed exchange (no device open, device gone) returns false instead of throwing, so a
        // read gives zeros and the caller's header check or verification reports it.
        private bool exchange(byte[] report, bool getAnswer)
        {
            if (mStream == null)
            {
                return false;
            }
            try
            {
                mStream.SetFeature(report);
                if (getAnswer)
                {
                    Array.Clear(report, 1, report.Length - 1);
                    mStream.GetFeature(report);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
