/*
 * Main window of a picture-splitting tool. Load reads every setting from cc.ini into the static
 * ccDefault, and FormClosed writes them back. Pictures come in from a folder, a file dialog or a
 * drag onto the list. Each becomes an imgInfo in imgInfos and a row in lv_images, and the tree
 * view rebuilds the list from imgInfos by state and trash flag. Run starts worker threads on
 * fengeStart, which claim waiting pictures under the form's lock, pass each to ccfenge.imgfenge
 * with the ccDefault settings, and log to rtbTracking. Stop suspends the workers, and the next run
 * resumes them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.IO;
using System.Drawing;
using System.Runtime.InteropServices;
namespace cc
{
    public partial class ccMain : Form
    {
        #region 初始化
        /// <summary>
        /// Window message and scroll-bar codes for SendMessage. The shown calls all pass
        /// SB_LINEDOWN, which scrolls the tracking box down one line before each new log line.
        /// </summary>
        public const int WM_VSCROLL = 0x115;
        public const int SB_LINEDOWN = 1;
        public const int SB_PAGEDOWN = 3;
        public const int SB_BOTTOM = 7;
        /// <summary>
        /// Win32 SendMessage from User32, called on the tracking box's window handle from inside
        /// Invoke delegates, so the scroll runs on the UI thread.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(
          IntPtr hWnd, // handle to destination window
          int Msg,    // message
          int wParam,  // first message parameter
          int lParam // second message parameter
          );
        /// <summary>
        /// One slot per worker. Null until the first run; its length is ccDefault.nudThreads at the
        /// moment a new set is made. The array is kept while any worker is alive so that
        /// tsb_run_Click can resume or refill its slots.
        /// </summary>
        Thread[] threads;
        /// <summary>
        /// The master list behind every tree view filter. imgName is the lookup key everywhere, and
        /// the add paths refuse a name already in the list view. state 0 means waiting, 1 means
        /// being split and 2 means done. imgDel marks a picture as trashed without removing it.
        /// Pictures are added, removed and claimed by the workers under the form's lock.
        /// </summary>
        List<imgInfo> imgInfos = new List<imgInfo>();
        /// <summary>
        /// Pictures still to be claimed in this run: set in tsb_run_Click and decremented under the
        /// lock in fengeStart. With 3 waiting pictures and 5 workers, three claims bring it from 3
        /// to 0, and every worker then takes the else branch, logs its totals and ends.
        /// </summary>
        int count;//线程分割图片总数

        /// <summary>
        /// Only builds the controls; settings are read later, in ccMain_Load.
        /// </summary>
        public ccMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each read gives a default for a missing key. nudHeight is stored under the key
        /// undHeight, and ccMain_FormClosed writes that same key, so the value carries over between
        /// runs.
        /// </summary>
        private void ccMain_Load(object sender, EventArgs e)
        {
            // The INI path is built from the current directory, not from the program's folder;
            // ccMain_FormClosed builds the same path to save.
            ccini cini = new ccini(Environment.CurrentDirectory + Path.DirectorySeparatorChar + "cc.ini");
            ccDefault.cbType = cini.ReadInteger("cc", "cbType", 0);
            ccDefault.nudWidth = cini.ReadInteger("cc", "nudWidth", 10);
            ccDefault.nudHeight = cini.ReadInteger("cc", "undHeight", 10);
            ccDefault.imgSavePath = cini.ReadString("cc", "imgSavePath", Environment.CurrentDirectory + Path.DirectorySeparatorChar + "imgSplit");
            ccDefault.cbIsDefault = cini.ReadBool("cc", "cbIsDefault", false);
            ccDefault.nudThreads = cini.ReadInteger("cc", "nudThreads", 5);
            ccDefault.nudThreadSleep = cini.ReadInteger("cc", "nudThreadSleep", 1000);
            ccDefault.rtbHtmlTems = cini.ReadString("cc", "rtbHtmlTems", "<table cellpadding=\"0\" cellspacing=\"0\" border=\"0\">[tr]<tr>[td]<td><img alt=\"\" border=\"0\" src=\"{picName}\"/></td>[/td]</tr>[/tr]</table>");
            ccDefault.nudListHeight = cini.ReadInteger("cc", "nudListHeight", 20);
            ccDefault.btnColor1 =cini.ReadString("cc", "btnColor1", "#FFFFFF");
            ccDefault.btnColor2 = cini.ReadString("cc", "btnColor2", "#DFFFD7");
            ccDefault.cbIsMax = cini.ReadBool("cc", "cbIsMax", false);
            ccDefault.dir = cini.ReadString("cc", "dir", Environment.CurrentDirectory);
            // cbIsMax only maximizes here; tsb_set_Click also restores the normal size when it is
            // off.
            if (ccDefault.cbIsMax)
                WindowState = FormWindowState.Maximized;
            // Selecting the 正在分割 child makes that filter the starting view of the list.
            treeView1.ExpandAll();
            treeView1.SelectedNode = treeView1.Nodes[0].Nodes[1];
            // Row height and two colors, given as HTML strings such as #FFFFFF, are handed to the
            // list view; tsb_set_Click repeats this after the settings change.
            lv_images.setItemsBack(ccDefault.nudListHeight, ColorTranslator.FromHtml(ccDefault.btnColor1), ColorTranslator.FromHtml(ccDefault.btnColor2));
            // All three buttons start disabled: updateState enables run once a waiting picture
            // exists, a selection enables delete, and run enables stop.
            tsb_run.Enabled = false;

            tsb_stop.Enabled = false;
            tsb_del.Enabled = false;
        }

        #endregion
        #region 菜单工具栏

        /// <summary>
        /// Lists only the top level of the chosen folder and skips subfolders. The extension test
        /// is case-sensitive, so a.jpg is taken and A.JPG is not.
        /// </summary>
        private void tsb_open_Click(object sender, EventArgs e)
        {

            FolderBrowserDialog fbd = new FolderBrowserDialog();
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                DirectoryInfo TheFolder = new DirectoryInfo(fbd.SelectedPath);
                FileSystemInfo[] fileInfos = TheFolder.GetFileSystemInfos();
                foreach (FileSystemInfo fileInfo in fileInfos)
                {
                    if (fileInfo is FileInfo)
                    {
                        FileInfo fi = (FileInfo)fileInfo;
                        if (fi.Name.EndsWith(".jpg") || fi.Name.EndsWith(".jpeg") || fi.Name.EndsWith(".jpe") || fi.Name.EndsWith(".bmp"))
                        {
                            // Duplicates are decided by file name alone, so a second a.jpg from
                            // another folder is refused with a message.
                            if (!lv_images.isHave(fi.Name))
                            {
                                // The image is opened only to read its width and height and is
                                // disposed at once.
                                Image image = Image.FromFile(fi.FullName);
                                imgInfo i = new imgInfo();
                                i.imgName = fi.Name;
                                i.imgSize = fi.Length;
                                i.imgWidth = image.Width;
                                i.imgHeight = image.Height;
                                image.Dispose();
                                i.imgPath = fi.FullName;

                                // Locked because worker threads search and change this list while
                                // it grows.
                                lock (this) imgInfos.Add(i);
                                lv_images.addImgInfo(i);
                            }
                            else
                            {
                                MessageBox.Show(fi.Name + "已经存在！");
                            }
                        }
                    }
                }
                // Refreshes the picture count and whether run can start, once, after the whole
                // folder.
                updateState();
            }
        }
        /// <summary>
        /// Multi-select dialog for JPEG and BMP files that opens in the folder stored in
        /// ccDefault.dir.
        /// </summary>
        private void tsb_pic_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.InitialDirectory = ccDefault.dir;
            fileDialog.Filter = "JPEG(*.jpg;*.jpe;*.jpeg)|*.jpg;*.jpe;*.jpeg|BMP(*.bmp)|*.bmp";
            fileDialog.RestoreDirectory = true;
            fileDialog.FilterIndex = 1;
            fileDialog.Multiselect = true;
            
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // Stores the first selected file's folder. It is reused as InitialDirectory
                // next time and saved to the INI on close.
                ccDefault.dir = Path.GetDirectoryName(fileDialog.FileName);
                string[] fileNames = fileDialog.FileNames;
                foreach (var fileName in fileNames)
                {
                    // The key is the part after the last path separator, the same as the imgName the
                    // folder path stores.
                    if (!lv_images.isHave(fileName.Split(Path.DirectorySeparatorChar)[fileName.Split(Path.DirectorySeparatorChar).Length-1]))
                    {
                        // The stream is opened only to read the file length and is closed right
                        // after.
                        FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                        Image image = Image.FromFile(fileName);
                        imgInfo i = new imgInfo();
                        i.imgName = fileName.Split(Path.DirectorySeparatorChar)[fileName.Split(Path.DirectorySeparatorChar).Length - 1];
                        i.imgSize = fs.Length;
                        fs.Close();
                        i.imgWidth = image.Width;
                        i.imgHeight = image.Height;
                        image.Dispose();
                        i.imgPath = fileName;
                        lock (this) imgInfos.Add(i);
                        lv_images.addImgInfo(i);
                    }
                    else
                    {
                        MessageBox.Show(fileName.Split(Path.DirectorySeparatorChar)[fileName.Split(Path.DirectorySeparatorChar).Length - 1] + "已经存在！");
                    }
                }
                updateState();
            }
        }
        #endregion

        #region treeView1

        /// <summary>
        /// Rebuilds the list from imgInfos for the chosen node. all shows every picture not
        /// trashed; spliting shows those not trashed with state 0 or 1; splited shows those not
        /// trashed with state 2; dump shows every trashed picture, whatever its state. Only dump
        /// shows 还原. The root node matches no case, so selecting it leaves the list as it is.
        /// </summary>
        private void treeView1_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            switch (e.Node.Name)
            {
                case "all":
                    还原ToolStripMenuItem.Visible = false;
                    tsb_del.Enabled = false;
                    lv_images.Items.Clear();
                    lv_images.addImgInfo(imgInfos.FindAll(aimgInfo => !aimgInfo.imgDel));
                    updateState();
                    break;
                case "spliting":
                    还原ToolStripMenuItem.Visible = false;
                    tsb_del.Enabled = false;
                    lv_images.Items.Clear();
                    lv_images.addImgInfo(imgInfos.FindAll(aimgInfo => !aimgInfo.imgDel && aimgInfo.state != 2));
                    updateState();
                    break;
                case "splited":
                    还原ToolStripMenuItem.Visible = false;
                    tsb_del.Enabled = false;
                    lv_images.Items.Clear();
                    lv_images.addImgInfo(imgInfos.FindAll(aimgInfo => !aimgInfo.imgDel && aimgInfo.state == 2));
                    // In the done and trash views the count is written directly and run stays
                    // disabled, instead of calling updateState, which could re-enable it.
                    tssl_count.Text = lv_images.Items.Count.ToString();
                    tsb_run.Enabled = false;
                    break;
                case "dump":
                    还原ToolStripMenuItem.Visible = true;
                    tsb_del.Enabled = false;
                    lv_images.Items.Clear();
                    lv_images.addImgInfo(imgInfos.FindAll(aimgInfo => aimgInfo.imgDel));
                    tssl_count.Text = lv_images.Items.Count.ToString();
                    tsb_run.Enabled = false;
                    break;
            }
        }
        #endregion

        #region lv_images
        //删除
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // In the three live views a delete only sets imgDel, which moves the picture to the
            // trash. In the trash view it removes the imgInfo from imgInfos for good, under the
            // lock. Rows are matched to imgInfos through their first column, the file name.
            switch (treeView1.SelectedNode.Name)
            {
                case "all":
                case "spliting":
                case "splited":
                    foreach (ListViewItem lvi in lv_images.SelectedItems)
                    {
                        imgInfos.Find(aimgInfo => aimgInfo.imgName == lvi.Text).imgDel = true;
                        lv_images.Items.RemoveAt(lvi.Index);
                    }
                    updateState();
                    break;
                case "dump":
                    foreach (ListViewItem lvi in lv_images.SelectedItems)
                    {
                        MessageBox.Show(lvi.Text);
                        lock (this) imgInfos.Remove(imgInfos.Find(aimgInfo => aimgInfo.imgName == lvi.Text));
                        lv_images.Items.RemoveAt(lvi.Index);
                    }
                    break;
            }
        }
        //使用快捷键删除
        private void lv_images_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key runs the same handler, so it acts according to the selected tree
            // node.
            if (e.KeyCode == Keys.Delete)
            {
                删除ToolStripMenuItem_Click(sender, e);
            }
        }
        //清空图片
        private void 清空ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Applies the delete to every row of the current view rather than to the selection:
            // trashing in the live views, removal for good in the trash view.
            switch (treeView1.SelectedNode.Name)
            {
                case "all":
                case "spliting":
                case "splited":
                    foreach (ListViewItem lvi in lv_images.Items)
                    {
                        imgInfos.Find(aimgInfo => aimgInfo.imgName == lvi.Text).imgDel=true;
                    }
                    updateState();
                    break;
                case "dump":
                    foreach (ListViewItem lvi in lv_images.Items)
                    {
                        MessageBox.Show(lvi.Text);
                        lock (this) imgInfos.Remove(imgInfos.Find(aimgInfo => aimgInfo.imgName == lvi.Text));
                    }
                    break;
            }
            // The count is written again here because updateState above ran before the rows were
            // cleared.
            lv_images.Items.Clear();
            tssl_count.Text = lv_images.Items.Count.ToString();
        }
        //还原图片
        private void 还原ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Reachable only from the trash view, where the menu item is visible. Clearing imgDel
            // returns the picture with its state unchanged, so it shows up again under whichever
            // filter matches that state.
            foreach (ListViewItem lvi in lv_images.SelectedItems)
            {
                imgInfos.Find(aimgInfo => aimgInfo.imgName == lvi.Text).imgDel = false;
                lv_images.Items.RemoveAt(lvi.Index);
            }
        }
        #endregion

        #region 图片管理
        //更新图片数目和开始按钮是否可用
        private void updateState()
        {
            // Run is possible only while some picture that is not trashed has state 0. The count
            // shows the rows of the current view, not the size of imgInfos.
            tsb_run.Enabled = imgInfos.FindAll(aimgInfo =>!aimgInfo.imgDel &&  aimgInfo.state == 0).Count>0;
            tssl_count.Text = lv_images.Items.Count.ToString();
        } 
        #endregion

        #region 分割

        /// <summary>
        /// When cbIsDefault is set the || short-circuits and the run dialog is never shown.
        /// Example: 5 slots, a pause, then run again: suspended workers resume, and only slots
        /// whose worker ended get a new thread. A changed nudThreads takes effect only once every
        /// old worker has ended.
        /// </summary>
        private void tsb_run_Click(object sender, EventArgs e)
        {
            configRun configRun = new configRun();
            if (ccDefault.cbIsDefault || configRun.ShowDialog() == DialogResult.OK)
            {
                // The workers hand their list view, status label and tracking box updates to the
                // UI thread (Invoke).
                Control.CheckForIllegalCrossThreadCalls = false;
                // count is recomputed from the pictures now waiting, so pictures added or restored
                // during a pause are included.
                count = imgInfos.FindAll(aimgInfo => !aimgInfo.imgDel && aimgInfo.state == 0).Count;
                // After 暂停 the paused workers are resumed, running ones go on, and a slot whose
                // worker has ended gets a new one; a new set is made only when none of the last is left.
                if (threads == null || !Array.Exists(threads, t => t.IsAlive))
                    threads = new Thread[ccDefault.nudThreads];
                for (int i = 0; i < threads.Length; i++)
                {
                    if (threads[i] != null && (threads[i].ThreadState & (System.Threading.ThreadState.Suspended | System.Threading.ThreadState.SuspendRequested)) != 0)
                    {
                        threads[i].Resume();
                    }
                    else if (threads[i] == null || !threads[i].IsAlive)
                    {
                        // Each thread gets its slot index as argument, and a name such as 线程:1
                        // that appears in the log.
                        threads[i] = new Thread(new ParameterizedThreadStart(fengeStart));
                        threads[i].Name = "线程:" + (i + 1);
                        threads[i].Start(i);
                    }
                }
                // Run stays disabled while the workers are active; tsb_stop_Click turns it back
                // on.
                tsb_run.Enabled = false;
                tsb_stop.Enabled = true;
            }
        }

        /// <summary>
        /// Each worker loops: claim a waiting picture, split it, log it, sleep, repeat.
        /// threadCountTime and threadCount are totals for this worker only and feed its final
        /// summary line. claimed is declared outside the try so the catch can name the picture that
        /// failed.
        /// </summary>
        private void fengeStart(object obj)
        {
            double threadCountTime=0;
            int threadCount = 0;
            Thread worker = Thread.CurrentThread;
            imgInfo claimed = null;
            while (true)
            {
                try
                {
                    if (count > 0)
                    {
                        // The claim, the state change and the decrement happen together under the
                        // lock, so no two workers take the same picture. When none is left (the rest
                        // were trashed or taken), count drops to 0 and the worker ends at its next turn.
                        DateTime startTime;
                        lock (this)
                        {
                            // The timer starts once the lock is taken, so the logged time covers
                            // the claim, the row removal and the split, but not the sleep.
                            startTime = DateTime.Now;
                            claimed = imgInfos.Find(aimgInfo => !aimgInfo.imgDel && aimgInfo.state == 0);
                            // continue skips the sleep, so the next turn sees count 0 and the
                            // worker ends at once.
                            if (claimed == null) { count = 0; continue; }
                            claimed.state = 1;
                            count--;
                        }
                        // Invoke waits until the UI thread has removed the claimed row, before the
                        // split starts.
                        Invoke((MethodInvoker)delegate { lv_images.Del(claimed.imgName); });
                        ccfenge ccfenge = new ccfenge();
                        // Splits the picture's file with the width, height, HTML template and
                        // output folder from ccDefault; a separator is added to the folder so file
                        // names can be appended to it.
                        ccfenge.imgfenge(claimed.imgPath, ccDefault.nudWidth, ccDefault.nudHeight, ccDefault.rtbHtmlTems, ccDefault.imgSavePath + Path.DirectorySeparatorChar);
                        // State 2 moves the picture into the 已分割好 view and out of the 正在分割 view.
                        claimed.state = 2;
                        TimeSpan elapsed = DateTime.Now.Subtract(startTime);
                        threadCountTime += elapsed.TotalSeconds;
                        threadCount++;
                        Invoke((MethodInvoker)delegate
                        {
                            // Scrolls first, then appends the line with the picture's name and its
                            // seconds.
                            SendMessage(rtbTracking.Handle, WM_VSCROLL, SB_LINEDOWN, 0);
                            rtbTracking.AppendText(worker.Name + "完成分割： " + claimed.imgName + " 的任务,用了" + elapsed.TotalSeconds + "秒\n");
                            tssl_count.Text = lv_images.Items.Count.ToString();
                        });
                    }
                    else
                    {
                        // Each worker that finds nothing left logs its own total. The first one to
                        // finish disables stop, since nothing is left to hand out.
                        Invoke((MethodInvoker)delegate
                        {
                            SendMessage(rtbTracking.Handle, WM_VSCROLL, SB_LINEDOWN, 0);
                            rtbTracking.AppendText("任务完成：" + worker.Name + "用了"+threadCountTime+"秒完成了"+threadCount+"图片!\n");
                            //均分配完
                            tsb_stop.Enabled = false;
                        });
                        // Abort throws ThreadAbortException. The catch below does not take it, so
                        // the worker ends here.
                        Thread.CurrentThread.Abort();
                    }
                    // Pause between pictures in milliseconds, 1000 by default.
                    Thread.Sleep(ccDefault.nudThreadSleep);
                }
                catch (Exception ex) when (!(ex is ThreadAbortException))
                {
                    // A picture whose split failed keeps state 1 and is reported in the log.
                    if (claimed != null && claimed.state == 1)
                        Invoke((MethodInvoker)delegate
                        {
                            // A failure after state became 2, such as in a logging Invoke, logs
                            // nothing, because of the state 1 test; the loop then goes on to the
                            // next claim.
                            SendMessage(rtbTracking.Handle, WM_VSCROLL, SB_LINEDOWN, 0);
                            rtbTracking.AppendText(worker.Name + "分割失败： " + claimed.imgName + "，" + ex.Message + "\n");
                        });
                }
            }
        }

        #endregion

        #region 配置

        /// <summary>
        /// On OK, the list look and window state are read again from ccDefault. The other settings
        /// take effect at the next run.
        /// </summary>
        private void tsb_set_Click(object sender, EventArgs e)
        {
            config config = new config();
            if (config.ShowDialog() == DialogResult.OK)
            {
                lv_images.setItemsBack(ccDefault.nudListHeight, ColorTranslator.FromHtml(ccDefault.btnColor1), ColorTranslator.FromHtml(ccDefault.btnColor2));
                if (ccDefault.cbIsMax)
                    WindowState = FormWindowState.Maximized;
                else
                    WindowState = FormWindowState.Normal;
            }
        }

        #endregion

        #region 菜单窗口

        /// <summary>
        /// Closing raises ccMain_FormClosed, which saves the settings and ends the process.
        /// </summary>
        private void 退出XToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// updateState enables run again when waiting pictures remain, so the next run can resume.
        /// Stop is enabled only by tsb_run_Click, which fills every slot, so threads holds a thread
        /// in each slot by the time this runs.
        /// </summary>
        private void tsb_stop_Click(object sender, EventArgs e)
        {
            updateState();
            //均挂起线程
            tsb_stop.Enabled = false;
            for (int i = 0; i < threads.Length; i++)
            {
                if (threads[i].IsAlive)
                    threads[i].Suspend();
            }

        }

        /// <summary>
        /// Follows the item whose selection just changed, not the whole selection.
        /// </summary>
        private void lv_images_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            tsb_del.Enabled = e.IsSelected;
        }

        private void 关于潮村图片分割器AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal, so the main window waits until it is closed.
            about f = new about();
            f.ShowDialog();
        }

        /// <summary>
        /// Writes each setting under the key Load reads it from.
        /// </summary>
        private void ccMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            ccini cini = new ccini(Environment.CurrentDirectory + Path.DirectorySeparatorChar + "cc.ini");
            cini.WriteInteger("cc", "cbType", ccDefault.cbType);
            cini.WriteInteger("cc", "nudWidth", ccDefault.nudWidth);
            cini.WriteInteger("cc", "undHeight", ccDefault.nudHeight);
            cini.WriteString("cc", "imgSavePath", ccDefault.imgSavePath);
            cini.WriteBool("cc", "cbIsDefault", ccDefault.cbIsDefault);
            cini.WriteInteger("cc", "nudThreads", ccDefault.nudThreads);
            cini.WriteInteger("cc", "nudThreadSleep", ccDefault.nudThreadSleep);
            // A line break would end the INI value and lose the rest of the template at the next
            // start, so the template's breaks are written as spaces.
            cini.WriteString("cc", "rtbHtmlTems", ccDefault.rtbHtmlTems.Replace("\n", " "));
            cini.WriteInteger("cc", "nudListHeight", ccDefault.nudListHeight);
            cini.WriteString("cc", "btnColor1", ccDefault.btnColor1);
            cini.WriteString("cc", "btnColor2", ccDefault.btnColor2);
            cini.WriteBool("cc", "cbIsMax", ccDefault.cbIsMax);
            cini.WriteString("cc", "dir", ccDefault.dir);
            // The workers are foreground threads, and a suspended one would keep the process alive
            // after the window closes; killing the process ends them all.
            Process.GetCurrentProcess().Kill();
        } 
        #endregion

        #region 拖拽
        /// <summary>
        /// Dropped paths go through the same name check as the dialogs. A file that cannot be
        /// opened or is not an image lands in the catch, which shows a message and goes on with the
        /// next path.
        /// </summary>
        private void lv_images_DragDrop(object sender, DragEventArgs e)
        {
            Array array = (Array)e.Data.GetData(DataFormats.FileDrop);
            foreach (string path in array)
            {
                if (!lv_images.isHave(path.Split(Path.DirectorySeparatorChar)[path.Split(Path.DirectorySeparatorChar).Length - 1]))
                {
                    try
                    {
                        FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
                        Image image = Image.FromFile(path);
                        imgInfo i = new imgInfo();
                        i.imgName = path.Split(Path.DirectorySeparatorChar)[path.Split(Path.DirectorySeparatorChar).Length - 1];
                        i.imgSize = fs.Length;
                        fs.Close();
                        i.imgWidth = image.Width;
                        i.imgHeight = image.Height;
                        image.Dispose();
                        i.imgPath = path;
                        lock (this) imgInfos.Add(i);
                        lv_images.addImgInfo(i);
                    }
                    catch (Exception )
                    {
                        MessageBox.Show("对不起！只能接受图片文件。");
                    }
                }
                else
                {
                    MessageBox.Show(path.Split(Path.DirectorySeparatorChar)[path.Split(Path.DirectorySeparatorChar).Length - 1] + "已经存在！");
                }
            }
            updateState();

        }

        private void lv_images_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted, and they show the link cursor.
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) e.Effect = DragDropEffects.Link; else     e.Effect = DragDropEffects.None;
        }

        private void lv_images_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Rows are dragged as ListViewItem data. DragEnter finds no file list in it and
            // refuses it, so dropping a row back onto the list does nothing.
            DoDragDrop(e.Item, DragDropEffects.Move);
        } 
        #endregion
    }
}
