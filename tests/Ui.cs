using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using HidSharp;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace TalsaTix.Tests
{
    // Drives a shown Form1 on the chip's stand-in as a user would: clicks, typing, file dialogs and
    // message boxes (under Mono these are forms in Application.OpenForms, answered by a timer).
    public sealed class Ui : IDisposable
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        public readonly Ms2109StandIn Chip;
        public readonly Form1 Form;
        public readonly List<string> Messages = new List<string>();
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "ms2109-" + Guid.NewGuid().ToString("N"));

        public Ui(int eepromSize = 8192, DeviceList devices = null)
        {
            Directory.CreateDirectory(Dir);
            Chip = new Ms2109StandIn(eepromSize);
            HID_datarw.Devices = devices ?? Chip;
            Form = new Form1();
            Form.Show();
            Application.DoEvents();
        }

        public T Field<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, Private).GetValue(Form);
        }

        public string Status { get { return Field<ToolStripStatusLabel>("toolStripStatusLabel1").Text; } }
        public Color Panel { get { return Field<Panel>("panel1").BackColor; } }
        public string Text(string box) { return Field<Control>(box).Text; }
        public bool Checked(string box)
        {
            RadioButton radio = Field<Control>(box) as RadioButton;
            return radio != null ? radio.Checked : Field<CheckBox>(box).Checked;
        }

        // The image as the data view shows it.
        public byte[] Image()
        {
            string hex = Field<RichTextBox>("richTextBox_eedata").Text.Replace(" ", "").Replace("\n", "");
            return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();
        }

        // Clicks a button, check box or radio button; a file dialog it opens is given the path.
        public void Click(string control, string path = null)
        {
            Control c = Field<Control>(control);
            Answering(path, () => typeof(Control).GetMethod("OnClick", Private).Invoke(c, new object[] { EventArgs.Empty }));
        }

        public void Type(string box, string text)
        {
            Control c = Field<Control>(box);
            c.Text = text;
            typeof(Control).GetMethod("OnKeyUp", Private).Invoke(c, new object[] { new KeyEventArgs(Keys.None) });
        }

        public string Open(string name, string text)
        {
            return Open(name, Encoding.ASCII.GetBytes(text));
        }

        public string Open(string name, byte[] data)
        {
            string path = Path.Combine(Dir, name);
            File.WriteAllBytes(path, data);
            Click("button_open", path);
            return path;
        }

        // Download as a user's click, then pumps the message loop until the worker reports its end.
        public void Download()
        {
            Answering(null, Field<Button>("button31").PerformClick);
            DateTime end = DateTime.Now.AddSeconds(60);
            while (Status != "烧录成功" && !Status.StartsWith("校验失败") && Messages.Count == 0 && DateTime.Now < end)
            {
                Application.DoEvents();
            }
        }

        // A Keil hex with the code at addr, in records of up to 16 bytes, and its end record.
        public static string Hex(int addr, byte[] code)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < code.Length; i += 16)
            {
                byte[] rec = new byte[] { (byte)Math.Min(16, code.Length - i), (byte)((addr + i) >> 8), (byte)(addr + i), 0 }
                    .Concat(code.Skip(i).Take(16)).ToArray();
                sb.Append(":" + BitConverter.ToString(rec).Replace("-", "") + string.Format("{0:X2}\n", (byte)-rec.Sum(b => b)));
            }
            return sb.Append(":00000001FF\n").ToString();
        }

        public static byte[] Code(int length)
        {
            return Enumerable.Range(1, length).Select(i => (byte)i).ToArray();
        }

        private void Answering(string path, Action act)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Visible).ToList())
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", Private);
                    if (text != null)
                    {
                        // OK, also to the Save dialog's question whether to replace a file.
                        Messages.Add((string)text.GetValue(f));
                        Controls(f).OfType<Button>().First(b => b.Text == "OK").PerformClick();
                    }
                    else if (path != null)
                    {
                        List<Control> all = Controls(f).ToList();
                        all.OfType<ComboBox>().First(b => b.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                        path = null;
                        // Clicked after this tick, so that a replace prompt finds the timer free.
                        f.BeginInvoke((Action)all.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick);
                    }
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Dispose();
            }
        }

        private static IEnumerable<Control> Controls(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            Application.DoEvents();
            Directory.Delete(Dir, true);
        }
    }
}
