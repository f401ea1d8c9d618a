/*
 * Checks what the MainForm constructor does in demo mode. With code "100", given by OpenMainForm,
 * the form opens under the demo title with the file list shown. With code "7" it never opens.
 */
using NUnit.Framework;

namespace ImageConverter.Tests
{
    public class StartTests
    {
        [Test]
        public void DemoStartOpensTheFileListUnderTheDemoTitle()
        {
            MainForm objMainForm = TestSupport.OpenMainForm();
            try
            {
                Assert.That(objMainForm.Text, Is.EqualTo(Common.AppName + " " + Common.VERSION + " - Demo Version"));
                // The scan presenter sits two levels below the form, inside a container control.
                Assert.That(objMainForm.ScanPresenterObj.Parent.Parent, Is.SameAs(objMainForm));
                Assert.That(objMainForm.ScanPresenterObj.Visible && !objMainForm.MergeProcessPresenterObj.Visible);
            }
            finally
            {
                objMainForm.Dispose();
            }
        }

        [Test]
        public void DemoWithAWrongCodeDoesNotOpen()
        {
            MainForm objMainForm = new MainForm("DEMO", "7");
            // The constructor itself disposes the form without Show being called.
            Assert.That(objMainForm.IsDisposed);
            Assert.That(objMainForm.ScanPresenterObj, Is.Null);
        }
    }
}
