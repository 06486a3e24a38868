/*
 * Drives ccMain's picture list through the Ui helpers: the form opens on a new directory, pictures
 * from Ui.Picture are dropped onto it, and private controls and handlers are reached by name with
 * Ui.Get and Ui.Call. The tree nodes all, spliting, splited and dump each rebuild the list from
 * imgInfos by state and imgDel. Delete, restore and clear act on whatever the current view shows.
 * Each form test hides the main window at its end.
 */
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace cc.Tests
{
    public class ListTests
    {
        /// <summary>
        /// Row texts of the list in display order.
        /// </summary>
        static string[] Names(ccMain main)
        {
            return Ui.Get<ListViewCc>(main, "lv_images").Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();
        }

        static void Show(ccMain main, string node)
        {
            TreeView tree = Ui.Get<TreeView>(main, "treeView1");
            // Clearing the selection first turns the next assignment into a real change even when
            // that node was already selected, so the list is rebuilt every time.
            tree.SelectedNode = null;
            tree.SelectedNode = tree.Nodes[0].Nodes[node];
        }

        static void Select(ccMain main, params string[] names)
        {
            // Every row is set, so rows that are not named become unselected.
            foreach (ListViewItem item in Ui.Get<ListViewCc>(main, "lv_images").Items)
                item.Selected = names.Contains(item.Text);
        }

        static ccMain WithPictures(string dir, params string[] names)
        {
            ccMain main = Ui.Open(dir);
            Ui.Drop(main, names.Select(name => Ui.Picture(dir, name, 8, 6, ImageFormat.Jpeg)).ToArray());
            return main;
        }

        [Fact]
        public void DropListsPicturesByNameAndRefusesRepeatsAndOtherFiles()
        {
            string dir = Ui.NewDir();
            ccMain main = Ui.Open(dir);
            string a = Ui.Picture(dir, "a.jpg", 40, 30, ImageFormat.Jpeg);
            string b = Ui.Picture(dir, "b.bmp", 20, 10, ImageFormat.Bmp);
            string text = Path.Combine(dir, "c.txt");
            File.WriteAllText(text, "no picture");
            // Message box texts raised inside this block are collected in boxes.Texts.
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Ui.Drop(main, a, b);
                // Repeating a.jpg and adding a text file give one message each and add no rows.
                Ui.Drop(main, a, text);
                Assert.Equal(new[] { "a.jpg已经存在！", "对不起！只能接受图片文件。" }, boxes.Texts);
            }
            ListView.ListViewItemCollection rows = Ui.Get<ListViewCc>(main, "lv_images").Items;
            Assert.Equal(2, rows.Count);
            Assert.Equal("a.jpg", rows[0].Text);
            Assert.Equal("40x30", rows[0].SubItems[2].Text);
            // The columns are name, size in KB rounded to two places, WxH pixel size and full
            // path; a 1536-byte file would show 1.5KB.
            Assert.Equal(new[] { "b.bmp", System.Math.Round(new FileInfo(b).Length / 1024.0, 2) + "KB", "20x10", b },
                rows[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            Assert.Equal("2", Ui.Get<ToolStripStatusLabel>(main, "tssl_count").Text);
            Assert.True(Ui.Get<ToolStripButton>(main, "tsb_run").Enabled);
            main.Hide();
        }

        [Fact]
        public void EachViewListsItsOwnPictures()
        {
            ccMain main = WithPictures(Ui.NewDir(), "wait.jpg", "done.jpg", "trash.jpg");
            List<imgInfo> infos = Ui.Get<List<imgInfo>>(main, "imgInfos");
            // imgInfos is changed directly here, and the next Show rebuilds the list from it.
            infos.Find(i => i.imgName == "done.jpg").state = 2;
            infos.Find(i => i.imgName == "trash.jpg").imgDel = true;
            ToolStripStatusLabel count = Ui.Get<ToolStripStatusLabel>(main, "tssl_count");
            Show(main, "all");
            // all hides trashed pictures; spliting shows only state 0, splited only state 2 and
            // dump only trashed ones, and the count label follows the current view.
            Assert.Equal(new[] { "wait.jpg", "done.jpg" }, Names(main));
            Assert.Equal("2", count.Text);
            Show(main, "spliting");
            Assert.Equal(new[] { "wait.jpg" }, Names(main));
            Assert.Equal("1", count.Text);
            Show(main, "splited");
            Assert.Equal(new[] { "done.jpg" }, Names(main));
            Show(main, "dump");
            Assert.Equal(new[] { "trash.jpg" }, Names(main));
            Assert.Equal("1", count.Text);
            Assert.True(Ui.Get<ToolStripMenuItem>(main, "还原ToolStripMenuItem").Available);
            main.Hide();
        }

        [Fact]
        public void DeleteTrashesThenRemovesRestoreBringsBackClearEmpties()
        {
            ccMain main = WithPictures(Ui.NewDir(), "a.jpg", "b.jpg", "c.jpg", "d.jpg");
            List<imgInfo> infos = Ui.Get<List<imgInfo>>(main, "imgInfos");
            Show(main, "all");
            Select(main, "a.jpg", "b.jpg");
            // The menu item and the Delete key both only trash: rows leave the view, while
            // imgInfos still holds all four with imgDel set.
            Ui.Call(main, "删除ToolStripMenuItem_Click", main, System.EventArgs.Empty);
            Select(main, "c.jpg");
            Ui.Call(main, "lv_images_KeyDown", main, new KeyEventArgs(Keys.Delete));
            Assert.Equal(new[] { "d.jpg" }, Names(main));
            Assert.Equal(4, infos.Count(i => true));
            Assert.Equal(new[] { "a.jpg", "b.jpg", "c.jpg" }, infos.Where(i => i.imgDel).Select(i => i.imgName));

            Show(main, "dump");
            Select(main, "a.jpg");
            // Restoring clears imgDel, so a.jpg leaves the dump view.
            Ui.Call(main, "还原ToolStripMenuItem_Click", main, System.EventArgs.Empty);
            Assert.Equal(new[] { "b.jpg", "c.jpg" }, Names(main));
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Select(main, "b.jpg");
                // In the dump view, delete shows one message naming the picture, then removes it
                // from imgInfos entirely and keeps the others in order.
                Ui.Call(main, "删除ToolStripMenuItem_Click", main, System.EventArgs.Empty);
                Assert.Equal(new[] { "b.jpg" }, boxes.Texts);
            }
            Assert.Equal(new[] { "a.jpg", "c.jpg", "d.jpg" }, infos.Select(i => i.imgName));
            Show(main, "spliting");
            Assert.Equal(new[] { "a.jpg", "d.jpg" }, Names(main));

            // Clearing a normal view trashes every picture it lists, as the dump view then shows.
            Ui.Call(main, "清空ToolStripMenuItem_Click", main, System.EventArgs.Empty);
            Assert.Empty(Names(main));
            Show(main, "dump");
            Assert.Equal(new[] { "a.jpg", "c.jpg", "d.jpg" }, Names(main));
            using (new MessageBoxes())
                Ui.Call(main, "清空ToolStripMenuItem_Click", main, System.EventArgs.Empty);
            Assert.Empty(infos);
            Assert.Equal("0", Ui.Get<ToolStripStatusLabel>(main, "tssl_count").Text);
            main.Hide();
        }

        [Fact]
        public void ListViewCcFindsWholeNamesWithoutCaseAndDeletes()
        {
            ListViewCc list = new ListViewCc();
            Assert.False(list.isHave("a"));
            list.addImgInfo(new imgInfo { imgName = "Photo.jpeg", imgPath = "/p/Photo.jpeg" });
            list.addImgInfo(new imgInfo { imgName = "x.jpg", imgPath = "/p/x.jpg" });
            Assert.True(list.isHave("photo.JPEG"));
            // Neither a prefix nor a suffix matches, so isHave compares whole names, ignoring
            // case.
            Assert.False(list.isHave("Photo.jpe"));
            Assert.False(list.isHave("hoto.jpeg"));
            // A name that is absent leaves the list unchanged; Del returns true when a
            // case-insensitive match is removed.
            list.Del("Photo.jpe");
            Assert.Equal(2, list.Items.Count);
            Assert.True(list.Del("PHOTO.JPEG"));
            Assert.Equal("x.jpg", list.Items.Cast<ListViewItem>().Single().Text);
        }
    }
}
