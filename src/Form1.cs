/*
 * Builds and programs an EEPROM image for a USB HID device, kept in the 64 KB buffer szBin: a
 * 48-byte info block at 0xCBD0, patch code from 0xCC00, then a 16-bit info checksum and a 16-bit
 * code checksum. Opening a hex or bin file fills the code region. Each settings control updates a
 * member field and calls updateInfoCodeRegion, which rebuilds the info block, recomputes both
 * checksums and redraws the hex view through code_show. Before a download or save, text_to_charary
 * parses that view back into szBin, so the bytes written are the bytes shown. backgroundWorker1
 * writes over hidRW and reads back for verification, and reading the device decodes the info block
 * back into the fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TalsaTix
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();

            // The HID helper is bound to one VID/PID pair; textBox60 and textBox61 replace it when
            // the user types a different pair.
            hidRW = new HID_datarw(DEVICE_VID, DEVICE_PID);

            // The boxes show the pair actually used, overwriting the texts set in the designer.
            textBox60.Text = string.Format("{0:X4}", DEVICE_VID);
            textBox61.Text = string.Format("{0:X4}", DEVICE_PID);
            updateConnectedStatus();


            // A version of FF FF FF FF is what an erased block holds, and updateInfoCodeRegion
            // copies it into info bytes 12 to 15.
            mFw_version[0] = 0xFF;
            mFw_version[1] = 0xFF;
            mFw_version[2] = 0xFF;
            mFw_version[3] = 0xFF;
            // 0xFF fills the whole buffer, so any byte that no file or setting writes stays at the
            // erased value.
            for (int i = 0; i < szBin.Length; i++)
            {
                szBin[i] = 0xFF;
            }
            szBin[mTotalStartAddr + 2] = 0x00;
            szBin[mTotalStartAddr + 3] = 0x00;
            szBin[mTotalStartAddr + 4] = 0x00;
            szBin[mTotalStartAddr + 5] = 0x00;
            // Controls are set from the fields first; the info block is then built from those
            // fields and shown.
            updateInfoUI();
            updateInfoCodeRegion();
        }

        /// <summary>
        /// Called at startup, from the connect button, after a VID/PID change and from WndProc on
        /// every WM_DEVICECHANGE. The status label and the small panel turn green or red depending
        /// on whether FindAndOpenHID succeeds, and Refresh repaints at once.
        /// </summary>
        private void updateConnectedStatus()
        {
            if (hidRW.FindAndOpenHID())
            {
                toolStripStatusLabel1.Text = "usb 已连接上!";
                toolStripStatusLabel1.ForeColor = Color.Green;
                panel1.BackColor = Color.Green;
                this.Refresh();
            }
            else
            {
                toolStripStatusLabel1.Text = "usb 已断开,不要点击读写操作";
                toolStripStatusLabel1.ForeColor = Color.Red;
                panel1.BackColor = Color.Red;
                this.Refresh();
            }
        }

        private void button_open_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFileDialog = new OpenFileDialog();
            OpenFileDialog.Filter = "代码文件（*.hex,*.bin）|*.hex;*.bin";
            if (OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Every load starts from an erased buffer, so bytes left over from an earlier file
                // can never enter the new image.
                for (int i = 0; i < szBin.Length; i++)
                {
                    szBin[i] = 0xFF;
                }
                // 0x10000 lies above every 16-bit offset, so the first data record always lowers
                // it.
                mFileStartAddr = 0x10000;
                mstFilePath = OpenFileDialog.FileName;
                // The last four characters choose the parser. ".hex" is compared
                // case-insensitively, and any other extension takes the bin path.
                mstFileType = mstFilePath.Substring(mstFilePath.Length - 4, 4);
                // This path is a file 
                StreamReader sr = new StreamReader(mstFilePath);
                string myString = string.Empty;
                int LEN = 0, OFFSET = 0, sum_add = 0, end_addr = 0;
                if (mstFileType.ToLower() == ".hex")
                {
                    while (true)
                    {
                        myString = sr.ReadLine();
                        if (myString == null)
                            break;
                        if (myString.Substring(0, 1) == ":")
                        {
                            // The end-of-file record has zero length, address 0000 and type 01,
                            // and reading stops there.
                            if (myString.Substring(1, 8) == "00000001")
                            {
                                break;
                            }
                            else if (myString.Substring(7, 2) == "00")
                            {
                                // Only type 00 data records reach this point. LEN comes from
                                // characters 1-2, OFFSET from 3-6, and the data bytes begin at
                                // character 9, two hex digits each. Example: ":03CC0000112233.."
                                // stores 11 22 33 at CC00 to CC02.
                                LEN = Int32.Parse(myString.Substring(1, 2), System.Globalization.NumberStyles.HexNumber);
                                OFFSET = Int32.Parse(myString.Substring(3, 4), System.Globalization.NumberStyles.HexNumber);
                                for (int i = 0; i < LEN; i++)
                                {
                                    szBin[OFFSET + i] = (byte)(Int32.Parse(myString.Substring(2 * i + 9, 2), System.Globalization.NumberStyles.HexNumber));
                                }
                                // end_addr ends up one past the highest byte written. In the
                                // example above it is 0xCC03.
                                sum_add = LEN + OFFSET;
                                if (sum_add > end_addr)
                                {
                                    end_addr = sum_add;
                                }
                                // The lowest offset seen tells whether the hex file also carried
                                // bytes of the info block below 0xCC00.
                                if (OFFSET < mFileStartAddr)
                                {
                                    mFileStartAddr = OFFSET;
                                }
                            }
                        }
                    }
                    sr.Close();
                }
                else //bin
                {
                    // A bin file begins with the info block, so its start is 0xCBD0. Because that
                    // is below 0xCC00, its info bytes are decoded further down.
                    mFileStartAddr = mTotalStartAddr;
                    FileStream fs = new FileStream(mstFilePath, FileMode.Open, FileAccess.Read);//可以是其他重载方法 
                    BinaryReader br = new BinaryReader(fs);
                    FileInfo fi = new FileInfo(mstFilePath);
                    int dataLength = (int)fi.Length;
                    sr.Close();
                    byte[] objdata = br.ReadBytes(dataLength);
                    // The code length is big-endian in bytes 2-3, where updateInfoCodeRegion also
                    // writes it. Example: bytes 01 00 give 256, so 304 bytes are copied and
                    // end_addr is 0xCBD0 + 256 + 48 = 0xCD00. Checksum bytes from the file are not
                    // copied; they are recomputed below.
                    int codelength = ((objdata[2] & 0xFF) << 8) | objdata[3];
                    end_addr = mTotalStartAddr + codelength + INFO_LENGTH;
                    Array.Copy(objdata, 0, szBin, mTotalStartAddr, codelength + INFO_LENGTH);

                    fs.Close();
                    br.Close();
                }
                richTextBox_eeaddr.Clear();
                richTextBox_eedata.Clear();

                // Code must end between 0xCC00 and 0xDFFF. Otherwise the method returns with an
                // empty hex view and with the length and checksums unchanged. An empty view later
                // makes the download refuse to start.
                if ((end_addr < mCodeStartAddr) | (end_addr > 0xDFFF))
                {
                    MessageBox.Show("不是有效的patch code\n有效patch code地址范围为0xCC00~0xDFFF");
                    return;
                }
                // Example: data from CC00 up to CC3F gives end_addr 0xCC40, so the code length is
                // 0x40 = 64.
                mCodeLength = (ushort)(end_addr - mCodeStartAddr);
                mCheckSum = 0;
                // The code checksum is a plain byte sum truncated to 16 bits. Bytes 10 20 30 give
                // 0x0060.
                for (ushort i = 0; i < mCodeLength; i++)
                {
                    mCheckSum = (ushort)(mCheckSum + szBin[mCodeStartAddr + i]);
                }
                // The length goes into info bytes 2-3 before the info sum, so the info checksum
                // covers it.
                szBin[mTotalStartAddr + 2] = (byte)(mCodeLength / 256);
                szBin[mTotalStartAddr + 3] = (byte)(mCodeLength % 256);
                mCodeCheckSum = mCheckSum;
                mInfoCheckSum = 0;
                // The info sum runs over offsets 2 to 47. Both header bytes are left out.
                for (ushort i = (mTotalStartAddr + 2); i < (mTotalStartAddr + INFO_LENGTH); i++)
                {
                    mInfoCheckSum = (ushort)(mInfoCheckSum + szBin[i]);
                }
                // Both checksums follow the code directly, big-endian, info first. With 64 code
                // bytes the info sum goes at CC40-CC41 and the code sum at CC42-CC43.
                szBin[mCodeStartAddr + mCodeLength + mInfoCRCLength - 2] = (byte)(mInfoCheckSum / 256);
                szBin[mCodeStartAddr + mCodeLength + mInfoCRCLength - 1] = (byte)(mInfoCheckSum % 256);
                szBin[mCodeStartAddr + mCodeLength + mInfoCRCLength + mCodeCRCLength - 2] = (byte)(mCodeCheckSum / 256);
                szBin[mCodeStartAddr + mCodeLength + mInfoCRCLength + mCodeCRCLength - 1] = (byte)(mCodeCheckSum % 256);
                // Info settings are taken from the file only when its data began below the code
                // start. That is always true for bin files, and for hex files only when they
                // include info bytes. Otherwise the current settings are kept and applied by
                // updateInfoCodeRegion.
                if (mFileStartAddr < mCodeStartAddr)  //bin
                {
                    updateInfoParametersWithSZBin();
                }
                updateInfoUI();
                updateInfoCodeRegion();
                toolStripStatusLabel1.Text = "open file success";
            }
        }

        private void code_show()
        {
            StringBuilder sb = new StringBuilder(4096);
            StringBuilder sb2 = new StringBuilder(16384);
            // The view spans info, code and the four checksum bytes. With 64 code bytes that is
            // 0xCBD0 to 0xCC43, 116 bytes in eight rows. 0xCBD0 is a multiple of 16, so rows align
            // with i % 16.
            for (ushort i = mTotalStartAddr; i < mCodeLength + mCodeStartAddr + mCRCLength; i++)
            {
                if (i % 16 == 0)
                {
                    if (i != mTotalStartAddr)
                    {
                        sb.Append("\n");
                        sb2.Append("\n");
                    }
                    // Each address row has two columns: the offset inside the image, which is the
                    // EEPROM address, and the buffer address. The row at 0xCC00 reads "0030:
                    // CC00:".
                    sb.Append(string.Format("{0:X4}", i - mTotalStartAddr) + ":  ");
                    sb.Append(string.Format("{0:X4}", i) + ":  ");
                }
                sb2.Append(string.Format("{0:X2}", szBin[i]) + "  ");
            }
            richTextBox_eeaddr.Text = sb.ToString();
            richTextBox_eedata.Text = sb2.ToString();
        }

        private void text_to_charary()
        {
            string hex;
            hex = richTextBox_eedata.Text;

            // Once spaces and newlines are removed, the text is a flat run of hex pairs. The
            // length is the number of pairs, and any odd trailing digit is dropped.
            hex = hex.Replace(" ", "");
            hex = hex.Replace("\n", "");
            mEEDataLength = (ushort)(hex.Length / 2);
            for (int i = 0; i < (mEEDataLength); i++)
            {
                szBin[mTotalStartAddr + i] = (byte)(Int32.Parse(hex.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber));
            }
        }

        private void button31_Click(object sender, EventArgs e)
        {
            if (hidRW.checkHidExist() == false)
            {
                MessageBox.Show("未连接设备");
                return;
            }
            short delay;

            // The delay box is read as hex, so "10" means 16 ms between bytes.
            delay = Int16.Parse(textBox_eedelay.Text, System.Globalization.NumberStyles.HexNumber);
            text_to_charary();
            // A length of zero means the data view is empty, and an unknown memory-type marker leaves
            // no way to address the EEPROM. In either case nothing is handed to the background writer.
            if (mEEDataLength == 0 || mEEPromType == DataType.EEPROM_TYPE.INVALID)
            {
                MessageBox.Show("请先加载有效的Hex 或 Bin 文件");
                return;
            }

            // The page stays disabled while the worker writes and verifies, so that no click or edit
            // starts it again or changes the image under it.
            tabPagePatch.Enabled = false;
            backgroundWorker1.RunWorkerAsync(delay);
        }

        private void checkBox_patch_flag_Click(object sender, EventArgs e)
        {
            // One handler serves all sixteen flag boxes and rereads every box, so it does not
            // matter which one was clicked. The high-byte boxes map to bits by their Index field,
            // not by their order on screen.
            mForCommon = checkBox1.Checked;
            mForUSBCmd = checkBox9.Checked;
            mForUSBInt = checkBox2.Checked;
            mForTimerInt = checkBox3.Checked;
            mForVsyncInt = checkBox4.Checked;
            mForUartInt = checkBox5.Checked;
            mReserved1 = checkBox10.Checked;
            mReserved2 = checkBox11.Checked;
            mForIndex0 = checkBox19.Checked;
            mForIndex1 = checkBox14.Checked;
            mForIndex2 = checkBox18.Checked;
            mForIndex3 = checkBox17.Checked;
            mForIndex4 = checkBox16.Checked;
            mForIndex5 = checkBox15.Checked;
            mForIndex6 = checkBox13.Checked;
            mForIndex7 = checkBox12.Checked;
            updateInfoCodeRegion();
        }

        private void eepromtype_Click(object sender, EventArgs e)
        {
            // If neither radio button is checked, the type is left as it was.
            if (radioButton3.Checked == true)
            {
                mEEPromType = DataType.EEPROM_TYPE.EEPROM_8BIT;
            }
            else if (radioButton4.Checked == true)
            {
                mEEPromType = DataType.EEPROM_TYPE.EEPROM_16BIT;
            }
            updateInfoCodeRegion();
        }

        private void textBox1_KeyUp(object sender, KeyEventArgs e)
        {
            // Empty text means 0xFFFF, the erased value. Any other text must be hex, or
            // ushort.Parse throws.
            if (textBox1.Text != "")
            {
                mUSBVID = ushort.Parse(textBox1.Text, System.Globalization.NumberStyles.HexNumber);
            }
            else
            {
                mUSBVID = 0xFFFF;
            }
            updateInfoCodeRegion();
        }

        private void textBox2_KeyUp(object sender, KeyEventArgs e)
        {
            if (textBox2.Text != "")
            {
                mUSBPID = ushort.Parse(textBox2.Text, System.Globalization.NumberStyles.HexNumber);
            }
            else
            {
                mUSBPID = 0xFFFF;
            }
            updateInfoCodeRegion();
        }

        private void checkBox7_Click(object sender, EventArgs e)
        {
            // The string is stored in the info block only while the box is checked. Its text is
            // still kept, so checking the box later uses the latest text.
            mVideoString = checkBox7.Checked;
            mstrVideoString = textBox3.Text;
            updateInfoCodeRegion();
        }

        private void checkBox8_Click(object sender, EventArgs e)
        {
            mAudioString = checkBox8.Checked;
            mstrAudioString = textBox4.Text;
            updateInfoCodeRegion();
        }

        private void textBox3_KeyUp(object sender, KeyEventArgs e)
        {
            // The text is saved even while the string is disabled. updateInfoCodeRegion writes it
            // only when mVideoString is set.
            mstrVideoString = textBox3.Text;
            updateInfoCodeRegion();
        }

        private void textBox4_KeyUp(object sender, KeyEventArgs e)
        {
            mstrAudioString = textBox4.Text;
            updateInfoCodeRegion();
        }        

        private void checkBox20_Click(object sender, EventArgs e)
        {
            mCapture = checkBox20.Checked;
            updateInfoCodeRegion();
        }

        /// <summary>
        /// Copies the fields into the controls. It is run after fields change in code (load, read,
        /// reset) so that the screen and the block built next agree.
        /// </summary>
        private void updateInfoUI()
        {
            textBox_fwversion.Text = string.Format("{0:X2}", mFw_version[0]) + string.Format("{0:X2}", mFw_version[1])
                + string.Format("{0:X2}", mFw_version[2]) + string.Format("{0:X2}", mFw_version[3]);

            if (mEEPromType == DataType.EEPROM_TYPE.EEPROM_8BIT)
            {
                radioButton3.Checked = true;
            }
            else if (mEEPromType == DataType.EEPROM_TYPE.EEPROM_16BIT)
            {
                radioButton4.Checked = true;
            }
            else
            {
                // INVALID, from an unrecognised header, leaves both radio buttons unchecked. The
                // download then refuses to start.
                radioButton3.Checked = false;
                radioButton4.Checked = false;
            }
            textBox_codelength.Text = mCodeLength.ToString();
            textBox_Checksum.Text = string.Format("{0:X4}", mCheckSum);
            checkBox1.Checked = mForCommon;
            checkBox9.Checked = mForUSBCmd;
            checkBox2.Checked = mForUSBInt;
            checkBox3.Checked = mForTimerInt;
            checkBox4.Checked = mForVsyncInt;
            checkBox5.Checked = mForUartInt;
            checkBox10.Checked = mReserved1;
            checkBox11.Checked = mReserved2;
            checkBox19.Checked = mForIndex0;
            checkBox14.Checked = mForIndex1;
            checkBox18.Checked = mForIndex2;
            checkBox17.Checked = mForIndex3;
            checkBox16.Checked = mForIndex4;
            checkBox15.Checked = mForIndex5;
            checkBox13.Checked = mForIndex6;
            checkBox12.Checked = mForIndex7;
            textBox1.Text = string.Format("{0:X4}", mUSBVID);
            textBox2.Text = string.Format("{0:X4}", mUSBPID);
            // A disabled string leaves its text box as it is, so the text is not lost.
            if (mVideoString)
            {
                checkBox7.Checked = true;
                textBox3.Text = mstrVideoString;
            }
            else
            {
                checkBox7.Checked = false;
            }
            if (mAudioString)
            {
                checkBox8.Checked = true;
                textBox4.Text = mstrAudioString;
            }
            else
            {
                checkBox8.Checked = false;
            }
            checkBox20.Checked = mCapture;
        }

        private void updateInfoCodeRegion()
        {
            // The block starts as 0xFF, so byte 11 and the unused tails of both string fields stay
            // erased.
            byte[] szInfo = new byte[INFO_LENGTH];
            for (int i = 0; i < szInfo.Length; i++)
            {
                szInfo[i] = 0xFF;
            }
            // The two header bytes tell the device the address width: A5 5A for 8-bit addressing,
            // 96 69 for 16-bit.
            if (mEEPromType == DataType.EEPROM_TYPE.EEPROM_8BIT)
            {
                szInfo[0] = 0xA5;
                szInfo[1] = 0x5A;
            }
            else if (mEEPromType == DataType.EEPROM_TYPE.EEPROM_16BIT)
            {
                szInfo[0] = 0x96;
                szInfo[1] = 0x69;
            }
            else
            {
                szInfo[0] = 0xFF;
                szInfo[1] = 0xFF;
            }
            szInfo[2] = (byte)(mCodeLength / 256);
            szInfo[3] = (byte)(mCodeLength % 256);
            // The flag bytes start at zero and each true field ORs in its bit. Common plus timer
            // gives 0x01 | 0x08 = 0x09.
            szInfo[4] = 0x00;
            if (mForCommon) { szInfo[4] |= 0x01; } else { szInfo[4] &= 0xFE; }
            if (mForUSBCmd) { szInfo[4] |= 0x02; } else { szInfo[4] &= 0xFD; }
            if (mForUSBInt) { szInfo[4] |= 0x04; } else { szInfo[4] &= 0xFB; }
            if (mForTimerInt) { szInfo[4] |= 0x08; } else { szInfo[4] &= 0xF7; }
            if (mForVsyncInt) { szInfo[4] |= 0x10; } else { szInfo[4] &= 0xEF; }
            if (mForUartInt) { szInfo[4] |= 0x20; } else { szInfo[4] &= 0xDF; }
            if (mReserved1) { szInfo[4] |= 0x40; } else { szInfo[4] &= 0xBF; }
            if (mReserved2) { szInfo[4] |= 0x80; } else { szInfo[4] &= 0x7F; }
            szInfo[5] = 0x00;
            if (mForIndex0) { szInfo[5] |= 0x01; } else { szInfo[5] &= 0xFE; }
            if (mForIndex1) { szInfo[5] |= 0x02; } else { szInfo[5] &= 0xFD; }
            if (mForIndex2) { szInfo[5] |= 0x04; } else { szInfo[5] &= 0xFB; }
            if (mForIndex3) { szInfo[5] |= 0x08; } else { szInfo[5] &= 0xF7; }
            if (mForIndex4) { szInfo[5] |= 0x10; } else { szInfo[5] &= 0xEF; }
            if (mForIndex5) { szInfo[5] |= 0x20; } else { szInfo[5] &= 0xDF; }
            if (mForIndex6) { szInfo[5] |= 0x40; } else { szInfo[5] &= 0xBF; }
            if (mForIndex7) { szInfo[5] |= 0x80; } else { szInfo[5] &= 0x7F; }
            // VID and PID are stored big-endian in bytes 6-9.
            szInfo[6] = (byte)(mUSBVID >> 8);
            szInfo[7] = (byte)(mUSBVID);
            szInfo[8] = (byte)(mUSBPID >> 8);
            szInfo[9] = (byte)(mUSBPID);
            if (mVideoString)
            {
                // A string field is a length byte equal to characters + 1, followed by the
                // characters. "usb video" gives 0x0A at 16 and nine bytes at 17-25. The
                // 15-character text box limit keeps it inside bytes 17-31, or 33-47 for audio.
                // Convert.ToByte throws on a character above code 255.
                szInfo[16] = (byte)(mstrVideoString.Length + 1);
                for (int i = 0; i < mstrVideoString.Length; i++)
                {
                    szInfo[17 + i] = System.Convert.ToByte(mstrVideoString.ToCharArray()[i]);
                }
            }
            else
            {
                szInfo[16] = 0xFF;
            }
            if (mAudioString)
            {
                szInfo[32] = (byte)(mstrAudioString.Length + 1);
                for (int i = 0; i < mstrAudioString.Length; i++)
                {
                    szInfo[33 + i] = System.Convert.ToByte(mstrAudioString.ToCharArray()[i]);
                }
            }
            else
            {
                szInfo[32] = 0xFF;
            }
            // The capture bit is inverted. Byte 10 starts as 0xFF, so enabling capture gives 0xFE
            // and disabling gives 0xFF.
            if (mCapture)
            {
                szInfo[10] &= 0xFE;
            }
            else
            {
                szInfo[10] |= 0x01;
            }
            szInfo[12] = mFw_version[0];
            szInfo[13] = mFw_version[1];
            szInfo[14] = mFw_version[2];
            szInfo[15] = mFw_version[3];
            // The block overwrites szBin at 0xCBD0, so this rebuild replaces whatever a file,
            // config or read put there.
            Array.Copy(szInfo, 0, szBin, mTotalStartAddr, INFO_LENGTH);
            // The code sum from loading is reused, since info edits never touch code bytes. Only
            // the info sum is recomputed.
            mCodeCheckSum = mCheckSum;
            mInfoCheckSum = 0;
            for (ushort i = (mTotalStartAddr + 2); i < (mTotalStartAddr + INFO_LENGTH); i++)
            {
                mInfoCheckSum = (ushort)(mInfoCheckSum + szBin[i]);
            }
            // These are the same checksum positions button_open uses, derived from the current
            // mCodeLength.
            szBin[mCodeStartAddr + mCodeLength + mInfoCRCLength - 2] = (byte)(mInfoCheckSum / 256);
            szBin[mCodeStartAddr + mCodeLength + mInfoCRCLength - 1] = (byte)(mInfoCheckSum % 256);
            szBin[mCodeStartAddr + mCodeLength + mInfoCRCLength + mCodeCRCLength - 2] = (byte)(mCodeCheckSum / 256);
            szBin[mCodeStartAddr + mCodeLength + mInfoCRCLength + mCodeCRCLength - 1] = (byte)(mCodeCheckSum % 256);
            code_show();
        }

        /// <summary>
        /// Reverses updateInfoCodeRegion: it decodes the 48 bytes at 0xCBD0 back into the fields.
        /// Callers then run updateInfoUI to show them.
        /// </summary>
        private void updateInfoParametersWithSZBin()
        {
            byte[] sInfo = new byte[INFO_LENGTH];
            Array.Copy(szBin, mTotalStartAddr, sInfo, 0, sInfo.Length);
            // Bytes 0-1 are combined big-endian and compared with the two known headers. Anything
            // else gives INVALID.
            if (((sInfo[0] << 8) | sInfo[1]) == mEE8Header)
            {
                mEEPromType = DataType.EEPROM_TYPE.EEPROM_8BIT;
            }
            else if (((sInfo[0] << 8) | sInfo[1]) == mEE16Header)
            {
                mEEPromType = DataType.EEPROM_TYPE.EEPROM_16BIT;
            }
            else
            {
                mEEPromType = DataType.EEPROM_TYPE.INVALID;
            }
            // Each bit of bytes 4 and 5 sets one field, in the same order the encoder uses.
            if ((sInfo[4] & 0x01) == 0x01) { mForCommon = true; } else { mForCommon = false; }
            if ((sInfo[4] & 0x02) == 0x02) { mForUSBCmd = true; } else { mForUSBCmd = false; }
            if ((sInfo[4] & 0x04) == 0x04) { mForUSBInt = true; } else { mForUSBInt = false; }
            if ((sInfo[4] & 0x08) == 0x08) { mForTimerInt = true; } else { mForTimerInt = false; }
            if ((sInfo[4] & 0x10) == 0x10) { mForVsyncInt = true; } else { mForVsyncInt = false; }
            if ((sInfo[4] & 0x20) == 0x20) { mForUartInt = true; } else { mForUartInt = false; }
            if ((sInfo[4] & 0x40) == 0x40) { mReserved1 = true; } else { mReserved1 = false; }
            if ((sInfo[4] & 0x80) == 0x80) { mReserved2 = true; } else { mReserved2 = false; }
            if ((sInfo[5] & 0x01) == 0x01) { mForIndex0 = true; } else { mForIndex0 = false; }
            if ((sInfo[5] & 0x02) == 0x02) { mForIndex1 = true; } else { mForIndex1 = false; }
            if ((sInfo[5] & 0x04) == 0x04) { mForIndex2 = true; } else { mForIndex2 = false; }
            if ((sInfo[5] & 0x08) == 0x08) { mForIndex3 = true; } else { mForIndex3 = false; }
            if ((sInfo[5] & 0x10) == 0x10) { mForIndex4 = true; } else { mForIndex4 = false; }
            if ((sInfo[5] & 0x20) == 0x20) { mForIndex5 = true; } else { mForIndex5 = false; }
            if ((sInfo[5] & 0x40) == 0x40) { mForIndex6 = true; } else { mForIndex6 = false; }
            if ((sInfo[5] & 0x80) == 0x80) { mForIndex7 = true; } else { mForIndex7 = false; }
            mUSBVID = (ushort)((sInfo[6] << 8) | (sInfo[7]));
            mUSBPID = (ushort)((sInfo[8] << 8) | (sInfo[9]));
            // A length byte of 0xFF means the string is absent.
            if (sInfo[16] == 0xFF)
            {
                mVideoString = false;
            }
            else
            {
                mVideoString = true;
                // The stored string is only restored when the length byte is 16 or below, which means
                // at most 15 characters. A larger value still marks the string as enabled but
                // keeps the previous text.
                if (sInfo[16] <= 16)
                {
                    char[] ch1 = new char[sInfo[16] - 1];
                    for (int i = 0; i < (sInfo[16] - 1); i++)
                    {
                        ch1[i] = Convert.ToChar(sInfo[17 + i]);
                    }
                    mstrVideoString = new string(ch1);
                }
            }
            if (sInfo[32] == 0xFF)
            {
                mAudioString = false;
            }
            else
            {
                mAudioString = true;
                if (sInfo[32] <= 16)
                {
                    char[] ch1 = new char[sInfo[32] - 1];
                    for (int i = 0; i < (sInfo[32] - 1); i++)
                    {
                        ch1[i] = Convert.ToChar(sInfo[33 + i]);
                    }
                    mstrAudioString = new string(ch1);
                }
            }
            // A set bit 0 in byte 10 means capture is off, matching the inverted encoding.
            if ((sInfo[10] & 0x01) == 0x01) { mCapture = false; } else { mCapture = true; }
            mFw_version[0] = sInfo[12];
            mFw_version[1] = sInfo[13];
            mFw_version[2] = sInfo[14];
            mFw_version[3] = sInfo[15];
        }

        private void button1_Click(object sender, EventArgs e)//save config
        {
            SaveFileDialog SaveFileDialog1 = new SaveFileDialog();
            SaveFileDialog1.Filter = "Bin文件（*.bin）|*.bin";
            SaveFileDialog1.FileName = "infoconfig";
            if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                FileStream fs;
                BinaryWriter bw;
                // The view is parsed first, so the saved block is the one on screen.
                text_to_charary();
                byte[] objdata;
                objdata = new byte[INFO_LENGTH];
                // Only the 48 info bytes are saved: no code and no checksums.
                for (ushort i = mTotalStartAddr; i < (mTotalStartAddr + INFO_LENGTH); i++)
                {
                    objdata[i - mTotalStartAddr] = szBin[i];
                }
                fs = new FileStream(SaveFileDialog1.FileName, FileMode.Create, FileAccess.ReadWrite);
                bw = new BinaryWriter(fs);
                bw.Write(objdata);
                fs.Close();
                bw.Close();
                toolStripStatusLabel1.Text = "信息配置文件保存成功";
            }
        }

        private void button2_Click(object sender, EventArgs e)//load config
        {
            OpenFileDialog OpenFileDialog = new OpenFileDialog();
            OpenFileDialog.Filter = "信息配置文件（*.bin）|*.bin";
            byte[] objdata;
            objdata = new byte[INFO_LENGTH];
            if (OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                FileStream fs;
                BinaryReader br;
                for (int i = 0; i < objdata.Length; i++)
                {
                    objdata[i] = 0xFF;
                }
                fs = new FileStream(OpenFileDialog.FileName, FileMode.Open, FileAccess.Read);
                br = new BinaryReader(fs);
                // Only the first 48 bytes of the file are used.
                Array.Copy(br.ReadBytes(INFO_LENGTH), objdata, INFO_LENGTH);
                fs.Close();
                br.Close();
                Array.Copy(objdata, 0, szBin, mTotalStartAddr, INFO_LENGTH);
                // The loaded block's length bytes are replaced with the current code length, so
                // the loaded settings cannot move the checksum positions away from the code in the
                // buffer.
                szBin[mTotalStartAddr + 2] = (byte)(mCodeLength / 256);
                szBin[mTotalStartAddr + 3] = (byte)(mCodeLength % 256);
                updateInfoParametersWithSZBin();
                updateInfoUI();
                updateInfoCodeRegion();
                toolStripStatusLabel1.Text = "open file success";
            }
        }

        /// <summary>
        /// Sets every info setting back to its initial value. The firmware version, code, code
        /// length and code checksum are left as they are.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            mForCommon = false;
            mForUSBCmd = false;
            mForUSBInt = false;
            mForTimerInt = false;
            mForVsyncInt = false;
            mForUartInt = false;
            mReserved1 = false;
            mReserved2 = false;
            mForIndex0 = false;
            mForIndex1 = false;
            mForIndex2 = false;
            mForIndex3 = false;
            mForIndex4 = false;
            mForIndex5 = false;
            mForIndex6 = false;
            mForIndex7 = false;
            mEEPromType = DataType.EEPROM_TYPE.EEPROM_8BIT;
            mUSBVID = 0xFFFF;
            mUSBPID = 0xFFFF;
            mVideoString = false;
            mstrVideoString = "usb video";
            mAudioString = false;
            mstrAudioString = "usb audio";
            mCapture = false;
            updateInfoUI();
            updateInfoCodeRegion();
        }

        private void textBox60_KeyUp(object sender, KeyEventArgs e)
        {
            ushort vid, pid;
            // An empty box, as while retyping, is skipped. Otherwise both boxes must hold valid hex
            // up to FFFF, since Convert.ToUInt16 throws on non-hex text. The HID handle is only
            // rebuilt when the pair actually changes.
            if (textBox60.Text == "" || textBox61.Text == "")
            {
                return;
            }
            vid = System.Convert.ToUInt16(textBox60.Text, 16);
            pid = System.Convert.ToUInt16(textBox61.Text, 16);
            if (vid != DEVICE_VID || pid != DEVICE_PID)
            {
                DEVICE_VID = vid;
                DEVICE_PID = pid;
                if (hidRW != null)
                {
                    hidRW = null;
                }
                hidRW = new HID_datarw(DEVICE_VID, DEVICE_PID);                
                updateConnectedStatus();            
            }
        }

        /// <summary>
        /// Same logic as textBox60_KeyUp, so an edit in either box rebuilds the HID helper once
        /// both boxes hold a new pair.
        /// </summary>
        private void textBox61_KeyUp(object sender, KeyEventArgs e)
        {
            ushort vid, pid;
            if (textBox60.Text == "" || textBox61.Text == "")
            {
                return;
            }
            vid = System.Convert.ToUInt16(textBox60.Text, 16);
            pid = System.Convert.ToUInt16(textBox61.Text, 16);
            if (vid != DEVICE_VID || pid != DEVICE_PID)
            {
                DEVICE_VID = vid;
                DEVICE_PID = pid;
                if (hidRW != null)
                {
                    hidRW = null;
                }
                hidRW = new HID_datarw(DEVICE_VID, DEVICE_PID);
                updateConnectedStatus();
            }
        }
       

        private void button32_Click(object sender, EventArgs e)
        {
            ushort i;
            // The length is hex. The default "800" reads 2048 bytes starting at EEPROM address 0,
            // into szBin from 0xCBD0.
            ushort readlength = ushort.Parse(textBox_readlength.Text, System.Globalization.NumberStyles.HexNumber);
            // The second argument of eeprom_read_n is 0 for 8-bit and 1 for 16-bit addressing, as
            // in the writes. With an INVALID type nothing is read, and the header check below
            // looks at the buffer as it was.
            if (mEEPromType == DataType.EEPROM_TYPE.EEPROM_8BIT)
            {
                // eeprom_read_n returns 5 bytes per call. The last call copies only
                // what is left, e.g. 2048 = 409 × 5 + 3.
                for (i = 0; i < readlength; )
                {
                    if ((i + 5) <= readlength)
                    {
                        Array.Copy(hidRW.eeprom_read_n(i, 0), 0, szBin, i + mTotalStartAddr, 5);
                        i = (ushort)(i + 5);
                    }
                    else
                    {
                        Array.Copy(hidRW.eeprom_read_n(i, 0), 0, szBin, i + mTotalStartAddr, readlength - i);
                        i = readlength;
                    }
                }
            }
            else if (mEEPromType == DataType.EEPROM_TYPE.EEPROM_16BIT)
            {
                for (i = 0; i < readlength; )
                {
                    if ((i + 5) <= readlength)
                    {
                        Array.Copy(hidRW.eeprom_read_n(i, 1), 0, szBin, i + mTotalStartAddr, 5);
                        i = (ushort)(i + 5);
                    }
                    else
                    {
                        Array.Copy(hidRW.eeprom_read_n(i, 1), 0, szBin, i + mTotalStartAddr, readlength - i);
                        i = readlength;
                    }
                }
            }
            // Settings are decoded only when the data read starts with one of the two headers.
            // Otherwise the fields stay as they were.
            if ((szBin[mTotalStartAddr] == 0xA5 && szBin[mTotalStartAddr + 1] == 0x5A) || ((szBin[mTotalStartAddr] == 0x96 && szBin[mTotalStartAddr + 1] == 0x69)))
            {
                updateInfoParametersWithSZBin();
                updateInfoUI();
            }
            else
            {
                MessageBox.Show("读操作失败");
            }
            // The view shows exactly the bytes read. A later download or bin save parses this
            // view, so it uses this length.
            code_show(readlength);
            toolStripStatusLabel1.Text = "读数据完成";
        }
        
        /// <summary>
        /// Like code_show(), but it shows a given count of bytes from 0xCBD0 instead of a count
        /// derived from mCodeLength, and clears both boxes first.
        /// </summary>
        private void code_show(ushort length)
        {
            StringBuilder sb = new StringBuilder(4096);
            StringBuilder sb2 = new StringBuilder(16384);
            richTextBox_eeaddr.Clear();
            richTextBox_eedata.Clear();
            for (ushort i = mTotalStartAddr; i < length + mTotalStartAddr; i++)
            {
                if (i % 16 == 0)
                {
                    if (i != mTotalStartAddr)
                    {
                        sb.Append("\n");
                        sb2.Append("\n");
                    }
                    sb.Append(string.Format("{0:X4}", i - mTotalStartAddr) + ":  ");
                    sb.Append(string.Format("{0:X4}", i) + ":  ");
                }
                sb2.Append(string.Format("{0:X2}", szBin[i]) + "  ");
            }
            richTextBox_eeaddr.Text = sb.ToString();
            richTextBox_eedata.Text = sb2.ToString();
        }

        /// <summary>
        /// Saves the whole image: code length + 48 info bytes + 4 checksum bytes, so 64 code bytes
        /// give 116. The view is parsed into szBin first, so on-screen bytes are what get saved.
        /// </summary>
        private void button33_Click(object sender, EventArgs e)
        {
            SaveFileDialog SaveFileDialog1 = new SaveFileDialog();
            SaveFileDialog1.Filter = "Bin文件（*.bin）|*.bin";
            SaveFileDialog1.FileName = "eecode";
            if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                FileStream fs;
                BinaryWriter bw;
                text_to_charary();
                byte[] objdata;
                objdata = new byte[mCodeLength + INFO_LENGTH + mCRCLength];
                for (ushort i = 0; i < (mCodeLength + INFO_LENGTH + mCRCLength); i++)
                {
                    objdata[i] = szBin[mTotalStartAddr + i];
                }
                fs = new FileStream(SaveFileDialog1.FileName, FileMode.Create, FileAccess.ReadWrite);
                bw = new BinaryWriter(fs);
                bw.Write(objdata);
                fs.Close();
                bw.Close();
                toolStripStatusLabel1.Text = "bin文件保存成功";
            }
        }
        
        /// <summary>
        /// Returns the index of the line holding the character nearest the point given by the
        /// control's Location.
        /// </summary>
        private int GetLineNoVscroll(RichTextBox rtb)  //获取垂直滚动条所在的行号
        {
            Point P = rtb.Location;//获取RichtextBox位置
            int pos = rtb.GetCharIndexFromPosition(P);//当前RichtextBox的第一个字符的索引
            int line = rtb.GetLineFromCharIndex(pos);//获取当前RichtextBox的第一个字符的索引所在行
            return line;
        }

        /// <summary>
        /// Scrolls rtb so that the given line is at the caret. An out-of-range line, negative or
        /// past the end, throws, and the empty catch ignores it, leaving the box where it was.
        /// </summary>
        private void TrunRowsId(int iCodeRowsID, RichTextBox rtb)//指定RichTextBox的滚动行。
        {
            try
            {
                rtb.SelectionStart = rtb.GetFirstCharIndexFromLine(iCodeRowsID);//定位光标。
                rtb.SelectionLength = 0;
                rtb.ScrollToCaret();//让RichText滚动到光标所在位置，从而模拟程序滚动
            }
            catch { }
        }

        /// <summary>
        /// The address box has no scrollbar. It follows the data box by being scrolled to a line
        /// derived from the data box's current line.
        /// </summary>
        private void richTextBox_eedata_VScroll(object sender, EventArgs e)
        {
            int line1 = GetLineNoVscroll(richTextBox_eedata) - 13;
            TrunRowsId(line1, richTextBox_eeaddr);
        }

        private void textBox_fwversion_KeyUp(object sender, KeyEventArgs e)
        {
            // The version is parsed only once all eight hex digits are typed. "01020304" gives the
            // bytes 01 02 03 04. The PID box is reread at the same time.
            if (textBox_fwversion.Text.Length == 8)
            {
                if (textBox2.Text != "")
                {
                    mUSBPID = ushort.Parse(textBox2.Text, System.Globalization.NumberStyles.HexNumber);
                }
                mFw_version[0] = (byte)(ushort.Parse(textBox_fwversion.Text.Substring(0, 2), System.Globalization.NumberStyles.HexNumber));
                mFw_version[1] = (byte)(ushort.Parse(textBox_fwversion.Text.Substring(2, 2), System.Globalization.NumberStyles.HexNumber));
                mFw_version[2] = (byte)(ushort.Parse(textBox_fwversion.Text.Substring(4, 2), System.Globalization.NumberStyles.HexNumber));
                mFw_version[3] = (byte)(ushort.Parse(textBox_fwversion.Text.Substring(6, 2), System.Globalization.NumberStyles.HexNumber));
                updateInfoCodeRegion();
            }
        }

        private void button_connect_Click(object sender, EventArgs e)
        {
            updateConnectedStatus();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // The delay comes from RunWorkerAsync in button31_Click.
            short delay = System.Convert.ToInt16(e.Argument);
            ushort eeprom_write_index = 0;
            // Bytes are written one at a time. The index advances only in the two type branches,
            // and button31_Click does not start the worker when the type is INVALID.
            while (eeprom_write_index < mEEDataLength)
            {
                // Progress is computed before each byte, so it runs from 0 up to at most 99. With
                // 52 bytes, index 26 reports 50.
                backgroundWorker1.ReportProgress(eeprom_write_index * 100 / mEEDataLength);
                if (mEEPromType == DataType.EEPROM_TYPE.EEPROM_8BIT)//8bits
                {
                    hidRW.eeprom_write(eeprom_write_index, szBin[mTotalStartAddr + eeprom_write_index], 0);
                    eeprom_write_index++;
                    if (delay > 0)
                    {
                        System.Threading.Thread.Sleep(delay);
                    }
                }
                else if (mEEPromType == DataType.EEPROM_TYPE.EEPROM_16BIT)//16bits
                {
                    hidRW.eeprom_write(eeprom_write_index, szBin[mTotalStartAddr + eeprom_write_index], 1);
                    eeprom_write_index++;
                    if (delay > 0)
                    {
                        System.Threading.Thread.Sleep(delay);
                    }
                }
            }
            // A value of 99 with a state object marks the start of verification. The handler uses
            // that state to tell it apart from an ordinary 99 reported during writing.
            backgroundWorker1.ReportProgress(0x63, mEEDataLength);//开始校验

            System.Threading.Thread.Sleep(10);

            // Verification reads back 5 bytes per call and compares them with szBin. The first
            // mismatch reports 100 with the chunk's start offset as state, then stops.
            ushort eeprom_verify_index = 0;
            while (eeprom_verify_index < mEEDataLength)
            {
                if (mEEPromType == DataType.EEPROM_TYPE.EEPROM_8BIT)
                {
                    byte[] readback = hidRW.eeprom_read_n(eeprom_verify_index, 0);
                    if ((eeprom_verify_index + 5) <= mEEDataLength)
                    {
                        if (readback.SequenceEqual(new byte[] { szBin[mTotalStartAddr + eeprom_verify_index], szBin[mTotalStartAddr + eeprom_verify_index + 1], szBin[mTotalStartAddr + eeprom_verify_index + 2], szBin[mTotalStartAddr + eeprom_verify_index + 3], szBin[mTotalStartAddr + eeprom_verify_index + 4] }))
                        {
                            eeprom_verify_index = (ushort)(eeprom_verify_index + 5);
                        }
                        else
                        {
                            backgroundWorker1.ReportProgress(0x64, eeprom_verify_index);
                            return;
                        }
                    }
                    else
                    {
                        // The last chunk may be shorter than 5 bytes, so only the remaining bytes
                        // are compared. 52 bytes end with 50 + 2.
                        ushort remaining = (ushort)(mEEDataLength - eeprom_verify_index);
                        for (int i = 0; i < remaining; i++)
                        {
                            if (readback[i] != szBin[mTotalStartAddr + eeprom_verify_index + i])
                            {
                                backgroundWorker1.ReportProgress(0x64, eeprom_verify_index);
                                return;
                            }
                        }
                        eeprom_verify_index = (ushort)(eeprom_verify_index + remaining);
                    }
                }
                else if (mEEPromType == DataType.EEPROM_TYPE.EEPROM_16BIT)
                {
                    byte[] readback = hidRW.eeprom_read_n(eeprom_verify_index, 1);
                    if ((eeprom_verify_index + 5) <= mEEDataLength)
                    {
                        if (readback.SequenceEqual(new byte[] { szBin[mTotalStartAddr + eeprom_verify_index], szBin[mTotalStartAddr + eeprom_verify_index + 1], szBin[mTotalStartAddr + eeprom_verify_index + 2], szBin[mTotalStartAddr + eeprom_verify_index + 3], szBin[mTotalStartAddr + eeprom_verify_index + 4] }))
                        {
                            eeprom_verify_index = (ushort)(eeprom_verify_index + 5);
                        }
                        else
                        {
                            backgroundWorker1.ReportProgress(0x64, eeprom_verify_index);
                            return;
                        }
                    }
                    else
                    {
                        ushort remaining = (ushort)(mEEDataLength - eeprom_verify_index);
                        for (int i = 0; i < remaining; i++)
                        {
                            if (readback[i] != szBin[mTotalStartAddr + eeprom_verify_index + i])
                            {
                                backgroundWorker1.ReportProgress(0x64, eeprom_verify_index);
                                return;
                            }
                        }
                        eeprom_verify_index = (ushort)(eeprom_verify_index + remaining);
                    }
                }
            }
            // A value of 100 with no state means every byte matched.
            backgroundWorker1.ReportProgress(0x64);
        }

        /// <summary>
        /// Runs on the UI thread and turns the worker's reports into status text. 0 starts a run,
        /// 99 with state starts verification, and 100 ends the run: with state it is a failure,
        /// without state a success. Any other value just moves the bar.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 0)
            {
                toolStripProgressBar1.Visible = true;
                toolStripStatusLabel1.Text = "开始烧录";
                System.Windows.Forms.Application.DoEvents();//处理所有挂起的 Windows 消息。处理任何当前队列中的 Windows 消息。
                toolStripProgressBar1.Maximum = 100;//进度条的最大值
                toolStripProgressBar1.Value = (e.ProgressPercentage);//进度条的当前值
            }
            else if (e.ProgressPercentage == 0x63)
            {
                // Without state, 99 is ordinary write progress. With 200 bytes, index 198 reports
                // 198 * 100 / 200 = 99.
                if (e.UserState != null)
                {
                    toolStripStatusLabel1.Text = "开始校验";
                    System.Windows.Forms.Application.DoEvents();//处理所有挂起的 Windows 消息。处理任何当前队列中的 Windows 消息。
                    toolStripProgressBar1.Value = 0;  //进度条的当前值
                }
                else
                {
                    toolStripProgressBar1.Value = (e.ProgressPercentage);//进度条的当前值
                }
            }
            else if (e.ProgressPercentage == 0x64)//完成
            {
                if (e.UserState != null)
                {
                    // The failing chunk's offset is shown as four hex digits, for example 0014.
                    toolStripStatusLabel1.Text = "校验失败" + string.Format("{0:X4}", System.Convert.ToUInt16(e.UserState));
                    toolStripProgressBar1.Visible = false;
                }
                else
                {
                    toolStripStatusLabel1.Text = "烧录成功";
                    toolStripProgressBar1.Visible = false;
                }
            }
            else
            {
                toolStripProgressBar1.Value = (e.ProgressPercentage);//进度条的当前值
            }
        }

        /// <summary>
        /// Runs after every run, including one that stopped on a verify failure, so the page is
        /// always enabled again.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            tabPagePatch.Enabled = true;
        }
    }
}
