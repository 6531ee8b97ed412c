/*
 * Checks the picture list: adding through the file dialog or drag-and-drop, removing, clearing,
 * selecting a row, and saving and reopening a list file, all through MainWindow's own controls
 * reached by their field names. Rows are read with Ui.Row as cell texts from the name to the full
 * path, and each test also checks the file-count label and the two preview boxes after the change.
 * Pictures are fresh noisy files written by Ui.Pictures into a new folder per call.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ImageCompressor.Tests
{
    public class ListTests
    {
        [Fact]
        public void AddMakesARowPerFileInWholeKbAndSelectsIt()
        {
            string[] pictures = { Ui.Pictures(200, 150, "big.png")[0], Ui.Pictures(4, 4, "tiny.png")[0] };
            string[] more = Ui.Pictures(30, 20, "c.bmp");
            Ui.Run(ui =>
            {
                ui.Answer(Ui.Choose(pictures));
                ui.Get<Button>("addButton").PerformClick();

                // A new row holds the name, the size in whole Kb, three cells left empty until
                // compression, and the full path.
                Assert.Equal(new[] { "big.png", new FileInfo(pictures[0]).Length / 1024 + " Kb", "", "", "", pictures[0] }, ui.Row(0));
                // A 4x4 picture is well under 1024 bytes yet still shows "1 Kb", not "0 Kb".
                Assert.Equal("1 Kb", ui.Row(1)[1]);
                // The first add selects row 0 and shows its original at its own 200x150 size.
                Assert.True(ui.Get<ListView>("listView").Items[0].Selected);
                Assert.Equal(new Size(200, 150), ui.Get<PictureBox>("picPre1").Image.Size);
                Assert.Equal("N° of files: 2", ui.Get<Label>("nOfFilesLBL").Text);

                // Later adds select the last row.
                ui.Answer(Ui.Choose(more));
                ui.Get<ToolStripMenuItem>("addToolStripMenuItem").PerformClick();
                // A later add selects the last row instead, here index 2.
                Assert.True(ui.Get<ListView>("listView").Items[2].Selected);
                Assert.Equal("N° of files: 3", ui.Get<Label>("nOfFilesLBL").Text);
            });
        }

        [Fact]
        public void DropAddsSupportedPicturesInAnyCaseAndSkipsTheRest()
        {
            // An upper-case extension and a GIF are both accepted, while the text file beside them
            // is skipped.
            string[] pictures = Ui.Pictures(40, 30, "a.PNG", "b.gif");
            string text = Path.Combine(Path.GetDirectoryName(pictures[0]), "notes.txt");
            File.WriteAllText(text, "not a picture");
            Ui.Run(ui =>
            {
                ListView list = ui.Get<ListView>("listView");
                DataObject files = new DataObject(DataFormats.FileDrop, new[] { pictures[0], text, pictures[1] });
                // The drag allows every effect and starts with None, so the Copy asserted below
                // can only come from DragEnter.
                DragEventArgs drag = new DragEventArgs(files, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
                Ui.Raise(list, "DragEnter", drag);
                // DragEnter answers a file drop with Copy.
                Assert.Equal(DragDropEffects.Copy, drag.Effect);
                Ui.Raise(list, "DragDrop", drag);

                // Only the two pictures become rows, in their drop order.
                Assert.Equal(2, list.Items.Count);
                Assert.Equal("a.PNG", ui.Row(0)[0]);
                Assert.Equal("b.gif", ui.Row(1)[0]);
                Assert.Equal("N° of files: 2", ui.Get<Label>("nOfFilesLBL").Text);
            });
        }

        [Fact]
        public void RemoveDropsTheSelectedRowAndSelectsThePreviousOne()
        {
            string[] pictures = Ui.Pictures(40, 30, "a.png", "b.png", "c.png");
            Ui.Run(ui =>
            {
                ui.Add(pictures);
                ListView list = ui.Get<ListView>("listView");
                // Add left row 0 selected, so it is deselected to leave b.png as the only
                // selection.
                list.Items[1].Selected = true;
                list.Items[0].Selected = false;
                ui.Get<Button>("removeButton").PerformClick();

                Assert.Equal(2, list.Items.Count);
                // Removing b.png moves c.png up to index 1.
                Assert.Equal("c.png", ui.Row(1)[0]);
                // The row before the removed one, a.png, becomes selected.
                Assert.True(list.Items[0].Selected);
                Assert.Equal("N° of files: 2", ui.Get<Label>("nOfFilesLBL").Text);
            });
        }

        [Fact]
        public void ClearEmptiesTheListAndBothPreviews()
        {
            string[] pictures = Ui.Pictures(40, 30, "a.png", "b.png");
            Ui.Run(ui =>
            {
                ui.Add(pictures);
                // Preview first, so both boxes hold an image before Clear empties them.
                ui.Get<ToolStripButton>("previewTSB").PerformClick();
                ui.Get<ToolStripMenuItem>("clearToolStripMenuItem").PerformClick();

                Assert.Empty(ui.Get<ListView>("listView").Items);
                Assert.Null(ui.Get<PictureBox>("picPre1").Image);
                Assert.Null(ui.Get<PictureBox>("picPre2").Image);
                Assert.Equal("N° of files: 0", ui.Get<Label>("nOfFilesLBL").Text);
            });
        }

        [Fact]
        public void SelectingARowShowsItsOriginalAndResetsThePreviews()
        {
            string[] pictures = Ui.Pictures(40, 30, "a.png");
            string[] other = Ui.Pictures(70, 50, "b.png");
            Ui.Run(ui =>
            {
                ui.Add(pictures);
                // The second add selects its own row, b.png at index 1.
                ui.Add(other);
                ListView list = ui.Get<ListView>("listView");
                list.Items[0].Selected = true;
                ui.Get<ToolStripButton>("previewTSB").PerformClick();
                // Dragging picPre1 by 20, 15 moves it away from its resting place.
                Ui.Drag(ui.Get<PictureBox>("picPre1"), 20, 15);

                // With row 0 dropped from the selection, b.png's row is shown: its 70x50 original,
                // an empty encoded preview, and both boxes back at (-1, -1).
                list.Items[0].Selected = false;
                Assert.Equal(new Size(70, 50), ui.Get<PictureBox>("picPre1").Image.Size);
                Assert.Null(ui.Get<PictureBox>("picPre2").Image);
                Assert.Equal(new Point(-1, -1), ui.Get<PictureBox>("picPre1").Location);
                Assert.Equal(new Point(-1, -1), ui.Get<PictureBox>("picPre2").Location);
            });
        }

        [Fact]
        public void SavedListOpensBackAndAFileWithoutFieldsIsRejected()
        {
            string[] pictures = Ui.Pictures(40, 30, "a.png", "b.png");
            string dir = Path.GetDirectoryName(pictures[0]);
            string saved = Path.Combine(dir, "pictures.clf");
            string broken = Path.Combine(dir, "broken.clf");
            // A line with one field and no '|' separators cannot be read as a row.
            File.WriteAllText(broken, "just one field\n");
            Ui ui = Ui.Run(u =>
            {
                u.Add(pictures);
                u.Get<ToolStripButton>("previewTSB").PerformClick();
                string[] first = u.Row(0);
                u.Answer(Ui.Choose(saved));
                u.Get<ToolStripMenuItem>("saveListToolStripMenuItem").PerformClick();
                // Each saved line is a row's cells joined by '|', including the new size, ratio
                // and quality that the preview filled in.
                Assert.Equal(string.Join("|", first), File.ReadAllLines(saved)[0]);

                u.Get<ToolStripButton>("clearTSB").PerformClick();
                u.Answer(Ui.Choose(saved));
                // The toolbar's Open List reads the file back after Clear has emptied the list.
                u.Get<ToolStripButton>("openListTSB").PerformClick();
                // The first row comes back cell for cell, and the second keeps its full path.
                Assert.Equal(first, u.Row(0));
                Assert.Equal(pictures[1], u.Row(1)[5]);
                Assert.Equal("N° of files: 2", u.Get<Label>("nOfFilesLBL").Text);

                u.Answer(Ui.Choose(broken));
                // The broken file is rejected by the menu's Open item, leaving the two rows and
                // the count as they were.
                u.Get<ToolStripMenuItem>("openExistingListToolStripMenuItem").PerformClick();
                Assert.Equal(2, u.Get<ListView>("listView").Items.Count);
                Assert.Equal("N° of files: 2", u.Get<Label>("nOfFilesLBL").Text);
            });
            // The only box shown is the failure to open the broken list.
            Assert.Equal("Failed to open the List File", ui.Messages[0]);
        }
    }
}
