/*
 * Test helpers that drive the WinForms window from the test thread with no user. Open prepares a
 * working directory and an optional cc.ini before the window is built. Get and Call reach
 * non-public fields and handlers by reflection, Drop feeds a file drop straight to the list's
 * handler, and Until pumps messages while waiting. MessageBoxes closes message boxes on a timer as
 * they appear, keeping their text, so a modal prompt does not stall a test. Tests run one at a
 * time because they share the process's current directory and static settings.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace cc.Tests
{
    /// <summary>
    /// Opens the main window in a new working directory, and reaches its private parts as its
    /// own handlers do. The main window is never closed: its FormClosed ends the process.
    /// </summary>
    static class Ui
    {
        public static string NewDir()
        {
            // A GUID-named folder under the temp directory gives each call its own place for
            // cc.ini and output.
            string dir = Path.Combine(Path.GetTempPath(), "cc-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static ccMain Open(string dir, string ini = null)
        {
            // The ini is written before the window is built, so the start sees it; with a null ini
            // no file is written and the defaults apply.
            if (ini != null)
                File.WriteAllText(Path.Combine(dir, "cc.ini"), ini);
            // Relative paths, such as cc.ini and the default imgSplit folder, resolve against this
            // directory.
            Environment.CurrentDirectory = dir;
            ccMain main = new ccMain();
            main.Show();
            // One pump lets the handlers queued by Show run before the test reads the window.
            Application.DoEvents();
            return main;
        }

        public static T Get<T>(object o, string field)
        {
            Type type = o.GetType();
            // GetField with these flags misses private fields declared on base classes, so the
            // loop climbs the hierarchy; a name declared nowhere ends at a null type and throws.
            while (type.GetField(field, BindingFlags.NonPublic | BindingFlags.Instance) == null)
                type = type.BaseType;
            return (T)type.GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static void Call(object o, string method, params object[] args)
        {
            // Unlike Get, this does no climb and searches only from the runtime type.
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        public static void Drop(ccMain main, params string[] paths)
        {
            // The data carries the paths as a file drop, and the handler is invoked directly with
            // the window as sender.
            var e = new DragEventArgs(new DataObject(DataFormats.FileDrop, paths), 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link);
            Call(main, "lv_images_DragDrop", main, e);
        }

        public static string Picture(string dir, string name, int width, int height, ImageFormat format)
        {
            string path = Path.Combine(dir, name);
            using (Bitmap bitmap = new Bitmap(width, height))
                bitmap.Save(path, format);
            return path;
        }

        /// <summary>Pumps the window's messages until the condition holds.</summary>
        public static void Until(Func<bool> condition, int seconds = 60)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                // Fails the test once the time runs out instead of looping forever, and the short
                // sleep keeps the loop from spinning.
                Assert.True(watch.Elapsed.TotalSeconds < seconds, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }

    /// <summary>Closes each message box the window shows, keeping its text.</summary>
    class MessageBoxes : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        /// <summary>
        /// A Forms timer ticks on the UI thread and only while messages are pumped, such as inside
        /// a message box's modal loop or in Until.
        /// </summary>
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public MessageBoxes()
        {
            timer.Tick += delegate
            {
                // Copies the open forms first, since closing one changes the collection mid-loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Message boxes are recognised by their runtime type name, and their text is
                    // read from a private field.
                    if (form.GetType().Name != "MessageBoxForm") continue;
                    Texts.Add(Ui.Get<string>(form, "msgbox_text"));
                    form.Close();
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
