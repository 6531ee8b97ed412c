/*
 * Keeps a list of image files in the list view and writes re-encoded JPG, PNG or BMP copies of
 * them, with a side-by-side preview of one original against a temporary re-encoded copy. The list
 * rows are the shared data: column 0 holds the name, 1 the size in Kb, 2 the new size, 3 the
 * ratio, 4 the per-row quality and 5 the full path. The add, drop and list-file handlers fill
 * these rows; preview and the compress thread read them and write the new size and ratio back. The
 * last output folder is kept in a file named "lst" beside the assembly: the closing handler writes
 * it and openLastDir reads it back on load. The window starts minimized and off the taskbar, and
 * the one-shot timer restores it once the splash has been shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Diagnostics;
using System.Threading;
using System.Reflection;
using System.Net;

namespace Caesium
{
    public partial class MainWindow : Form
    {
        //versione --------------------------------
        private int build = 50;
        //-----------------------------------------

        private int currentX, currentY, currentX0, currentY0;

        /// <summary>
        /// On the first add or drop the first row is selected. On later ones the last row is
        /// selected, and the selection handler then loads that row into the preview.
        /// </summary>
        private bool firstCall = true;
        /// <summary>
        /// True between a mouse press and release on picPre1; currentX and currentY hold the press
        /// point in that box's coordinates.
        /// </summary>
        private bool isDragging = false;
        /// <summary>
        /// Same as isDragging, but for picPre2, with currentX0 and currentY0.
        /// </summary>
        private bool isDragging0 = false;

        // Class Constructor
        #region Constructors       

        public MainWindow()
        {
            // The splash is shown before the controls are built. The main form itself starts
            // minimized and hidden from the taskbar (designer settings), and timer_Tick brings it
            // back.
            splashShow(); 

            InitializeComponent();
            // Keeps the list side at least 500 px wide and the preview side at least 380 px when
            // the splitter is dragged.
            splitContainer2.Panel1MinSize = 500;
            splitContainer2.Panel2MinSize = 380;
            
            // inizializzazione Listview
            listView.Columns.Add("Name", 150);
            // The column order is fixed here, and every handler reads the sub-items by these
            // positions, so a change here must be matched there.
            listView.Columns.Add("Size", 60);
            listView.Columns.Add("New Size", 60);
            listView.Columns.Add("Ratio", 60);
            listView.Columns.Add("Quality", 60);
            listView.Columns.Add("Full Path", 200);

            //per non lasciare stecche
            Control.CheckForIllegalCrossThreadCalls = false;

            // Cross-thread checks are turned off just above, which lets compress and
            // checkUpdateThread set control text from their own threads.
            this.Hide();
            
        }
               
        #endregion

        // Methods
        #region Methods

        /// <summary>
        /// metodo per ricordare l'ultimo percorso usato
        /// </summary>
        public void openLastDir()
        {
            // Restores the remember option and the output folder from the first line of "lst".
            // That line holds "1|folder" or "0", as written by MainWindow_FormClosing. A missing
            // file leaves both controls untouched.
            try
            {
                string path = System.Reflection.Assembly.GetExecutingAssembly().Location;
                FileInfo fi = new FileInfo(path);
                // The file sits in the folder of the running assembly, not in the working
                // directory.
                string lst = fi.DirectoryName + Path.DirectorySeparatorChar + "lst";
                TextReader tr = new StreamReader(lst);
                string dir = tr.ReadLine();
                string[] pathTag = null;
                // Only a line longer than one character is split, so "0" leaves pathTag null. For
                // example, "1|D:\out" splits into "1" and "D:\out" and ticks the checkbox.
                if (dir.Length > 1)
                {
                    pathTag = dir.Split('|');
                    rememberCheckBox.Checked = true;
                }


                try
                {
                    // For "0", the null pathTag throws NullReferenceException. A line with no '|'
                    // throws IndexOutOfRangeException. Both catches below only close the reader,
                    // so the output field stays as it was.
                    outputLineEdit.Text = pathTag[1];
                    tr.Close();
                }
                catch (NullReferenceException)
                {
                    tr.Close();
                }
                catch (System.IndexOutOfRangeException)
                {
                    tr.Close();
                }

            }
            catch (System.IO.FileNotFoundException)
            {
            }
        }

        #endregion

        #region get/set back stuff
        private void qualitySlider_Scroll(object sender, EventArgs e)
        {
            // The slider and the up-down mirror each other. A code-set slider value raises no
            // Scroll, and setting the up-down to the value it already holds raises no
            // ValueChanged, so the pair does not loop. Both are limited to 1..100.
            qualityUD.Value = qualitySlider.Value;
        }
        private void qualityUD_ValueChanged(object sender, EventArgs e)
        {
            // The cast is exact because the up-down takes only whole steps within the slider's
            // range.
            qualitySlider.Value = (int)qualityUD.Value;
        }
        private void browseButton_Click(object sender, EventArgs e)
        {
            // The dialog result is not checked: the field takes whatever SelectedPath holds after
            // the dialog closes.
            outputDialog.ShowDialog();
            outputLineEdit.Text = outputDialog.SelectedPath;
        }
        private void MainWindow_Load(object sender, EventArgs e)
        {
            //inizializzzioen varie
            formatCB.SelectedIndex = 0;
            // formatCB was just set to JPG, which enabled the quality controls through
            // formatCB_SelectedIndexChanged. The saved folder is applied next, and then the silent
            // update check starts on its own thread so loading does not wait on the network.
            openLastDir();
            Thread t = new Thread(new ThreadStart(checkUpdateThread));
            t.Start();
        }
        #endregion

        #region gestione file

        //add file(s) to the list
        private void addTSB_Click(object sender, EventArgs e)
        {
            // Clearing FileName keeps the previous selection out of the dialog. Every chosen file
            // becomes one row; nothing checks for duplicates.
            openFileDialog.FileName = null;
            openFileDialog.Filter = "Supported Images | *.gif;*jpg;*.jpeg;*.bmp;*.wmf;*.png; | All Files | *.*";
            openFileDialog.ShowDialog();

            //Creao una stringa composta dai nomi scelti nel dialog
            string[] fileArray = openFileDialog.FileNames;

            //loop per piazzare in listview i file scelti
            for (int i = 0; i < fileArray.Length; i++)
            {

                FileInfo info = new FileInfo(fileArray[i]);
                // Sizes are whole kilobytes by integer division. A file under 1024 bytes (e.g. 700
                // bytes, giving 0) is shown as 1 Kb, which keeps the stored size above zero for
                // the ratio divisions in the saving helpers. A 5000-byte file shows as 4 Kb.
                long val = (info.Length / 1024);
                if (val == 0) 
                {
                    val++;
                };

                // New size, ratio and quality start empty. An empty quality makes savingPicsJPG
                // fall back to the slider value.
                string[] row = { info.Name, val.ToString() + " Kb", "", "", "", info.FullName };

                var listViewItem = new ListViewItem(row);
                listView.Items.Add(listViewItem);
                // Scrolls so the row just added is in view.
                listView.EnsureVisible(listView.Items.Count - 1);
            }
            // Setting Selected raises listView_SelectedIndexChanged, which loads the selected
            // row's original into picPre1.
            if ((listView.Items.Count > 0) && firstCall)
            {
                listView.Items[0].Selected = true;
            }
            else if ((listView.Items.Count > 0) && !firstCall)
            {
                listView.Items[listView.Items.Count - 1].Selected = true;
            }
            // Refreshes the file-count label, then marks that the first add has happened.
            nOfFilesUpdate();
            firstCall = false;
        }

        //Exit the programm
        private void exitTSB_Click(object sender, EventArgs e)
        {
            // Runs the closing handler directly with a null sender, so the exit button and menu
            // item get the same confirmation and "lst" write as closing the window.
            FormClosingEventArgs arg = new FormClosingEventArgs(CloseReason.None, false);
            MainWindow_FormClosing(null, arg);
        }

        //button remove function: remove an item from the list
        private void removeTSB_Click(object sender, EventArgs e)
        {
            if (listView.Items.Count != 0)
            {
                // After each removal, the row just above the removed one is selected, or the new
                // first row when the first was removed. The selection handler then refreshes the
                // preview.
                foreach (ListViewItem item in listView.SelectedItems)
                {
                    int selId = item.Index;
                    listView.Items.Remove(item);

                    // selId is the removed row's old index, so selId - 1 is the row that was just
                    // above it.
                    if (selId != 0)
                    {
                        listView.Items[selId - 1].Selected = true;
                    }
                    else if ((selId == 0) && (listView.Items.Count > 0))
                    {
                        listView.Items[0].Selected = true;
                    }
                }
            }
            nOfFilesUpdate();
        }

        //button clear function: cleans the list
        private void clearTSB_Click(object sender, EventArgs e)
        {
            // Rows are removed from the last index down, so each remaining index stays valid while
            // the loop runs.
            for (int i = listView.Items.Count - 1; i >= 0; i--)
            {
                if (listView.Items.Count != 0)
                    listView.Items[i].Remove();
            }
            // Both previews are emptied, since they showed rows that no longer exist.
            picPre1.Image = null;
            picPre2.Image = null;
            nOfFilesUpdate();
        }
        #endregion

        #region comprimere e anteprime

        //button prev function
        private void previewTSB_Click(object sender, EventArgs e)
        {
            // For each selected row, the original is encoded in the chosen format into the temp
            // folder under a random 8-character name with no extension. The row then gets its New
            // Size, Ratio and Quality from that temp file, and the original and the temp copy are
            // shown side by side.
            try
            {
                 for (int i = 0; i < listView.SelectedItems.Count; i++ )
                 {
                string orgPath = listView.SelectedItems[i].SubItems[5].Text;
                // The temp folder path ends with a separator, so the random name is appended
                // directly.
                String tpPath = Path.GetTempPath();
                // Image.FromFile keeps the source file open until the image is disposed, which
                // happens after the temp copy is written.
                Image original = Image.FromFile(orgPath);

                //path dell'immagine originale
                FileInfo orgInfo = new FileInfo(orgPath);

                //creare una stringa di 8 caratteri casuali da accodare a quello temp
                String TempNameString = rndString.rnd.RandomString(8, false);

                /* converte il quality trackbar value in un parametro per il metodo SaveJpeg
                 * considera il ValueChanged del nUD se modificato
                 */

                if (formatCB.Text == "JPG")
                {
                    // A failed save has shown its error and left no temp file to measure.
                    if (!MainWindow.SaveJpeg(tpPath + TempNameString, original, qualitySlider.Value))
                    {
                        original.Dispose();
                        return;
                    }
                }
                else if (formatCB.Text == "PNG")
                {
                    // PNG is written with no quality setting; the quality controls are disabled
                    // for this format.
                    original.Save(tpPath + TempNameString, System.Drawing.Imaging.ImageFormat.Png);
                }
                else
                {
                    // Any format text other than JPG or PNG falls through to BMP.
                    original.Save(tpPath + TempNameString, System.Drawing.Imaging.ImageFormat.Bmp);
                }
                // Released before the temp file is measured and the source is opened again for
                // picPre1.
                original.Dispose();

                //informazioni sul file temporaneo
                FileInfo tempInfo = new FileInfo(tpPath + TempNameString);

                // The new size uses integer kilobytes, like the Size column.
                listView.SelectedItems[i].SubItems[2].Text = (tempInfo.Length / 1024).ToString() + " Kb";
                // Percent change in bytes, truncated toward zero. With an original of 200000 bytes
                // and a temp of 50000: 50000*100/200000 = 25, minus 100 gives -25, shown as "-25
                // %". A temp of 220000 gives 110 - 100 = 10, shown as "+10 %".
                long ratio = (tempInfo.Length * 100 / orgInfo.Length) - 100;
                if (ratio < 0)
                {
                    // Negative values already carry their minus sign; zero and positive values get
                    // "+" in the other branch.
                    listView.SelectedItems[i].SubItems[3].Text = ratio.ToString() + " %";
                }
                else
                {
                    listView.SelectedItems[i].SubItems[3].Text = "+" + ratio.ToString() + " %";
                }
                // prende dalla 1a riga di listview il primo item la cui info si trova nella colonna 5

                picPre1.Image = Image.FromFile(listView.SelectedItems[i].SubItems[5].Text);
                //load the temp image into the second preview
                picPre2.Image = Image.FromFile(tpPath + TempNameString);

                // The slider value is recorded as the row's quality even when PNG or BMP was used.
                listView.SelectedItems[i].SubItems[4].Text = qualitySlider.Value.ToString();
                }
            }
            catch (ArgumentOutOfRangeException)
            {
                // Shown when a row lookup inside the loop goes out of range.
                MessageBox.Show("No file selected", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //metodo per settare la qualità di compressione
        public static bool SaveJpeg(string path, Image img, int quality)
        {
            // The GDI+ quality parameter takes a long, here 1..100 from the slider or from the
            // row.
            EncoderParameter qualityParam = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);

            // The JPEG encoder is found by its MIME type among the installed encoders.
            ImageCodecInfo jpegCodec = GetEncoderInfo("image/jpeg");

            // A set with one slot carries only the quality parameter.
            EncoderParameters encoderParams = new EncoderParameters(1);
            encoderParams.Param[0] = qualityParam;

            /* eccezione su tutti i tipi di errore possibili
             * path invalido, illegal char, mancata scrittura in caso di copia da dvd
             * mancato riconoscimento della root
             */
            try
            {
                // Returns true only after the whole save has completed without throwing.
                img.Save(path, jpegCodec, encoderParams);
                return true;
            }
            catch (Exception)
            {
                // Any save failure ends here. The callers then leave the row's New Size and Ratio as
                // they were, as no output file was written to measure.
                MessageBox.Show("Unhandled error.\nIt may be caused by invalid suffix or attempting to overwrite the original file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // SaveJpeg is also called from the compress thread through savingPicsJPG, so this
                // message can come from that thread too.
                return false;
            }
            
        }

        /// <summary>
        /// metodo per selezionare le corrette informazioniper la
        /// compressione
        /// </summary>
        /// <param name="mimeType">Content-type per il Codec</param>
        /// <returns>Codec</returns>
        private static ImageCodecInfo GetEncoderInfo(string mimeType)
        {
            // A linear scan over the installed encoders: it returns the first whose MIME type
            // matches exactly, or null when none does.
            ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
            for (int i = 0; i < encoders.Length; i++)
            {
                if (encoders[i].MimeType == mimeType)
                    return encoders[i];
            }
            return null;
        }

        /// <summary>
        /// Change controls status when selecting PNG or BMP as formats
        /// </summary>
        private void formatCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Compares against the three texts added to the combo box in the designer. JPG turns
            // the quality controls on; PNG and BMP turn them off and show a two-line note, because
            // their saves take no quality.
            if (formatCB.Text == "JPG")
            {
                warningLabel.Text = "";
                qualitySetSwitch(true);
            }
            else if (formatCB.Text == "PNG")
            {
                warningLabel.Text = "You can't set \nPNG's quality level";
                qualitySetSwitch(false);
            }
            else if (formatCB.Text == "BMP")
            {
                warningLabel.Text = "You can't set \nBMP's quality level";
                qualitySetSwitch(false);
            }
        }

        /// <summary>
        /// Disable quality slider and updown if PNG or BMP are selected
        /// </summary>
        /// <param name="flag">true enables the quality controls, false disables them</param>
        private void qualitySetSwitch(bool flag)
        {
            // The slider, its label, the up-down and the Set Quality button are switched together,
            // so none of them stays usable while another is greyed out.
            if (flag)
            {
                qualitySlider.Enabled = true;
                label1.Enabled = true;
                qualityUD.Enabled = true;
                setQualityBTN.Enabled = true;
            }
            else
            {
                qualitySlider.Enabled = false;
                label1.Enabled = false;
                qualityUD.Enabled = false;
                setQualityBTN.Enabled = false;
            }
        }

        /// <summary>
        /// Load original image into pre1 based on listview item selected
        /// also clear both preview box to prevent visual bugs
        /// </summary>
        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Loads the first selected row's original file into picPre1, drops the comparison
            // image and moves both boxes back to their starting position.
            int ItemNo = 0;
            if (listView.SelectedItems.Count > 0)
            {
                ItemNo = listView.SelectedIndices[0];
                // The old picture is kept until the new one is assigned, so the box never holds a
                // disposed image.
                Image shown = picPre1.Image;
                picPre1.Image = Image.FromFile(listView.Items[ItemNo].SubItems[5].Text);
                // The replaced pictures are released, as no other box holds them.
                if (shown != null)
                {
                    shown.Dispose();
                }
            }
            // The comparison image belonged to the last preview run, so it is released on any
            // selection change.
            if (picPre2.Image != null)
            {
                picPre2.Image.Dispose();
            }
            picPre2.Image = null;
            // -1,-1 is the location the designer gives both boxes; this undoes any panning.
            picPre1.Top = -1;
            picPre1.Left = -1;
            picPre2.Top = -1;
            picPre2.Left = -1;
            // With nothing selected (e.g. during a removal), both boxes are left empty.
            if (listView.SelectedItems.Count == 0)
            {
                picPre1.Image = null;
                picPre2.Image = null;
            }   
        }

        /// <summary>
        /// Set quality level based on SameQualityLevel checkbox value.
        /// (update the entire list or only selected items)
        /// </summary>
        private void setQualityBTN_Click(object sender, EventArgs e)
        {
            // With "Same quality level for all" ticked, every row gets the slider value. Otherwise
            // only the row from getSelectedIndex does, which is row 0 when nothing is selected.
            if (sameQualityCB.Checked && (listView.Items.Count > 0))
            {
                for (int i = 0; i < listView.Items.Count; i++)
                {
                    try
                    {
                        // Out-of-range lookups are swallowed here and below, so an empty list
                        // leaves the click with no effect.
                        listView.Items[i].SubItems[4].Text = qualitySlider.Value.ToString();
                    }
                    catch (System.ArgumentOutOfRangeException)
                    { }
                }
            }
            else
            {
                try
                {
                    listView.Items[getSelectedIndex()].SubItems[4].Text = qualitySlider.Value.ToString();
                }
                catch (System.ArgumentOutOfRangeException)
                { }
            } 
        }

        private int getSelectedIndex()
        {
            // Returns the index of the first selected row, or 0 when none is selected. Callers
            // must still cope with an empty list.
            int ItemNo = 0;
            if (listView.SelectedItems.Count > 0)
            {
                ItemNo = listView.SelectedIndices[0];
            }
            return ItemNo;
        }      
        #endregion

        #region compress

        /// <summary>
        /// Thread Method
        /// starts the compression of the whole list on a separate thread
        /// </summary>
        private void minimizeTSB_Click(object sender, EventArgs e)
        {
            // Runs on a worker thread so the window keeps responding during a batch. The window
            // takes no input until compress ends, so the list and the options stay as it read them.
            Enabled = false;
            // compress sets Enabled back to true at its end, whichever path it takes.
            Thread t = new Thread(new ThreadStart(compress));
            t.Start();            
        }

        private long getSize(string sizeSTR)
        {
            try
            {
                // Reads the number in front of a "N Kb" string: "123 Kb" splits into "123" and
                // "Kb" and gives 123. An empty cell splits into one empty string, whose parse
                // throws FormatException and gives 0.
                string[] Size = sizeSTR.Split(" ".ToCharArray());
                return Convert.ToInt32(Size[0]);
            }
            catch (FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        /// Writes one row as JPEG to outputDir, under the source's base name plus the suffix plus
        /// format. The row's own quality is used, or the slider value when that cell is empty. On
        /// success the row's New Size and Ratio are filled in. For example, outputDir "D:\out",
        /// source "C:\p\cat.png" and suffix "_compressed" give "D:\out\cat_compressed.jpg".
        /// </summary>
        private bool savingPicsJPG(string format, string outputDir, Image img, int i)
        {
            bool flag;
            // The quality cell is parsed in base 10; it holds whatever Set Quality, a preview or a
            // loaded list put there.
            if (listView.Items[i].SubItems[4].Text != "")
            {
                flag = SaveJpeg(outputDir + Path.DirectorySeparatorChar + (Path.GetFileNameWithoutExtension(listView.Items[i].SubItems[5].Text)) + suffixLineEdit.Text + format, img, Convert.ToInt32(listView.Items[i].SubItems[4].Text, 10));
            }
            else
            {
                flag = SaveJpeg(outputDir + Path.DirectorySeparatorChar + (Path.GetFileNameWithoutExtension(listView.Items[i].SubItems[5].Text)) + suffixLineEdit.Text + format, img, qualitySlider.Value);
            }
            // On failure, SaveJpeg has already shown its message, and the row keeps its old New
            // Size and Ratio.
            if (!flag)
            {
                return false;
            }

            // The measured name repeats the saved one with ".jpg" in place of format; compress
            // passes ".jpg", so both name the same file.
            FileInfo info = new FileInfo(outputDir + Path.DirectorySeparatorChar + (Path.GetFileNameWithoutExtension(listView.Items[i].SubItems[5].Text)) + suffixLineEdit.Text + ".jpg");
            listView.Items[i].SubItems[2].Text = (info.Length / 1024).ToString() + " Kb";
            // Computed in whole kilobytes, not bytes as in the preview. With a new size of 30 Kb
            // and an old size of 120 Kb: 30*100/120 = 25, minus 100 gives -75, shown as "-75 %".
            // Exactly 0 shows as "+0 %".
            long val = info.Length / 1024 * 100 / getSize(listView.Items[i].SubItems[1].Text) - 100;

            if (val >= 0)
            {
                listView.Items[i].SubItems[3].Text = "+" + val.ToString() + " %";
            }
            else
            {
                listView.Items[i].SubItems[3].Text = val.ToString() + " %";
            }
            return flag;
        }

        /// <summary>
        /// Like savingPicsJPG, but it saves as PNG with no quality and catches the save failure
        /// itself.
        /// </summary>
        private bool savingPicsPNG(string format, string outputDir, Image img, int i)
        {
            try
            {
                // The same output name rule as the JPEG helper: folder, separator, source base
                // name, suffix, format.
                img.Save(outputDir + Path.DirectorySeparatorChar + (Path.GetFileNameWithoutExtension(listView.Items[i].SubItems[5].Text)) + suffixLineEdit.Text + format, ImageFormat.Png);
            }
            catch (Exception)
            {
                MessageBox.Show("Unhandled error.\nIt may be caused by invalid suffix or attempting to overwrite the original file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            FileInfo info = new FileInfo(outputDir + Path.DirectorySeparatorChar + (Path.GetFileNameWithoutExtension(listView.Items[i].SubItems[5].Text)) + suffixLineEdit.Text + ".png");
            listView.Items[i].SubItems[2].Text = (info.Length / 1024).ToString() + " Kb";
            // The same kilobyte ratio as in savingPicsJPG.
            long val = info.Length / 1024 * 100 / getSize(listView.Items[i].SubItems[1].Text) - 100;

            if (val >= 0)
            {
                listView.Items[i].SubItems[3].Text = "+" + val.ToString() + " %";
            }
            else
            {
                listView.Items[i].SubItems[3].Text = val.ToString() + " %";
            }            
            return true;
        }

        /// <summary>
        /// Like savingPicsPNG, but it writes BMP.
        /// </summary>
        private bool savingPicsBMP(string format, string outputDir, Image img, int i)
        {
            try
            {
                img.Save(outputDir + Path.DirectorySeparatorChar + (Path.GetFileNameWithoutExtension(listView.Items[i].SubItems[5].Text)) + suffixLineEdit.Text + format, ImageFormat.Bmp);
            }
            catch (Exception)
            {
                MessageBox.Show("Unhandled error.\nIt may be caused by invalid suffix or attempting to overwrite the original file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            FileInfo info = new FileInfo(outputDir + Path.DirectorySeparatorChar + (Path.GetFileNameWithoutExtension(listView.Items[i].SubItems[5].Text)) + suffixLineEdit.Text + ".bmp");
            listView.Items[i].SubItems[2].Text = (info.Length / 1024).ToString() + " Kb";
            // The same kilobyte ratio as in savingPicsJPG.
            long val = info.Length / 1024 * 100 / getSize(listView.Items[i].SubItems[1].Text) - 100;

            if (val >= 0)
            {
                listView.Items[i].SubItems[3].Text = "+" + val.ToString() + " %";
            }
            else
            {
                listView.Items[i].SubItems[3].Text = val.ToString() + " %";
            }
            return true;            
        }
        #endregion

        //menu checkbox funcitons
        #region Utils

        /// <summary>
        /// accept file drop
        /// </summary>
        private void listView_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get the Copy effect. Any other data leaves the effect at None, and
            // the list refuses the drop.
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// drag && drop dei file da aggiungere alla lista se
        /// il formato è supportato. 
        /// </summary>
        private void listView_DragDrop(object sender, DragEventArgs e)
        {
            // Adds each dropped file whose lower-cased extension is one of the six accepted ones.
            // Other entries, folders included, are skipped without a message.
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);

            for (int i = 0; i < files.Length; i++)
            {
                FileInfo fileInfo = new FileInfo(files[i]);
                string temp = Path.GetExtension(fileInfo.FullName).ToLower();
                if ((temp != ".gif") && (temp != ".jpg") && (temp != ".jpeg") && (temp != ".png") && (temp != ".wmf") && (temp != ".bmp"))
                {

                }
                else
                {
                    // The same whole-kilobyte size with a minimum of 1 Kb as in addTSB_Click.
                    long val = (fileInfo.Length / 1024);

                    if (val == 0)
                    {
                        val++;
                    };

                    string[] row = { fileInfo.Name, val.ToString() + " Kb", "", "", "", fileInfo.FullName };

                    var listViewItem = new ListViewItem(row);
                    listView.Items.Add(listViewItem);
                }
                // The selection and the count label are updated once for each dropped entry,
                // skipped ones included, so the last row ends up selected.
                if ((listView.Items.Count > 0) && firstCall)
                {
                    listView.Items[0].Selected = true;
                }
                else if ((listView.Items.Count > 0) && !firstCall)
                {
                    listView.Items[listView.Items.Count - 1].Selected = true;
                }
                nOfFilesUpdate();
                firstCall = false;

                nOfFilesUpdate();
            }
        }

        /// <summary>
        /// controlla la disponibilità di updates
        /// </summary>
        public void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Downloads a plain-text build number and compares it with build. The user is asked
            // before the browser opens, and a failed request or an unreadable body ends in the
            // same connection message.
            try
            {
                string u = "http://imagecompressor.example/current_version.txt";
                Uri url = new Uri(u);
                WebRequest request = WebRequest.Create(url);
                WebResponse response = request.GetResponse();
                Stream input = response.GetResponseStream();
                StreamReader sr = new StreamReader(input);
                string cv = sr.ReadToEnd();
                response.Close();
                // Convert.ToInt32 accepts surrounding whitespace, so a body of "51" followed by a
                // line break reads as 51, which is above 50 and leads to the download prompt.
                int version = Convert.ToInt32(cv);

                if (version > build)
                {
                    DialogResult dialog = MessageBox.Show("A new version is available.\nWould you like to download it?", "Update available", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                    if (dialog == DialogResult.Yes)
                    {
                        // Opens the page in the default browser. Close then goes through
                        // MainWindow_FormClosing, so the exit question is still asked.
                        System.Diagnostics.Process.Start("http://imagecompressor.example/download.html");
                        Close();
                    }
                }
                else
                {
                    MessageBox.Show("No updates available.", "No updates available", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (WebException)
            {
                MessageBox.Show("Failed to connect to server.\nPlease check your internet connection and retry.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (FormatException)
            {
                // A body that is not a build number, such as a network's sign-in page.
                MessageBox.Show("Failed to connect to server.\nPlease check your internet connection and retry.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// aggiorna il displayCount del numero di file in lista
        /// </summary>
        private void nOfFilesUpdate()
        {
            // Reflects the current row count; handlers call it after each change to the list.
            nOfFilesLBL.Text = "N° of files: " + listView.Items.Count.ToString();
        }

        /// <summary>
        /// abilità o meno il bp browse e la lineEdit del path di
        /// output a seconda della scelta dell'utente
        /// </summary>
        private void sameDirCB_CheckedChanged(object sender, EventArgs e)
        {
            // Toggles only the output folder field and Browse, leaving the suffix alone. The
            // handler that also sets the suffix is sameDirCB_CheckedChanged_1 below.
            if(sameDirCB.Checked)
            {
                outputLineEdit.Enabled = false;
                browseButton.Enabled = false;
            }
            else
            {
                outputLineEdit.Enabled = true;
                browseButton.Enabled = true;
            }
        }

        /// <summary>
        /// opzione per mantenere le immagini nelle dimensioni dell'originale
        /// </summary>
        private void originalSizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Switches picPre1 to its image's pixel size, but only when it is currently in fit
            // mode, so a repeated call returns at once.
            if (fitWindowToolStripMenuItem.Checked)
            {
                if (linkImageBoxViewToolStripMenuItem.Checked)
                {
                    // With linked views, picPre1 takes picPre2's offset first, so the two boxes
                    // line up once both are unscaled.
                    picPre1.Top = picPre2.Top;
                    picPre1.Left = picPre2.Left;
                }
                originalSizeToolStripMenuItem.Checked = true;
                fitWindowToolStripMenuItem.Checked = false;
                picPre1.SizeMode = PictureBoxSizeMode.AutoSize;
                // linkCheck(0) calls this handler again, which now returns at the guard. It then
                // calls originalSizeToolStripMenuItem1_Click, whose own linkCheck(0) finds both
                // guards false, so the chain ends after one pass.
                linkCheck(0);
            }
        }

        /// <summary>
        /// opzione per far variare le dimensioni in base alla finestra
        /// </summary>
        private void fitWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Puts picPre1 back at -1,-1, sizes it to its panel and zooms, but only when it is
            // currently at original size. With linked views, picPre2 is moved back too, and
            // linkCheck(1) switches its mode.
            if (originalSizeToolStripMenuItem.Checked)
            {
                picPre1.Top = -1;
                picPre1.Left = -1;
                if (linkImageBoxViewToolStripMenuItem.Checked)
                {
                    picPre2.Top = -1;
                    picPre2.Left = -1;
                }
                originalSizeToolStripMenuItem.Checked = false;
                fitWindowToolStripMenuItem.Checked = true;
                // In AutoSize mode the box took the image's size, so the panel size has to be
                // assigned back before Zoom.
                picPre1.Size = splitContainer3.Panel1.ClientSize;
                picPre1.SizeMode = PictureBoxSizeMode.Zoom;
                linkCheck(1);
            }
        }

        /// <summary>
        /// The picPre2 counterpart of fitWindowToolStripMenuItem_Click, sized to the lower panel.
        /// </summary>
        private void fitWindowToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (originalSizeToolStripMenuItem1.Checked)
            {
                picPre2.Top = -1;
                picPre2.Left = -1;
                if (linkImageBoxViewToolStripMenuItem.Checked)
                {
                    picPre1.Top = -1;
                    picPre1.Left = -1;
                }
                originalSizeToolStripMenuItem1.Checked = false;
                fitWindowToolStripMenuItem1.Checked = true;
                picPre2.Size = splitContainer3.Panel2.ClientSize;
                picPre2.SizeMode = PictureBoxSizeMode.Zoom;
                linkCheck(1);
            }
        }

        /// <summary>
        /// The picPre2 counterpart of originalSizeToolStripMenuItem_Click; it takes picPre1's
        /// offset when the views are linked.
        /// </summary>
        private void originalSizeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (fitWindowToolStripMenuItem1.Checked)
            {
                if (linkImageBoxViewToolStripMenuItem.Checked)
                {
                    picPre2.Top = picPre1.Top;
                    picPre2.Left = picPre1.Left;
                }
                originalSizeToolStripMenuItem1.Checked = true;
                fitWindowToolStripMenuItem1.Checked = false;
                picPre2.SizeMode = PictureBoxSizeMode.AutoSize;
                linkCheck(0);
            }
        }

        /// <summary>
        /// Allow to shift preview images together or separatly
        /// </summary>
        private void linkImageBoxViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The check state is flipped by hand here; the item's Checked value is what the drag,
            // reset and view-mode handlers read.
            if (linkImageBoxViewToolStripMenuItem.Checked)
            {
                linkImageBoxViewToolStripMenuItem.Checked = false;
            }
            else
            {
                linkImageBoxViewToolStripMenuItem.Checked = true;
            }
        }

        /// <summary>
        /// Called if one of the two view in imagebox mode is clicked
        /// update the second if linkImageBoxViewToolStripMenuItem is selected
        /// </summary>
        /// <param name="index">Index 0 applies the original size to both views while index 1 fits both views to the window</param>
        private void linkCheck(int index)
        {
            // Applies a mode change to both boxes when the views are linked. The guards in the
            // four menu handlers make each call after the first return at once.
            if (linkImageBoxViewToolStripMenuItem.Checked)
            { 
                if (index == 0 )
                {
                    originalSizeToolStripMenuItem_Click(null, null);
                    originalSizeToolStripMenuItem1_Click(null, null);
                }
                else 
                {
                    fitWindowToolStripMenuItem_Click(null, null);
                    fitWindowToolStripMenuItem1_Click(null, null);
                }
            }
        }
        #endregion

        #region preview shifter

        /// <summary>
        /// Stores the press point in the box's own coordinates.
        /// </summary>
        private void picPre1_MouseDown(object sender, MouseEventArgs e)
        {
            isDragging = true;
            currentX = e.X;
            currentY = e.Y;
        }

        /// <summary>
        /// Moves the box by the cursor's offset from the press point. Because the box moves with
        /// the cursor, the press point stays under it: a press at (10,10) followed by a move to
        /// (15,12) shifts the box 5 right and 2 down, and the next event again reports about
        /// (10,10).
        /// </summary>
        private void picPre1_MouseMove(object sender, MouseEventArgs e)
        {
            if(isDragging)
            {
                picPre1.Top = (picPre1.Top + (e.Y - currentY));
                picPre1.Left = (picPre1.Left  + (e.X - currentX));
                if (linkImageBoxViewToolStripMenuItem.Checked)
                {                   
                        // In linked mode picPre2 follows with a Top one pixel greater.
                        // picPre2_MouseMove keeps the same one-pixel gap from the other side.
                        picPre2.Top = picPre1.Top + 1;
                        picPre2.Left = picPre1.Left;                  
                }
                
            }
        }

        /// <summary>
        /// Ends the drag; later moves leave the box where it is.
        /// </summary>
        private void picPre1_MouseUp(object sender, MouseEventArgs e)
        {
            isDragging = false;
        }

        /// <summary>
        /// The picPre2 counterpart of picPre1_MouseDown, with its own flag and press point.
        /// </summary>
        private void picPre2_MouseDown(object sender, MouseEventArgs e)
        {
            isDragging0 = true;
            currentX0 = e.X;
            currentY0 = e.Y;
        }

        /// <summary>
        /// Pans picPre2 while its flag is set, by the same rule as picPre1_MouseMove.
        /// </summary>
        private void picPre2_MouseMove(object sender, MouseEventArgs e)
        {
            if (isDragging0)
            {
                picPre2.Top = (picPre2.Top + (e.Y - currentY0));
                picPre2.Left = (picPre2.Left + (e.X - currentX0));
            }
            // This follow step sits outside the drag check, so with linked views every mouse move
            // over picPre2 sets picPre1 one pixel above it.
            if (linkImageBoxViewToolStripMenuItem.Checked)
            {
                picPre1.Top = picPre2.Top - 1;
                picPre1.Left = picPre2.Left;
            }
        }

        /// <summary>
        /// Ends the drag of picPre2.
        /// </summary>
        private void picPre2_MouseUp(object sender, MouseEventArgs e)
        {
            isDragging0 = false;
        }
        #endregion

        #region menustrip voices
        // apri il browser al forum
        private void onlineSupportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Process.Start on a URL opens it in the default browser.
            Process.Start("http://imagecompressor.example/support.html");
        }

        // finestra about con link al sito
        private void aboutTSB_Click(object sender, EventArgs e)
        {
            // The About window is modeless, so the main window stays usable while it is open.
            About about = new About();
            about.Show();
        }

        // link sito al caesium website
        private void caesiumWebsiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the site in the default browser.
            Process.Start("http://imagecompressor.example");
        }
        #endregion

        #region context menu
        /// <summary>
        /// Resets picPre1's pan position, and picPre2's too when the views are linked.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (linkImageBoxViewToolStripMenuItem.Checked)
            {
                picPre1.Top = -1;
                picPre1.Left = -1;
                picPre2.Top = -1;
                picPre2.Left = -1;
            }
            else
            {
                picPre1.Top = -1;
                picPre1.Left = -1;
            }            
        }

        /// <summary>
        /// Resets picPre2's pan position, and picPre1's too when the views are linked.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            if (linkImageBoxViewToolStripMenuItem.Checked)
            {
                picPre1.Top = -1;
                picPre1.Left = -1;
                picPre2.Top = -1;
                picPre2.Left = -1;
            }
            else
            {
                picPre2.Top = -1;
                picPre2.Left = -1;
            }
        }
        #endregion

        /// <summary>
        /// This is the handler the designer attaches to the checkbox. Checking it greys out the
        /// folder controls and sets the suffix to "_compressed", so an output in the source folder
        /// gets a new name (cat.jpg becomes cat_compressed.jpg). Unchecking it clears the suffix,
        /// replacing anything the user typed.
        /// </summary>
        private void sameDirCB_CheckedChanged_1(object sender, EventArgs e)
        {
            if (sameDirCB.Checked)
            {
                browseButton.Enabled = false;
                outputLineEdit.Enabled = false;
                suffixLineEdit.Text = "_compressed";
            }
            else
            {
                browseButton.Enabled = true;
                outputLineEdit.Enabled = true;
                suffixLineEdit.Text = "";
            }
        }

        #region splash
        private void splashShow()
        {
            // The splash is modeless and is not closed here.
            SplashForm sf = new SplashForm();
            sf.Show();
        }

        /// <summary>
        /// The designer starts the timer enabled with a 2900 ms interval. The first tick restores
        /// the window and puts it on the taskbar, and disabling the timer stops any further ticks.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Normal;
            ShowInTaskbar = true;
            timer.Enabled = false;
        }
        #endregion

        /// <summary>
        /// Asks before closing. On Yes it writes "lst" for openLastDir and exits the application;
        /// on No it cancels the close. exitTSB_Click also calls it directly with a null sender.
        /// </summary>
        private void MainWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The question is asked for every close, including the Close after an accepted update
            // prompt.
            DialogResult dialog = MessageBox.Show("Do You really want to exit?", "Exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialog == DialogResult.Yes)
            {
                #region ricordami l'ultima directory

                // The same path as in openLastDir: the "lst" file beside the assembly.
                string path = System.Reflection.Assembly.GetExecutingAssembly().Location;
                FileInfo fi = new FileInfo(path);
                string lst = fi.DirectoryName + Path.DirectorySeparatorChar + "lst";
                // StreamWriter replaces the previous contents, so the file holds one line.
                TextWriter tw = new StreamWriter(lst);

                if (rememberCheckBox.Checked)
                {
                    // "1|" marks the option as on. openLastDir splits at '|' and takes the rest as
                    // the folder.
                    tw.WriteLine("1|" + outputLineEdit.Text);
                }
                else
                {
                    // A one-character line is not split on reading, so the option starts off and
                    // the folder field stays empty.
                    tw.WriteLine("0");
                }

                tw.Close();

                #endregion

                // Mono's Application.Exit raises FormClosing again: one Yes ends the program.
                this.FormClosing -= new System.Windows.Forms.FormClosingEventHandler(this.MainWindow_FormClosing);
                // Exits the whole application, not just this form.
                Application.Exit();
            }
            else
            {
                // Cancel keeps the form open. When called from exitTSB_Click, the flag lands on a
                // local args object and has no further effect.
                e.Cancel = true;
            }
        }

        private void checkUpdatesTSB_Click(object sender, EventArgs e)
        {
            // The toolbar button runs the interactive check, not the silent one used at load.
            checkForUpdatesToolStripMenuItem_Click(null, null);
        }

        private void donateToCaesiumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the donation page in the default browser.
            Process.Start("http://imagecompressor.example/donate.html");
        }

        /// <summary>
        /// Writes one line per row: the six columns in order, joined by '|'.
        /// openExistingListToolStripMenuItem_Click reads this back.
        /// </summary>
        private void saveListToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The filter only limits what the dialog shows; DefaultExt adds ".clf" when the user
            // types a name without an extension.
            saveListDialog.Filter = "Caesium List (*.clf)|*.clf";
            DialogResult dialog = saveListDialog.ShowDialog();
            if (dialog == DialogResult.OK)
            {
                string filePath = saveListDialog.FileName;
                try
                {
                    // An existing file is overwritten. Only ArgumentException is caught, and it
                    // ends the save.
                    TextWriter tw = new StreamWriter(filePath);
                    for (int i = 0; i < listView.Items.Count; i++)
                    {
                        tw.WriteLine(listView.Items[i].SubItems[0].Text + "|" + listView.Items[i].SubItems[1].Text + "|" + listView.Items[i].SubItems[2].Text + "|" + listView.Items[i].SubItems[3].Text + "|" + listView.Items[i].SubItems[4].Text + "|" + listView.Items[i].SubItems[5].Text);
                    }
                    tw.Close();
                }
                catch (ArgumentException)
                { }
            }
        }

        /// <summary>
        /// Replaces the list with the rows of a saved list file. The first line is checked before
        /// anything is cleared.
        /// </summary>
        private void openExistingListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String filePath = null;

            // Uses the same filter as the save dialog.
            openListDialog.Filter = "Caesium List (*.clf)|*.clf";
            DialogResult dialog = openListDialog.ShowDialog();
            if (dialog == DialogResult.OK)
            {
                filePath = openListDialog.FileName;
                TextReader tr = new StreamReader(filePath);
                try
                {
                    String line = tr.ReadLine();
                    String[] row = line.Split('|');
                    bool flag = true;
                    int i = 0;

                    // A first line with fewer than two fields rejects the whole file, and the
                    // current list stays as it was.
                    if (row.Length < 2)
                    {
                        MessageBox.Show("Failed to open the List File", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        flag = false;
                        tr.Close();
                        return;
                    }

                    // The clear also empties both previews and resets the count label.
                    clearTSB_Click(null, null);

                    while (flag)
                    {
                        if (line == null)
                        {
                            flag = false;
                            tr.Close();
                            return;
                        }
                        // Each line's fields become the row's cells in saved order, so New Size,
                        // Ratio and Quality come back as they were saved.
                        ListViewItem listViewItem = new ListViewItem(row);
                        listView.Items.Add(listViewItem);

                        i++;

                        // At the end of the file ReadLine returns null and the Split on it throws
                        // NullReferenceException. The catch below closes the reader, and the count
                        // label is then updated. An empty file ends the same way at the first
                        // Split, with the list unchanged.
                        line = tr.ReadLine();
                        row = line.Split('|');
                    }
                    tr.Close();
                    
                }
                catch(NullReferenceException)
                {
                    tr.Close();
                }
                catch (ArgumentException)
                { }
                nOfFilesUpdate();
            }
        }

        /// <summary>
        /// open an existing list
        /// </summary>
        private void openListTSB_Click(object sender, EventArgs e)
        {
            // The toolbar button shares the menu item's logic.
            openExistingListToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// save current list
        /// </summary>
        private void saveListTSB_Click(object sender, EventArgs e)
        {
            // The toolbar button shares the menu item's logic.
            saveListToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// check new versions tread
        /// </summary>
        private void checkUpdateThread()
        {
            // The silent version of the update check, run at load on its own thread. It only sets
            // the link label text when the server's number is greater than build, and network or
            // parse failures leave the window unchanged.
            try
            {
                string u = "http://imagecompressor.example/current_version.txt";
                Uri url = new Uri(u);
                WebRequest request = WebRequest.Create(url);
                WebResponse response = request.GetResponse();
                Stream input = response.GetResponseStream();
                StreamReader sr = new StreamReader(input);
                string cv = sr.ReadToEnd();
                response.Close();
                // The same whitespace-tolerant parse as in the manual check.
                int version = Convert.ToInt32(cv);

                if (version > build)
                {
                    // The label was sized to empty text in the designer, and AutoSize grows it to
                    // fit this text.
                    newVersionLabel.Text = "A new version is available.";
                }
            }
            catch (WebException)
            {
            }
            catch (FormatException)
            {
            }
        }
        /// <summary>
        /// open website to download new version.
        /// </summary>
        private void newVersionLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the download page in the default browser.
            Process.Start("http://imagecompressor.example/download.html");
        }

        /// <summary>
        /// Runs on the thread started by minimizeTSB_Click. For each row it loads the source, saves
        /// it through the helper for the selected format, and updates the saved total, the progress
        /// bar and the percent label.
        /// </summary>
        private void compress()
        {
            long totalsaved = 0;
            int progress = 0;

            try
            {

                // With Same directory on, the first row's folder is used only for the existence
                // check below; each row then writes into its own source folder.
                string outputDir = outputLineEdit.Text;

                if (sameDirCB.Checked)
                {
                    // On an empty list Items[0] throws ArgumentOutOfRangeException. That is an
                    // ArgumentException, so the catch at the end shows the directory message.
                    outputDir = Path.GetDirectoryName(listView.Items[0].SubItems[5].Text);
                }

                // An empty output field makes this constructor throw ArgumentException, which is
                // handled by the same catch.
                DirectoryInfo imgDir = new DirectoryInfo(outputDir);

                if (imgDir.Exists)
                {
                    // flag ends up holding only the last row's result, so the completion box
                    // appears only when the last save succeeded.
                    bool flag = false;
                    progressBar.Value = 0;
                    DateTime time1 = DateTime.Now;
                    Image img = null;

                    // One progress step per row. An empty list with an existing folder runs no
                    // steps, shows no box and goes straight to "Done!".
                    progressBar.Maximum = listView.Items.Count;

                    for (int i = 0; i < listView.Items.Count; i++)
                    {
                        activeLabel.Text = "Processing: " + listView.Items[i].SubItems[0].Text;

                        // The source stays open until the Dispose after the save.
                        img = Image.FromFile(listView.Items[i].SubItems[5].Text);

                        if (sameDirCB.Checked)
                        {
                            outputDir = Path.GetDirectoryName(listView.Items[i].SubItems[5].Text);
                        }

                        if (formatCB.Text == "JPG")
                        {
                            flag = savingPicsJPG(".jpg", outputDir, img, i);
                        }
                        else if (formatCB.Text == "PNG")
                        {
                            flag = savingPicsPNG(".png", outputDir, img, i);
                        }
                        else if (formatCB.Text == "BMP")
                        {
                            flag = savingPicsBMP(".bmp", outputDir, img, i);
                        }
                        img.Dispose();

                        //dopo la compressione aggiorna totalsavedspace
                        totalsaved = totalsaved + (getSize(listView.Items[i].SubItems[1].Text) - getSize(listView.Items[i].SubItems[2].Text));
                        // Adds each row's old size minus its new size in Kb: 120 Kb shrunk to 30
                        // Kb adds 90. A row whose New Size is still empty reads as 0 through
                        // getSize.
                        savedLabel.Text = "Total saved space: " + totalsaved.ToString() + " Kb";
                        //compression completed aumenta progress bar e label    
                        progressBar.Value = i + 1;
                        // Integer percent of rows done: 3 of 4 rows give 300/4 = 75.
                        progress = (progressBar.Value * 100 / progressBar.Maximum);
                        percLabel.Text = progress.ToString() + "%";
                        //scrolla in automatico la listview in base all'item correntemente processato
                        // The list scrolls on the window's thread: under Mono, a scroll from this
                        // thread waits for the window's events forever.
                        int current = i;
                        listView.BeginInvoke(new MethodInvoker(delegate { listView.EnsureVisible(current); }));
                    }

                    DateTime time2 = DateTime.Now;
                    TimeSpan diff = time2 - time1;
                    double totalTime = diff.TotalSeconds;
                    // Rounds to two decimals through text: 3.14159 formats as "3.14" and parses
                    // back as 3.14.
                    totalTime = Double.Parse(totalTime.ToString("#0.00"));

                    if (flag) 
                    {
                        System.Windows.Forms.MessageBox.Show(listView.Items.Count.ToString() + " Files Compressed\nTotal time: " + totalTime + "s", "Compression Completed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    activeLabel.Text = "Done!";
                }
                else
                {
                    MessageBox.Show("Output Directory doesn't exist", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (ArgumentException)
            {
                MessageBox.Show("Output Directory doesn't exist or invalid suffix\n(\\ / : * ? < > | are not allowed)", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Re-enables the window after a finished run and after either error message.
            Enabled = true;
        }
    }
}
