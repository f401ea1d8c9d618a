using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

[assembly: Apartment(ApartmentState.STA)]

namespace ImageConverter.Tests
{
    /// <summary>
    /// Answers the program's dialogs as a user would: in a message box it clicks the named button, or the first where the box
    /// lacks it, and keeps the message; in a file dialog it types the given files and clicks Open.
    /// </summary>
    sealed class DialogAnswerer : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Each box is answered once, even though the loop sees it again every 50 ms until it
        /// closes.
        /// </summary>
        readonly HashSet<Form> m_answered = new HashSet<Form>();
        readonly Thread m_thread;
        volatile bool m_stop;

        public DialogAnswerer(string p_strButton = "OK", params string[] p_files)
        {
            m_thread = new Thread(() =>
            {
                while (!m_stop)
                {
                    Thread.Sleep(50);
                    Form[] forms;
                    // OpenForms can change while this thread enumerates it, which throws; the next
                    // round retries.
                    try { forms = Application.OpenForms.Cast<Form>().ToArray(); } catch (InvalidOperationException) { continue; }
                    foreach (Form objForm in forms)
                    {
                        string strType = objForm.GetType().Name;
                        // BeginInvoke needs a window handle, so boxes without one wait for a later
                        // round.
                        if ((strType != "DialogForm" && strType != "MessageBoxForm") || !objForm.IsHandleCreated || !m_answered.Add(objForm))
                        {
                            continue;
                        }
                        if (strType == "DialogForm")
                        {
                            object objDialog = TestSupport.Field<object>(objForm, "owner");
                            // a file dialog answered while it still reads its folder never closes
                            Thread.Sleep(1000);
                            // The dialog's controls are touched on their own thread; this thread
                            // does not wait for that.
                            objForm.BeginInvoke((MethodInvoker)delegate
                            {
                                // Each file is quoted and separated by a space, for example
                                // "C:\w\a.png" "C:\w\b.png".
                                TestSupport.Field<Control>(objDialog, "fileNameComboBox").Text = "\"" + string.Join("\" \"", p_files) + "\"";
                                TestSupport.Field<Button>(objDialog, "openSaveButton").PerformClick();
                            });
                            continue;
                        }
                        lock (Messages)
                        {
                            Messages.Add(TestSupport.Field<string>(objForm, "msgbox_text"));
                        }
                        objForm.BeginInvoke((MethodInvoker)delegate
                        {
                            Button objButton = null;
                            foreach (Control objControl in objForm.Controls)
                            {
                                // The first button found is kept unless one with the requested
                                // text comes later. A box without that text gets its first button.
                                if (objControl is Button && (objButton == null || objControl.Text == p_strButton))
                                {
                                    objButton = (Button)objControl;
                                }
                            }
                            objButton.PerformClick();
                        });
                    }
                }
            });
            // A background thread cannot keep the test process alive.
            m_thread.IsBackground = true;
            m_thread.Start();
        }

        public void Dispose()
        {
            m_stop = true;
            // The loop ends within one round, plus the one-second wait if a file dialog was just
            // found. No box is answered after Join returns.
            m_thread.Join();
        }
    }

    static class TestSupport
    {
        /// <summary>
        /// Starts the main window as Program does in the demo, and shows it.
        /// </summary>
        public static MainForm OpenMainForm()
        {
            // Common's state is static and survives from test to test, so it is reset before each
            // window is built.
            Common.f_lstFileName.Clear();
            Common.IsRemove = Common.IsBack = Common.IsDublicate = Common.stop = Common.merge = false;
            Common.CurrentIndex = 0;
            MainForm objMainForm = new MainForm("DEMO", "100");
            objMainForm.Show();
            // This lets the window's pending load and show messages run before the test touches
            // it.
            Application.DoEvents();
            return objMainForm;
        }

        /// <summary>
        /// Runs the message loop until the condition holds.
        /// </summary>
        public static void PumpUntil(Func<bool> p_condition, int p_seconds = 30)
        {
            DateTime dtEnd = DateTime.Now.AddSeconds(p_seconds);
            while (!p_condition())
            {
                // Fails the test once the deadline passes; the default is 30 seconds.
                Assert.That(DateTime.Now, Is.LessThan(dtEnd), "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// A fresh folder under the test's work folder.
        /// </summary>
        public static string NewFolder(string p_strName)
        {
            // A folder per test name keeps tests from sharing files. One left by an earlier run is
            // deleted first.
            string strPath = Path.Combine(TestContext.CurrentContext.WorkDirectory, "work", TestContext.CurrentContext.Test.Name, p_strName);
            if (Directory.Exists(strPath))
            {
                Directory.Delete(strPath, true);
            }
            Directory.CreateDirectory(strPath);
            return strPath;
        }

        /// <summary>
        /// Writes a small red image; its format follows the extension, and a name with "palette" makes it a blue one with an
        /// 8-bit palette.
        /// </summary>
        public static string MakeImage(string p_strFolder, string p_strFileName)
        {
            string strPath = Path.Combine(p_strFolder, p_strFileName);
            if (p_strFileName.Contains("palette"))
            {
                // Graphics cannot draw on an indexed image. The new pixels all start at index 0,
                // so setting entry 0 to blue colours the whole image.
                using (Bitmap objBitmap = new Bitmap(60, 40, PixelFormat.Format8bppIndexed))
                {
                    // Palette returns a copy, so the changed palette has to be assigned back.
                    ColorPalette objPalette = objBitmap.Palette;
                    objPalette.Entries[0] = Color.Blue;
                    objBitmap.Palette = objPalette;
                    objBitmap.Save(strPath, ImageFormat.Png);
                }
                return strPath;
            }
            using (Bitmap objBitmap = new Bitmap(60, 40))
            using (Graphics objGraphics = Graphics.FromImage(objBitmap))
            {
                objGraphics.Clear(Color.Red);
                // Any name not ending in lower-case ".png" is saved as JPEG.
                objBitmap.Save(strPath, strPath.EndsWith(".png") ? ImageFormat.Png : ImageFormat.Jpeg);
            }
            return strPath;
        }

        public static object Call(object p_target, string p_strMethod, params object[] p_args)
        {
            // Methods are found by name only, including non-public ones such as ProcessCmdKey and
            // OnCellClick. An overloaded name throws.
            return p_target.GetType().GetMethod(p_strMethod, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(p_target, p_args);
        }

        /// <summary>
        /// A field of the object, declared on its type or a base type.
        /// </summary>
        public static T Field<T>(object p_target, string p_strField)
        {
            // GetField does not return private fields declared on a base type, so each base type
            // is searched in turn.
            for (Type objType = p_target.GetType(); ; objType = objType.BaseType)
            {
                FieldInfo objField = objType.GetField(p_strField, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (objField != null)
                {
                    return (T)objField.GetValue(p_target);
                }
            }
        }

        /// <summary>
        /// Clicks a row of the grid as the mouse would.
        /// </summary>
        public static void ClickRow(DataGridView p_grid, int p_row)
        {
            // The current cell is set first, then the CellClick handlers run as they would for a
            // mouse click.
            p_grid.CurrentCell = p_grid.Rows[p_row].Cells[0];
            Call(p_grid, "OnCellClick", new DataGridViewCellEventArgs(0, p_row));
        }
    }
}
