/*
 * Each test drives the main window through its real controls. It opens the window with
 * TestSupport.OpenMainForm and answers the dialogs it raises with a DialogAnswerer running on a
 * background thread. It disposes the form in finally so no window is left in Application.OpenForms
 * for the next test.
 */
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace ImageConverter.Tests
{
    public class MainWindowTests
    {
        [Test]
        public void AltRRemovesTheSelectedFile()
        {
            MainForm objMainForm = TestSupport.OpenMainForm();
            try
            {
                Scan_Presenter objScan = objMainForm.ScanPresenterObj;
                string strFolder = TestSupport.NewFolder("images");
                // The answerer must be alive while PerformClick blocks in the modal file dialog;
                // it types both paths there, and disposing it stops its thread.
                using (new DialogAnswerer("OK", TestSupport.MakeImage(strFolder, "a.png"), TestSupport.MakeImage(strFolder, "b.png")))
                {
                    TestSupport.Field<Button>(objScan, "btn_addFiles").PerformClick();
                }
                // Selecting row 0 (a.png) makes it the file Alt+R removes.
                TestSupport.ClickRow(objScan.gv_Files, 0);

                // ProcessCmdKey returns true when it handled the key.
                Assert.That(TestSupport.Call(objScan, "ProcessCmdKey", new Message(), Keys.Alt | Keys.R), Is.True);

                Assert.That(objScan.gv_Files.Rows.Count, Is.EqualTo(1));
                Assert.That(Path.GetFileName(objScan.gv_Files.Rows[0].Cells[0].Value.ToString()), Is.EqualTo("b.png"));
            }
            finally
            {
                objMainForm.Dispose();
            }
        }

        [Test]
        public void ClosingAnsweredNoKeepsTheMainWindowOpen()
        {
            MainForm objMainForm = TestSupport.OpenMainForm();
            try
            {
                using (DialogAnswerer objAnswerer = new DialogAnswerer("No"))
                {
                    // Close raises one message box, which the answerer records and answers with
                    // "No".
                    objMainForm.Close();
                    Assert.That(objAnswerer.Messages, Is.EqualTo(new[] { Common.Camcel_Previous }));
                }
                // Answering No cancels the close, so the form is neither disposed nor hidden.
                Assert.That(objMainForm.IsDisposed, Is.False);
                Assert.That(objMainForm.Visible);
            }
            finally
            {
                objMainForm.Dispose();
            }
        }
    }
}
