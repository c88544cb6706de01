/*
 * Tests for formMain that drive the form through its buttons and read its private fields by
 * reflection. Each test gets its own temporary folder holding the templates it opens and saves. A
 * template is opened by clicking the "..." button, typing its path into the open file dialog and,
 * when an error is expected, reading and closing the message box that follows. Kliknij answers
 * these modal windows from a timer, in the order they appear. The tests check the shaded objects
 * the form collects, the current and new grey shown in its controls, and the copy that "Save as"
 * writes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CRAXDRT;
using Xunit;

namespace GTRozszerzenie.Tests
{
    // The form is driven through its controls, as a user drives it; under Mono the file dialogs
    // and message boxes are forms in Application.OpenForms, answered from a timer.
    public class formMainTests : IDisposable
    {
        /// <summary>
        /// A random name under the temp folder keeps tests apart, since xUnit makes a new instance
        /// for each test.
        /// </summary>
        private readonly string _katalog = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly formMain _form = new formMain();

        public formMainTests()
        {
            Directory.CreateDirectory(_katalog);
            // Once shown, the form is listed in OpenForms, where Kliknij skips it by reference
            // when it looks for dialogs.
            _form.Show();
        }

        public void Dispose()
        {
            _form.Dispose();
            // Deleting with recursive set to true also removes the copies and saved files that the
            // tests wrote.
            Directory.Delete(_katalog, true);
        }

        [Fact]
        public void Start_PokazujePusteOkno()
        {
            Assert.Equal("Usuwanie cieniowania z wydruku dla InsERT GT", _form.Text);
            Assert.Equal("", Pole<TextBox>("textBoxWzorzecPlik").Text);
            Assert.False(Pole<GroupBox>("groupBoxCieniowanie").Enabled);
            Assert.False(Pole<Button>("btnZapiszJako").Enabled);
        }

        [Fact]
        public void Otwarcie_ZbieraCieniowaneObiektyRaportuIPodraportu()
        {
            string wzorzec = Przyklad();
            Otworz(wzorzec);

            // Two shaded objects in the main report and one in the subreport; neither the
            // unshaded ones nor the subreport container.
            var obiekty = Pole<List<IReportObject>>("_reportObjects");
            // 3 is the count of objects with a shade set, taken from the main report and its
            // subreport together.
            Assert.Equal(3, obiekty.Count);
            Assert.All(obiekty, o => Assert.Equal(0x00DCDCDCu, o.BackColor));
            Assert.Equal(wzorzec, Pole<TextBox>("textBoxWzorzecPlik").Text);
            // The textbox shows one channel of the grey, for example 0x00DCDCDC gives DC, which is
            // 220.
            Assert.Equal("220", Pole<TextBox>("textBoxKolorAktualny").Text);
            Assert.Equal(Color.FromArgb(220, 220, 220).ToArgb(), Pole<Panel>("panelKolorAktualny").BackColor.ToArgb());
            Assert.True(Pole<GroupBox>("groupBoxCieniowanie").Enabled);
            Assert.True(Pole<Button>("btnZapiszJako").Enabled);
        }

        [Theory]
        [InlineData("<Report><Area><Section><Object Kind=\"crTextObject\" BackColor=\"FFFFFFFF\"/></Section></Area></Report>", "Nie znaleziono obiektów z włączonym cieniowaniem.")]
        [InlineData("To nie jest wzorzec wydruku.", "Data at the root level is invalid")]
        public void Otwarcie_BlednegoWzorca_PokazujeBladIZerujeFormularz(string tresc, string powod)
        {
            // Opening a good template first shows that a failed open clears the form, and does not
            // just leave it in its start state.
            Otworz(Przyklad());
            string bledny = Path.Combine(_katalog, "bledny.rpt");
            // The first case is a valid report whose only object has FFFFFFFF (no shade). The
            // second is not XML, so loading it fails with the XML parser's own message.
            File.WriteAllText(bledny, tresc);

            string komunikat = Otworz(bledny, true);

            Assert.StartsWith("Otwarcie wzorca wydruku nie powiodło się !" + Environment.NewLine, komunikat);
            Assert.Contains(powod, komunikat);
            Assert.Equal("", Pole<TextBox>("textBoxWzorzecPlik").Text);
            // After a failure the current grey falls back to 255.
            Assert.Equal("255", Pole<TextBox>("textBoxKolorAktualny").Text);
            Assert.False(Pole<GroupBox>("groupBoxCieniowanie").Enabled);
            Assert.False(Pole<Button>("btnZapiszJako").Enabled);
        }

        [Fact]
        public void Otwarcie_DrugiegoWzorca_ZastepujeObiektyPierwszego_AnulowanieNicNieZmienia()
        {
            string wzorzec = Przyklad();
            Otworz(wzorzec);
            // Cancelling the dialog must keep the objects and the path from the first template.
            Kliknij("btnWzorzecPlik", okno => okno.CancelButton.PerformClick());
            Assert.Equal(3, Pole<List<IReportObject>>("_reportObjects").Count);
            Assert.Equal(wzorzec, Pole<TextBox>("textBoxWzorzecPlik").Text);

            Otworz(Wzorzec(0x00C0C0C0));

            // Single shows that the list was replaced rather than added to: the first template's
            // three objects are gone.
            Assert.Equal(0x00C0C0C0u, Pole<List<IReportObject>>("_reportObjects").Single().BackColor);
            // 0xC0 is 192.
            Assert.Equal("192", Pole<TextBox>("textBoxKolorAktualny").Text);
        }

        [Fact]
        public void NowyKolor_LiczbaBarwiPanel_PozycjeMenuUstawiajaLiczbe()
        {
            Otworz(Przyklad());
            var liczba = Pole<NumericUpDown>("numericUpDownKolorNowy");

            liczba.Value = 100;
            // The number is used for all three channels, so 100 gives the grey RGB(100,100,100).
            Assert.Equal(Color.FromArgb(100, 100, 100).ToArgb(), Pole<Panel>("panelKolorNowy").BackColor.ToArgb());
            Pole<ToolStripMenuItem>("menuItemKolorLightGray").PerformClick();
            // LightGray is RGB(211,211,211), so the menu item sets 211.
            Assert.Equal(211, liczba.Value);
            Pole<ToolStripMenuItem>("menuItemKolorAktualny").PerformClick();
            // "Aktualny" puts back the grey of the opened template, here 220.
            Assert.Equal(220, liczba.Value);
        }

        [Theory]
        [InlineData(0x00DCDCDCu, "Aktualny (Gainsboro)")]
        [InlineData(0x00646464u, "Aktualny")]
        public void NowyKolor_LewyPrzyciskOtwieraMenu_NazwaneKoloremAktualnym(uint kolor, string nazwa)
        {
            // 0xDC (220) is Gainsboro, so the item carries that name. For 0x64 (100) the test
            // expects the bare label.
            Otworz(Wzorzec(kolor));
            var menu = Pole<ContextMenuStrip>("contextMenuStripKolorNowy");
            var link = Pole<LinkLabel>("linkLabelKolorNowy");

            // The handler is called directly with the mouse button in its arguments, so only a
            // left click may show the menu.
            KliknijLink(link, MouseButtons.Right);
            Assert.False(menu.Visible);
            KliknijLink(link, MouseButtons.Left);
            Assert.True(menu.Visible);
            menu.Close();
            Assert.Equal(nazwa, Pole<ToolStripMenuItem>("menuItemKolorAktualny").Text);
        }

        [Fact]
        public void Zapis_KopiaMaNowyKolorWszystkichCieniowanychObiektow()
        {
            string wzorzec = Przyklad();
            // The bytes are kept so the test can show that saving a copy leaves the source
            // template unchanged.
            byte[] przed = File.ReadAllBytes(wzorzec);
            string kopia = Path.Combine(_katalog, "kopia.rpt");
            Otworz(wzorzec);
            Pole<NumericUpDown>("numericUpDownKolorNowy").Value = 211;
            var dialog = Pole<SaveFileDialog>("saveFileDialog");
            string podpowiedz = null, katalog = null;

            Kliknij("btnZapiszJako", okno =>
            {
                // The suggested name and folder are read while the dialog is open, before the path
                // is typed over the name.
                podpowiedz = dialog.FileName;
                katalog = dialog.InitialDirectory;
                Zatwierdz(okno, kopia);
            });

            // The suggestion is the source name plus " - Kopia", placed in the source file's
            // folder.
            Assert.Equal("przyklad - Kopia.rpt", podpowiedz);
            Assert.Equal(_katalog, katalog);
            Assert.Equal(przed, File.ReadAllBytes(wzorzec));
            // The copy, opened again, has the same three shaded objects, all in the new grey.
            Otworz(kopia);
            var obiekty = Pole<List<IReportObject>>("_reportObjects");
            Assert.Equal(3, obiekty.Count);
            // 211 is 0xD3, so every channel of the saved shade is D3.
            Assert.All(obiekty, o => Assert.Equal(0x00D3D3D3u, o.BackColor));
        }

        [Fact]
        public void Zapis_NieudanyPokazujeBlad()
        {
            Otworz(Przyklad());
            string komunikat = null;

            // No file can be created in /proc, not even by root.
            Kliknij("btnZapiszJako", okno => Zatwierdz(okno, "/proc/kopia.rpt"), okno => komunikat = Odpowiedz(okno));

            // The save error is shown in a message box, which the second handler reads and closes.
            Assert.StartsWith("Zapisanie wzorca wydruku nie powiodło się !" + Environment.NewLine, komunikat);
        }

        [Fact]
        public void Zamknij_ZamykaOkno()
        {
            bool zamkniete = false;
            _form.FormClosed += (s, e) => zamkniete = true;

            Pole<Button>("btnZamknij").PerformClick();

            Assert.True(zamkniete);
        }

        private T Pole<T>(string nazwa)
        {
            // GetField returns null for an unknown name, so a wrong name fails with a
            // NullReferenceException.
            return (T)typeof(formMain).GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_form);
        }

        private string Przyklad()
        {
            string sciezka = Path.Combine(_katalog, "przyklad.rpt");
            // The sample is copied from the working directory, overwriting any earlier copy, so
            // each test works on a fresh file.
            File.Copy("przyklad.rpt", sciezka, true);
            return sciezka;
        }

        private string Wzorzec(uint kolor)
        {
            // The file is named by the hex color, for example 00C0C0C0.rpt.
            string sciezka = Path.Combine(_katalog, kolor.ToString("X8") + ".rpt");
            File.WriteAllText(sciezka, "<Report><Area><Section><Object Kind=\"crTextObject\" BackColor=\"" + kolor.ToString("X8") + "\"/></Section></Area></Report>");
            return sciezka;
        }

        // Opens a template through "..." and returns the error message it shows, if one is expected.
        private string Otworz(string sciezka, bool blad = false)
        {
            string komunikat = null;
            // The dialog would else start in the last folder it saw, which an earlier test has
            // deleted; there Mono's dialog does not take a typed path.
            Pole<OpenFileDialog>("openFileDialog").InitialDirectory = _katalog;
            Action<Form> otworz = okno => Zatwierdz(okno, sciezka);
            // An expected error means two windows in turn: the file dialog, then the message box.
            Kliknij("btnWzorzecPlik", blad ? new[] { otworz, okno => komunikat = Odpowiedz(okno) } : new[] { otworz });
            return komunikat;
        }

        private static void Zatwierdz(Form dialog, string sciezka)
        {
            // The file dialog's file name box is its only ComboBox with a text to type in.
            Wszystkie(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = sciezka;
            // Clicking the accept button confirms the typed path, as the OK button would.
            dialog.AcceptButton.PerformClick();
        }

        private static string Odpowiedz(Form messageBox)
        {
            // The box's text is read from the private field msgbox_text that Mono's message box
            // form keeps.
            string tekst = (string)messageBox.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(messageBox);
            messageBox.Close();
            return tekst;
        }

        private static IEnumerable<Control> Wszystkie(Control control)
        {
            // Goes depth first, listing each control before its children.
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Wszystkie(c)));
        }

        private void KliknijLink(LinkLabel link, MouseButtons przycisk)
        {
            // Only the first link of the label is passed to the handler.
            typeof(formMain).GetMethod("linkLabelKolorNowy_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(_form, new object[] { link, new LinkLabelLinkClickedEventArgs(link.Links[0], przycisk) });
        }

        // Clicks the button and answers, in turn, each window that the click opens; a window
        // more than expected is closed and fails the test, so that none is left waiting.
        private void Kliknij(string przycisk, params Action<Form>[] okna)
        {
            var kolejka = new Queue<Action<Form>>(okna);
            var obsluzone = new List<Form>();
            int nadmiarowe = 0;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // The newest visible window not yet handled is taken. Keeping the handled list
                    // stops a window that is still closing from being answered twice.
                    Form okno = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f != _form && f.Visible && !obsluzone.Contains(f));
                    if (okno == null)
                    {
                        // Nothing new is open yet, so this tick waits for the next one, 50 ms
                        // later.
                        return;
                    }

                    obsluzone.Add(okno);
                    if (kolejka.Count > 0)
                    {
                        kolejka.Dequeue()(okno);
                    }
                    else
                    {
                        nadmiarowe++;
                        // A window the test did not expect is closed, so that the click does not
                        // stay blocked on it.
                        okno.Close();
                    }
                };
                timer.Start();
                // PerformClick returns only after the button's handler ends, so the timer answers
                // any modal windows it opens in the meantime.
                Pole<Button>(przycisk).PerformClick();
            }

            // Both checks run after the click: no window beyond those expected, and every expected
            // window was seen.
            Assert.Equal(0, nadmiarowe);
            Assert.Empty(kolejka);
        }
    }
}
