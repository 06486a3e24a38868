/*
 * Checks ccfenge.imgfenge, which cuts one picture into a grid of tiles inside a folder named after
 * the file and writes an HTML page from a template. It then checks the threaded runs started from
 * ccMain. ccDefault.cbType is shared static state: 0 reads the two numbers as column and row
 * counts, and 1 reads them as tile pixels, so each split test sets it. The run tests poll the log
 * and imgInfos with Ui.Until.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace cc.Tests
{
    public class SplitTests
    {
        /// <summary>
        /// Text outside [tr] is kept; the [tr] block repeats for each row and [td] for each column,
        /// with {picName} set to the tile's file name.
        /// </summary>
        const string Template = "A[tr]<r>[td]<c {picName}/>[/td]</r>[/tr]Z";

        static void AssertTiles(string folder, string extension, int[] widths, int[] heights, ImageFormat format)
        {
            for (int i = 0; i < heights.Length; i++)
                for (int j = 0; j < widths.Length; j++)
                    using (Image tile = Image.FromFile(Path.Combine(folder, "a_" + i + "x" + j + extension)))
                    {
                        Assert.Equal(new Size(widths[j], heights[i]), tile.Size);
                        Assert.Equal(format.Guid, tile.RawFormat.Guid);
                    }
            Assert.Equal(widths.Length * heights.Length + 1, Directory.GetFiles(folder).Length);
        }

        [Fact]
        public void CountModeCutsRoundingUpAndWritesThePage()
        {
            ccDefault.cbType = 0;
            string dir = Ui.NewDir();
            string picture = Ui.Picture(dir, "a.jpg", 310, 205, ImageFormat.Jpeg);
            new ccfenge().imgfenge(picture, 3, 2, Template, Path.Combine(dir, "out") + Path.DirectorySeparatorChar);
            string folder = Path.Combine(dir, "out", "a.jpg");
            // With 3 columns over 310 px, each tile rounds up to 104 px and the last takes 310 -
            // 208 = 102; 205 px over 2 rows gives 103 and 102.
            AssertTiles(folder, ".jpg", new[] { 104, 104, 102 }, new[] { 103, 102 }, ImageFormat.Jpeg);
            string n = Environment.NewLine;
            string row = "<r>" + n + "<c a_{0}x0.jpg/>" + n + "<c a_{0}x1.jpg/>" + n + "<c a_{0}x2.jpg/>" + n + "</r>" + n;
            // Each emitted piece ends in a newline, and a.html is read back as GB2312.
            Assert.Equal("A" + n + string.Format(row, 0) + string.Format(row, 1) + "Z",
                File.ReadAllText(Path.Combine(folder, "a.html"), Encoding.GetEncoding("gb2312")));
        }

        [Fact]
        public void SizeModeTakesTilePixelsAndABmpStaysBmp()
        {
            ccDefault.cbType = 1;
            string dir = Ui.NewDir();
            string picture = Ui.Picture(dir, "a.bmp", 310, 205, ImageFormat.Bmp);
            new ccfenge().imgfenge(picture, 128, 150, Template, Path.Combine(dir, "out") + Path.DirectorySeparatorChar);
            ccDefault.cbType = 0;
            // Tiles of 128 by 150 over 310 by 205 leave remainders of 310 - 256 = 54 and 205 - 150
            // = 55.
            AssertTiles(Path.Combine(dir, "out", "a.bmp"), ".bmp", new[] { 128, 128, 54 }, new[] { 150, 55 }, ImageFormat.Bmp);
        }

        [Fact]
        public void ManyTilesOverFewPixelsAndAPngStillGiveEveryTile()
        {
            ccDefault.cbType = 0;
            string dir = Ui.NewDir();
            string picture = Ui.Picture(dir, "a.png", 100, 10, ImageFormat.Png);
            new ccfenge().imgfenge(picture, 40, 1, Template, Path.Combine(dir, "out") + Path.DirectorySeparatorChar);
            // 40 columns over 100 px round the tile width up to 3, so the grid has 34 columns: 33
            // of 3 px and a last one of 1 px.
            AssertTiles(Path.Combine(dir, "out", "a.png"), ".png", Enumerable.Repeat(3, 33).Concat(new[] { 1 }).ToArray(), new[] { 10 }, ImageFormat.Png);
        }

        [Fact]
        public void TemplateWithoutMarkersThrows()
        {
            ccDefault.cbType = 0;
            string dir = Ui.NewDir();
            string picture = Ui.Picture(dir, "a.jpg", 20, 20, ImageFormat.Jpeg);
            // A template with neither [tr] nor [td] makes the split throw.
            Assert.ThrowsAny<Exception>(() => new ccfenge().imgfenge(picture, 2, 2, "<table></table>", dir + Path.DirectorySeparatorChar));
        }

        static ccMain Runner(string dir, int threads, int sleep)
        {
            // Saved settings that mark the split settings as default, with the worker count and
            // the sleep between pictures chosen per test.
            return Ui.Open(dir, "[cc]\ncbIsDefault=True\nnudWidth=2\nundHeight=2\nnudThreads=" + threads + "\nnudThreadSleep=" + sleep + "\n");
        }

        static void Add(ccMain main, string dir, params string[] names)
        {
            Ui.Drop(main, names.Select(name => Ui.Picture(dir, name, 30, 20, ImageFormat.Jpeg)).ToArray());
        }

        static int Count(string text, string part)
        {
            // Counts occurrences by how much the text shrinks once they are removed: 'xaxa' with
            // 'a' gives (4 - 2) / 1 = 2.
            return (text.Length - text.Replace(part, "").Length) / part.Length;
        }

        [Fact]
        public void TwoRunsWithMoreWorkersThanPicturesSplitEveryPicture()
        {
            string dir = Ui.NewDir();
            ccMain main = Runner(dir, 4, 0);
            List<imgInfo> infos = Ui.Get<List<imgInfo>>(main, "imgInfos");
            RichTextBox log = Ui.Get<RichTextBox>(main, "rtbTracking");
            Add(main, dir, "a.jpg", "b.jpg");
            Ui.Call(main, "tsb_run_Click", main, EventArgs.Empty);
            // Four completion lines are expected for each run with four workers, even with fewer
            // pictures than workers.
            Ui.Until(() => Count(log.Text, "任务完成：") == 4);
            Add(main, dir, "c.jpg");
            Ui.Call(main, "tsb_run_Click", main, EventArgs.Empty);
            Ui.Until(() => Count(log.Text, "任务完成：") == 8);
            Assert.All(infos, info => Assert.Equal(2, info.state));
            foreach (string name in new[] { "a", "b", "c" })
            {
                // Each picture gives 2 by 2 tiles plus its page, so 5 files sit in imgSplit under
                // its own name.
                Assert.Equal(5, Directory.GetFiles(Path.Combine(dir, "imgSplit", name + ".jpg")).Length);
                Assert.Contains("完成分割： " + name + ".jpg 的任务", log.Text);
            }
            Assert.Contains("任务完成：线程:4", log.Text);
            Assert.Empty(Ui.Get<ListViewCc>(main, "lv_images").Items);
            main.Hide();
        }

        [Fact]
        public void PauseStopsTheSplitAndSplitResumesThePausedWorker()
        {
            string dir = Ui.NewDir();
            // With one worker sleeping 1.5 s between pictures, there is time to pause after the
            // first picture is done.
            ccMain main = Runner(dir, 1, 1500);
            List<imgInfo> infos = Ui.Get<List<imgInfo>>(main, "imgInfos");
            RichTextBox log = Ui.Get<RichTextBox>(main, "rtbTracking");
            Add(main, dir, "a.jpg", "b.jpg", "c.jpg");
            Ui.Call(main, "tsb_run_Click", main, EventArgs.Empty);
            Ui.Until(() => infos.Count(i => i.state == 2) == 1);
            Ui.Call(main, "tsb_stop_Click", main, EventArgs.Empty);
            Assert.True(Ui.Get<ToolStripButton>(main, "tsb_run").Enabled);
            DateTime until = DateTime.Now.AddSeconds(2.5);
            // After 2.5 s with the run paused, still only one picture may be done.
            Ui.Until(() => DateTime.Now > until);
            Assert.Equal(1, infos.Count(i => i.state == 2));
            ccDefault.nudThreadSleep = 0;
            Ui.Call(main, "tsb_run_Click", main, EventArgs.Empty);
            Ui.Until(() => log.Text.Contains("任务完成："));
            Assert.All(infos, info => Assert.Equal(2, info.state));
            Assert.Contains("秒完成了3图片!", log.Text);
            main.Hide();
        }

        [Fact]
        public void AFailedSplitIsLoggedAndTrashingTheRestEndsTheRun()
        {
            string dir = Ui.NewDir();
            ccMain main = Runner(dir, 1, 1000);
            List<imgInfo> infos = Ui.Get<List<imgInfo>>(main, "imgInfos");
            RichTextBox log = Ui.Get<RichTextBox>(main, "rtbTracking");
            Add(main, dir, "a.jpg", "b.jpg", "c.jpg");
            // b.jpg is listed and then removed from disk, so its split fails.
            File.Delete(Path.Combine(dir, "b.jpg"));
            Ui.Call(main, "tsb_run_Click", main, EventArgs.Empty);
            Ui.Until(() => infos[0].state == 2);
            Ui.Get<ListViewCc>(main, "lv_images").Items.Cast<ListViewItem>().Single(item => item.Text == "c.jpg").Selected = true;
            // c.jpg is trashed while the worker sleeps after a.jpg, so it is never split and the
            // run still ends.
            Ui.Call(main, "删除ToolStripMenuItem_Click", main, EventArgs.Empty);
            Ui.Until(() => log.Text.Contains("任务完成："), 10);
            Assert.Contains("线程:1分割失败： b.jpg", log.Text);
            // a ends done, b stays at state 1 after its failure, and c stays waiting.
            Assert.Equal(new[] { 2, 1, 0 }, infos.Select(i => i.state));
            Assert.False(Directory.Exists(Path.Combine(dir, "imgSplit", "c.jpg")));
            main.Hide();
        }
    }
}
