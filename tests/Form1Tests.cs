/*
 * Tests that Form1 converts the tbCisla text box to and from the 2048-byte UsbRamKonfigurace
 * buffer. Private members are reached by reflection. NactiCislaDoRam writes one 20-byte slot per
 * line, and NactiRamDoCisel reads them back.
 */
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Ugate3_100cisel.Tests
{
    public class Form1Tests
    {
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        static TextBox Cisla(Form1 form) => (TextBox)typeof(Form1).GetField("tbCisla", Private).GetValue(form);
        static byte[] Ram(Form1 form) => (byte[])typeof(Form1).GetField("UsbRamKonfigurace", Private).GetValue(form);
        static void Call(Form1 form, string method) => typeof(Form1).GetMethod(method, Private).Invoke(form, null);

        /// <summary>
        /// Lines are joined with CRLF before saving. The same form is reused across saves, so each
        /// save must fully overwrite the buffer.
        /// </summary>
        static byte[] Save(Form1 form, params string[] lines)
        {
            Cisla(form).Text = string.Join("\r\n", lines);
            Call(form, "NactiCislaDoRam");
            return Ram(form);
        }

        /// <summary>
        /// Slot i covers bytes i*20 through i*20+19.
        /// </summary>
        static string Entry(byte[] ram, int i) => Encoding.ASCII.GetString(ram, i * 20, 20);

        /// <summary>
        /// Unused slot bytes are expected to be NUL.
        /// </summary>
        static string Padded(string text) => text.PadRight(20, '\0');

        [Fact]
        public void SaveLaysOutEntriesAsUsbRam()
        {
            using (Form1 form = new Form1())
            {
                byte[] ram = Save(form, "123", "45678", "9");

                Assert.Equal(2048, ram.Length);
                // Slot labels start at 007, so slots 0 through 99 are labelled 007 through 106.
                Assert.Equal(Padded("007: 123"), Entry(ram, 0));
                Assert.Equal(Padded("008: 45678"), Entry(ram, 1));
                Assert.Equal(Padded("009: 9"), Entry(ram, 2));
                Assert.Equal(Padded("106: "), Entry(ram, 99));
                // 100 slots take 100*20 = 2000 bytes, and the remaining 48 bytes stay zero.
                Assert.All(ram.Skip(2000), b => Assert.Equal(0, b));
            }
        }

        [Fact]
        public void LoadReadsSavedNumbersBack()
        {
            using (Form1 form = new Form1())
            {
                Save(form, "123", "45678", "9", "čeština");
                Cisla(form).Text = "";
                Call(form, "NactiRamDoCisel");

                string[] lines = Cisla(form).Lines;
                // The Czech text survives the round trip, and the load yields 100 lines with the
                // label prefixes removed.
                Assert.Equal(new[] { "123", "45678", "9", "čeština" }, lines.Take(4));
                Assert.All(lines.Skip(4).Take(96), l => Assert.Equal("", l));
            }
        }

        [Fact]
        public void SaveKeepsEachEntryInsideItsSlot()
        {
            using (Form1 form = new Form1())
            {
                byte[] ram = Save(form, Enumerable.Range(1, 120).Select(n => "12345678901234567890" + n).ToArray());
                // The 5-byte label plus 15 digits fills the 20 bytes, so the rest is cut off;
                // lines after the hundredth are dropped.
                Assert.Equal("007: 123456789012345", Entry(ram, 0));
                Assert.Equal("106: 123456789012345", Entry(ram, 99));
                Assert.All(ram.Skip(2000), b => Assert.Equal(0, b));

                ram = Save(form, "žžžžžžžž");
                // In UTF-8, 5 + 7×2 = 19 bytes. An eighth two-byte character would need 21, so it
                // is left out and byte 19 stays NUL.
                Assert.Equal("007: žžžžžžž\0", Encoding.UTF8.GetString(ram, 0, 20));

                ram = Save(form, "1", "", "7");
                Assert.Equal(Padded("007: 1"), Entry(ram, 0));
                Assert.Equal(Padded("008: "), Entry(ram, 1));
                Assert.Equal(Padded("009: 7"), Entry(ram, 2));
                // The slot filled by the earlier 120-line save is cleared.
                Assert.Equal(Padded("010: "), Entry(ram, 3));
                Assert.Equal(Padded("106: "), Entry(ram, 99));
            }
        }
    }
}
