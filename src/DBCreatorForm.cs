/*
 * Lets the user pick a folder and collects its jpg, jpeg, png, bmp and gif files, optionally
 * including subfolders, into a checked list. It then writes a database file from the checked
 * entries. For each checked image of at least 40 by 40 pixels, the form samples the four quadrants
 * at a pixel stride set by the quality slider and stores their average colours in an ImageInfo
 * added to an ImageLibary, which is saved as XML. The _searched flag links the two button
 * handlers: creation is refused until a search has found at least one image. Both handlers run on
 * the UI thread and call Application.DoEvents so labels and the progress bar can repaint.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Mosaic.Interfaces;

namespace MosaicDotNet
{
    public partial class DBCreatorForm : Form
    {
        /// <summary>
        /// True only after the latest completed search found at least one image;
        /// createDBButton_Click refuses to run while it is false. A cancelled dialog or a search
        /// that throws leaves it unchanged.
        /// </summary>
        private bool _searched = false;

        public DBCreatorForm(PaletteModeManager mng)
        {
            this.InitializeComponent();
            this.styleManager.GlobalPaletteMode = mng;
            // Gives both group boxes and the slider the active palette's disabled grid-list
            // background colour, read only after the palette mode above has been applied.
            groupBox1.BackColor = groupBox2.BackColor = qualitySlider.BackColor = styleManager.GlobalPalette.GetBackColor1(PaletteBackStyle.GridBackgroundList, PaletteState.Disabled);
        }
        
        private void searchImagesButton_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog dlg = new FolderBrowserDialog();
                // The folder dialog opens on the user's Pictures folder.
                dlg.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    searchStatusLabel.Text = "Suche Bilder";
                    // Pumps pending messages so the label repaints before GetFiles blocks the UI
                    // thread.
                    Application.DoEvents();

                    SearchOption option = SearchOption.TopDirectoryOnly;

                    if (searchChildFoldersCheckBox.Checked)
                    {
                        option = SearchOption.AllDirectories;
                    }

                    DirectoryInfo info = new DirectoryInfo(dlg.SelectedPath);
                    // Every file is listed here, and filtering by extension happens in the loop
                    // below; with AllDirectories the whole subtree is read in this single call.
                    FileInfo[] files = info.GetFiles("*", option);

                    string splittedExtension = "";
                    int foundImages = 0;

                    // Old results are cleared first, so the list holds only this search's hits.
                    foundImagesListBox.Items.Clear();

                    foreach (FileInfo file in files)
                    {
                        // Files with no extension are skipped; Remove(0, 1) strips the leading
                        // dot.
                        if (file.Extension != "")
                        {
                            splittedExtension = file.Extension.Remove(0, 1).ToLower();

                            if (splittedExtension == "jpg" || splittedExtension == "jpeg" || splittedExtension == "png" || splittedExtension == "bmp" || splittedExtension == "gif")
                            {
                                // Each hit is added already checked; unchecking it in the list
                                // keeps it out of the database.
                                foundImagesListBox.Items.Add(file.FullName, true);
                                foundImages++;
                            }
                        }
                    }

                    searchStatusLabel.Text = foundImages.ToString() + " Bild(er) gefunden";

                    if (foundImages > 0)
                    {
                        _searched = true;
                    }
                    else
                    {
                        _searched = false;
                    }

                    GC.Collect();
                }
            }
            catch (System.IO.DirectoryNotFoundException)
            {
                MessageBox.Show("Das gewählte Verzeichnis ist nicht vorhanden. Bitte wählen Sie ein anderes.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ein Fehler ist aufgetreten.\r\n\r\n " + ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void qualitySlider_Scroll(object sender, EventArgs e)
        {
            qualityLabel.Values.ExtraText = "Qualität: " + qualitySlider.Value.ToString();            
        }

        private void createDBButton_Click(object sender, EventArgs e)
        {            
            try
            {
                var dlg = new SaveFileDialog();
                dlg.DefaultExt = "idb";
                dlg.Filter = "Mosaic.net Bild Datenbanken (*.idb)|*.idb|Alle Dateien (*.*)|*.*";
                dlg.FilterIndex = 0;

                if (!_searched)
                {
                    MessageBox.Show("Bitte Suchen Sie zuerst nach Bildern.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (dlg.ShowDialog() == DialogResult.OK)
                {
                    var library = new ImageLibary();
                    ImageInfo tempImageInfo;
                    int addedImages = 0;

                    //Fortschrittsbalken Einstellungen
                    int steps = foundImagesListBox.Items.Count / 10;

                    // Progress is refreshed after every steps added images, where steps is the
                    // item count divided by 10, clamped to 1..10. For example, 250 items give 10,
                    // 35 give 3 and 5 give 1.
                    if (steps > 10)
                    {
                        steps = 10;
                    }
                    else if (steps < 1)
                    {
                        steps = 1;
                    }

                    // The maximum counts all listed items, including unchecked ones.
                    progressBar.Maximum = foundImagesListBox.Items.Count;

                    // Slider values 1..5 become a sampling stride of 2..10 pixels. For example, 3
                    // gives 6, so getAverageColor reads every 6th column and row.
                    int quality = qualitySlider.Value * 2;

                    foreach (var sellected in foundImagesListBox.Items)
                    {
                        // Only checked entries are processed; the check state is looked up through
                        // the item's index in the list.
                        if (foundImagesListBox.GetItemChecked(foundImagesListBox.Items.IndexOf(sellected)))
                        {
                            if (addedImages % steps == 0)
                            {
                                progressBar.Value = addedImages;
                                Application.DoEvents();
                            }

                            tempImageInfo = new ImageInfo((string)sellected);

                            // Image.FromFile is copied into a new Bitmap; the using blocks
                            // dispose both.
                            using (Image tempImage = Image.FromFile(tempImageInfo.Path))
                            using (Bitmap tempBitmap = new Bitmap(tempImage))
                            {
                                // Images narrower or shorter than 40 pixels are skipped and not
                                // counted. This also keeps every quadrant at least 20 by 20, so
                                // getAverageColor always samples at least one pixel.
                                if (tempBitmap.Width >= 40 && tempBitmap.Height >= 40)
                                {
                                    //Quadranten
                                    int positionX = tempBitmap.Width / 2;
                                    // With odd sizes the extra column or row goes to the right or
                                    // bottom quadrants; for example, a width of 41 splits into 20
                                    // and 21.
                                    int positionY = tempBitmap.Height / 2;

                                    tempImageInfo.AverageTL = getAverageColor(new Rectangle(0, 0, positionX, positionY), tempBitmap, quality);
                                    tempImageInfo.AverageTR = getAverageColor(new Rectangle(positionX, 0, tempBitmap.Width - positionX, positionY), tempBitmap, quality);
                                    tempImageInfo.AverageBL = getAverageColor(new Rectangle(0, positionY, positionX, tempBitmap.Height - positionY), tempBitmap, quality);
                                    tempImageInfo.AverageBR = getAverageColor(new Rectangle(positionX, positionY, tempBitmap.Width - positionX, tempBitmap.Height - positionY), tempBitmap, quality);
                                }
                                else
                                {
                                    // continue leaves the using blocks, so both images are
                                    // still disposed before the next item.
                                    continue;
                                }
                            }

                            // Reached only for images whose four quadrant averages were all set.
                            library.Images.Add(tempImageInfo);
                            addedImages++;
                        }
                    }

                    // The library is written only after every checked item has been processed, so
                    // an exception in the loop leaves no file.
                    library.SaveToXML(dlg.FileName);
                    // Resets the bar so it starts empty on the next run.
                    progressBar.Value = 0;

                    MessageBox.Show("Datenbank wurde erstellt!\r\n\r\n" + "Es wurden " + addedImages + " Bilder hinzugefügt. ", "Erstellung erfolgreich", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (System.IO.FileNotFoundException ex)
            {
                // Image.FromFile raises this when a listed path no longer exists, for example
                // after the file was moved since the search.
                MessageBox.Show("Eine im Suchdurchlauf gefundene Datei kann nicht gelesen werden." + 
                    "Bitte sichern Sie, dass kein anderes Programm auf die Dateien zugreift oder starten Sie einen neuen Suchlauf.\r\n\r\n" +
                    "  Nähere Informationen:\r\n" + ex.Message + "\r\n" + ex.Data, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ein Fehler ist aufgetreten.\r\n\r\n " + ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Averages R, G and B over a grid that starts at the area's top-left corner and steps
        /// quality pixels in x and y, with alpha fixed at 255. Sums are kept as long and divided
        /// with integer truncation. For example, a 20 by 20 area with quality 6 samples x and y at
        /// 0, 6, 12 and 18, which is 16 pixels.
        /// </summary>
        private Color getAverageColor(Rectangle area, Bitmap bmp, int quality)
        {
            long averageRed = 0, averageGreen = 0, averageBlue = 0;
            Color c = new Color();
            int pixels = 0;

            // Exclusive right and bottom bounds, so every sample stays inside the area.
            Point borderPoint = new Point(area.X + area.Width, area.Y + area.Height);
            for (int x = area.X; x < borderPoint.X; x = x + quality)
            {
                for (int y = area.Y; y < borderPoint.Y; y = y + quality)
                {
                    c = bmp.GetPixel(x, y);
                    averageRed = averageRed + c.R;
                    averageGreen = averageGreen + c.G;
                    averageBlue = averageBlue + c.B;
                    pixels++;
                }
            }

            return Color.FromArgb(255, (int)(averageRed / pixels), (int)(averageGreen / pixels), (int)(averageBlue / pixels));
        }
    }
}
