/*
 * Drives the main form and the database creator through their real controls, reading private
 * fields by name and answering through Ui each dialog a click opens. Every test runs its form code
 * on a separate STA thread, and each test works in a fresh random temporary folder holding the
 * searched images and the written database. The search helper points the folder dialog at that
 * folder and accepts it, so results depend on the folder's files at that moment. The creation test
 * reads the saved XML back and compares each image's four averages with the solid colours drawn.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ComponentFactory.Krypton.Toolkit;
using Xunit;

namespace MosaicDotNet.Tests
{
    public class FormTests : IDisposable
    {
        /// <summary>
        /// xUnit creates one instance per test, so each test starts with an empty folder of its
        /// own, which Dispose deletes recursively.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public FormTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        [Fact]
        public void MainButtonOpensDatabaseCreatorAsItsDialog()
        {
            Ui.Run(() =>
            {
                using (var main = new MainForm())
                {
                    main.Show();
                    Form owner = null;
                    // The owner is recorded inside the answer, because the dialog is closed there
                    // and only the captured value survives until the assertion.
                    var dialogs = Ui.Click(Ui.Field<KryptonButton>(main, "createDBButton"), dialog => { owner = dialog.Owner; dialog.Close(); });
                    Assert.IsType<DBCreatorForm>(Assert.Single(dialogs));
                    Assert.Same(main, owner);
                }
            });
        }

        [Fact]
        public void SearchListsImagesOfFolderAndWithChildFolders()
        {
            // All files are empty, so the expected listing depends on names and extensions alone,
            // including an upper case one and one in a child folder.
            foreach (var name in new[] { "a.jpg", "B.PNG", "c.txt", "noextension", Path.Combine("sub", "d.gif") })
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(_dir, name)));
                File.WriteAllText(Path.Combine(_dir, name), "");
            }
            WithCreator(form =>
            {
                var list = Ui.Field<CheckedListBox>(form, "foundImagesListBox");
                Search(form);
                // Ordinal order puts upper case B before a, making the expected sequence fixed;
                // d.gif is absent while child folders are not searched.
                Assert.Equal(new[] { "B.PNG", "a.jpg" }, list.Items.Cast<string>().Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
                Assert.Equal(2, list.CheckedItems.Count);
                Assert.Equal("2 Bild(er) gefunden", Ui.Field<KryptonLabel>(form, "searchStatusLabel").Text);

                Ui.Field<CheckBox>(form, "searchChildFoldersCheckBox").Checked = true;
                Search(form);
                Assert.Contains(Path.Combine(_dir, "sub", "d.gif"), list.Items.Cast<string>());
                Assert.Equal("3 Bild(er) gefunden", Ui.Field<KryptonLabel>(form, "searchStatusLabel").Text);

                // A folder removed while the dialog is open is reported, and the error stays in the form.
                Environment.SetEnvironmentVariable("XDG_PICTURES_DIR", Path.Combine(_dir, "sub"));
                // The answer deletes sub after the dialog opened there and then accepts, so the
                // search meets a missing folder and its message box is the last dialog.
                var dialogs = Ui.Click(Ui.Field<KryptonButton>(form, "searchImagesButton"), folder => { Directory.Delete(Path.Combine(_dir, "sub"), true); Ui.Accept(folder); });
                Assert.Equal("Das gewählte Verzeichnis ist nicht vorhanden. Bitte wählen Sie ein anderes.", Ui.Message(dialogs.Last()));
            });
        }

        [Fact]
        public void QualityLabelFollowsSlider()
        {
            WithCreator(form =>
            {
                var slider = Ui.Field<TrackBar>(form, "qualitySlider");
                slider.Value = 5;
                // Setting Value raises no Scroll event, so the protected OnScroll is invoked
                // through reflection to run the label update as a drag would.
                typeof(TrackBar).GetMethod("OnScroll", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(slider, new object[] { EventArgs.Empty });
                Assert.Equal("Qualität: 5", Ui.Field<KryptonLabel>(form, "qualityLabel").Text);
            });
        }

        [Fact]
        public void CreationIsRefusedUntilASearchFindsImages()
        {
            WithCreator(form =>
            {
                var create = Ui.Field<KryptonButton>(form, "createDBButton");
                AssertRefused(Ui.Click(create));
                Search(form);
                Assert.Equal("0 Bild(er) gefunden", Ui.Field<KryptonLabel>(form, "searchStatusLabel").Text);
                // A search that finds nothing still leaves creation refused.
                AssertRefused(Ui.Click(create));
            });
            Assert.Empty(Directory.GetFiles(_dir));
        }

        [Fact]
        public void CreatesDatabaseOfCheckedImagesOfAtLeast40Pixels()
        {
            // tall has an odd width, so its left quarters are 20 columns and its right 21. small
            // falls under 40 pixels, unchecked is cleared in the list and gone is deleted after
            // the first search.
            SaveImage("wide.png", 60, 40, Color.Red, Color.Lime, Color.Blue, Color.Yellow);
            SaveImage("tall.png", 41, 60, Color.White, Color.Black, Color.Aqua, Color.Fuchsia);
            SaveImage("small.png", 30, 30, Color.Red, Color.Lime, Color.Blue, Color.Yellow);
            SaveImage("unchecked.png", 40, 40, Color.Red, Color.Lime, Color.Blue, Color.Yellow);
            SaveImage("gone.png", 40, 40, Color.Red, Color.Lime, Color.Blue, Color.Yellow);
            string database = Path.Combine(_dir, "bilder.idb");
            Action<Form> saveAs = save =>
            {
                // The save dialog's file name box is its editable drop-down combo box; typing the
                // path there and accepting chooses the database file.
                Ui.Controls(save).OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = database;
                Ui.Accept(save);
            };
            WithCreator(form =>
            {
                var create = Ui.Field<KryptonButton>(form, "createDBButton");
                // A listed image deleted before creation is reported, and a new search lets the user retry.
                Search(form);
                File.Delete(Path.Combine(_dir, "gone.png"));
                Assert.StartsWith("Eine im Suchdurchlauf gefundene Datei kann nicht gelesen werden.", Ui.Message(Ui.Click(create, saveAs).Last()));

                // The new search drops gone.png, and unchecking unchecked.png leaves wide, tall
                // and small checked; small is skipped for its size, so 2 images are added.
                Search(form);
                var list = Ui.Field<CheckedListBox>(form, "foundImagesListBox");
                list.SetItemChecked(list.Items.IndexOf(Path.Combine(_dir, "unchecked.png")), false);
                var dialogs = Ui.Click(create, saveAs);
                Assert.Equal("Datenbank wurde erstellt!\r\n\r\nEs wurden 2 Bilder hinzugefügt. ", Ui.Message(dialogs.Last()));
            });
            var images = XDocument.Load(database).Root.Elements().ToDictionary(image => Path.GetFileName((string)image.Attribute("Path")));
            Assert.Equal(new[] { "tall.png", "wide.png" }, images.Keys.OrderBy(n => n));
            AssertQuarters(images["wide.png"], Color.Red, Color.Lime, Color.Blue, Color.Yellow);
            AssertQuarters(images["tall.png"], Color.White, Color.Black, Color.Aqua, Color.Fuchsia);
        }

        private static void WithCreator(Action<DBCreatorForm> steps)
        {
            Ui.Run(() =>
            {
                using (var form = new DBCreatorForm(PaletteModeManager.ProfessionalSystem))
                {
                    form.Show();
                    steps(form);
                }
            });
        }

        /// <summary>Searches _dir, where the folder dialog starts.</summary>
        private void Search(DBCreatorForm form)
        {
            Environment.SetEnvironmentVariable("XDG_PICTURES_DIR", _dir);
            // Only the folder picker may open; any further dialog gets no answer, is closed and
            // makes Single fail.
            Assert.Single(Ui.Click(Ui.Field<KryptonButton>(form, "searchImagesButton"), Ui.Accept));
        }

        private static void AssertRefused(List<Form> dialogs)
        {
            Assert.Equal("Bitte Suchen Sie zuerst nach Bildern.", Ui.Message(Assert.Single(dialogs)));
        }

        /// <summary>Saves an image of four solid quarters, in the order TL, TR, BL, BR.</summary>
        private void SaveImage(string name, int width, int height, params Color[] quarters)
        {
            using (var bitmap = new Bitmap(width, height))
            {
                // Index is 0 or 1 by column half plus 2 for the lower half; in a 60x40 image pixel
                // (30, 25) gets 1 + 2 = 3, the BR colour.
                for (int x = 0; x < width; x++)
                    for (int y = 0; y < height; y++)
                        bitmap.SetPixel(x, y, quarters[(x < width / 2 ? 0 : 1) + (y < height / 2 ? 0 : 2)]);
                bitmap.Save(Path.Combine(_dir, name), ImageFormat.Png);
            }
        }

        private static void AssertQuarters(XElement image, params Color[] quarters)
        {
            // Solid quarters mean each stored average must equal the drawn colour exactly.
            Assert.Equal(quarters.Select(c => c.ToArgb()), new[] { "AverageTL", "AverageTR", "AverageBL", "AverageBR" }.Select(name => (int)image.Attribute(name)));
        }
    }
}
