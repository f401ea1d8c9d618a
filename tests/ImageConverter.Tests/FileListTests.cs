/*
 * Checks how the scan screen's file grid is filled and edited. SetUp makes a fresh main form and a
 * folder that holds three images, one more image in a subfolder and a text file. AddFiles answers
 * the add-files dialog with the chosen paths, ListFolder calls the presenter's folder listing
 * directly, and ListedFiles reads the file names back from the grid's first column in row order.
 * Several tests also check Common.f_lstFileName and Common.IsDublicate against the grid.
 */
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace ImageConverter.Tests
{
    public class FileListTests
    {
        MainForm m_objMainForm;
        Scan_Presenter m_objScan;
        string m_strFolder;

        [SetUp]
        public void OpenMainForm()
        {
            m_objMainForm = TestSupport.OpenMainForm();
            m_objScan = m_objMainForm.ScanPresenterObj;
            m_strFolder = TestSupport.NewFolder("images");
            TestSupport.MakeImage(m_strFolder, "a.png");
            TestSupport.MakeImage(m_strFolder, "b.jpg");
            TestSupport.MakeImage(m_strFolder, "c.png");
            TestSupport.MakeImage(Directory.CreateDirectory(Path.Combine(m_strFolder, "sub")).FullName, "d.jpg");
            File.WriteAllText(Path.Combine(m_strFolder, "notes.txt"), "not an image");
        }

        [TearDown]
        public void CloseMainForm()
        {
            m_objMainForm.Dispose();
        }

        DialogAnswerer AddFiles(params string[] p_files)
        {
            // Returned after disposal so the test can read the messages shown while the files were
            // added.
            DialogAnswerer objAnswerer = new DialogAnswerer("OK", p_files);
            using (objAnswerer)
            {
                TestSupport.Field<Button>(m_objScan, "btn_addFiles").PerformClick();
            }
            return objAnswerer;
        }

        string[] ListedFiles()
        {
            string[] files = new string[m_objScan.gv_Files.Rows.Count];
            for (int i = 0; i < files.Length; i++)
            {
                // The first cell holds the full path; only the file name is kept for comparison.
                files[i] = Path.GetFileName(m_objScan.gv_Files.Rows[i].Cells[0].Value.ToString());
            }
            return files;
        }

        void ListFolder()
        {
            // Reached by field name so that a folder can be listed without the folder dialog.
            ScanPresenter objPresenter = TestSupport.Field<ScanPresenter>(m_objScan, "m_objPresenter");
            objPresenter.DisplayFoldersGridView(m_strFolder);
        }

        [Test]
        public void AddFilesListsEachFileWithItsSize()
        {
            string strBig = Path.Combine(m_strFolder, "big.bmp");
            // At 100 by 100 pixels the file is large enough that its size in kilobytes stays above
            // zero. That size is the byte length divided by 1024 with the remainder dropped, so
            // any file under 1024 bytes would show 0.
            using (System.Drawing.Bitmap objBitmap = new System.Drawing.Bitmap(100, 100))
            {
                objBitmap.Save(strBig, System.Drawing.Imaging.ImageFormat.Bmp);
            }
            AddFiles(Path.Combine(m_strFolder, "a.png"), strBig);

            Assert.That(m_objScan.gv_Files.Rows[1].Cells[0].Value, Is.EqualTo(strBig));
            Assert.That(m_objScan.gv_Files.Rows[1].Cells[1].Value, Is.EqualTo(new FileInfo(strBig).Length / 1024).And.GreaterThan(0));
            Assert.That(ListedFiles(), Is.EqualTo(new[] { "a.png", "big.bmp" }));
            // Once files are listed, the remove, remove-all and move-up buttons are enabled.
            Assert.That(m_objScan.btn_Remove.Enabled && m_objScan.btn_removeall.Enabled && m_objScan.sysButton_moveup.Enabled);
        }

        [Test]
        public void AddFilesRefusesAListedFileAndAnUnsupportedType()
        {
            AddFiles(Path.Combine(m_strFolder, "a.png"));

            DialogAnswerer objAgain = AddFiles(Path.Combine(m_strFolder, "a.png"));
            DialogAnswerer objText = AddFiles(Path.Combine(m_strFolder, "notes.txt"));

            // A path already in the list and a .txt file are each refused with one message, and
            // the grid keeps only the first file.
            Assert.That(objAgain.Messages, Is.EqualTo(new[] { "The pdf file is already added in the list." }));
            Assert.That(objText.Messages, Is.EqualTo(new[] { ".txt file type is not supported." }));
            Assert.That(ListedFiles(), Is.EqualTo(new[] { "a.png" }));
        }

        [Test]
        public void ListingAFolderTakesItsImagesAndThoseOfItsSubFolders()
        {
            ListFolder();

            // sub/d.jpg is listed and notes.txt is not; the order of the rows is not checked.
            Assert.That(ListedFiles(), Is.EquivalentTo(new[] { "a.png", "b.jpg", "c.png", "d.jpg" }));
            Assert.That(Common.f_lstFileName, Has.Count.EqualTo(4));
        }

        [Test]
        public void ListingAFolderAgainListsNoFileTwice()
        {
            ListFolder();
            ListFolder();

            Assert.That(ListedFiles(), Has.Length.EqualTo(4));
            // Listing the same folder a second time adds no row and sets Common.IsDublicate.
            Assert.That(Common.IsDublicate);
        }

        void AddThreeFiles()
        {
            AddFiles(Path.Combine(m_strFolder, "a.png"), Path.Combine(m_strFolder, "b.jpg"), Path.Combine(m_strFolder, "c.png"));
        }

        [Test]
        public void RemoveTakesOutTheSelectedFile()
        {
            AddThreeFiles();
            // Clicking row 1 selects b.jpg, whose full path must also leave Common.f_lstFileName.
            TestSupport.ClickRow(m_objScan.gv_Files, 1);
            string strSelected = m_objScan.gv_Files.Rows[1].Cells[0].Value.ToString();

            m_objScan.btn_Remove.PerformClick();

            Assert.That(ListedFiles(), Is.EqualTo(new[] { "a.png", "c.png" }));
            Assert.That(Common.f_lstFileName, Has.No.Member(strSelected));
        }

        [Test]
        public void RemoveAllEmptiesTheListOnlyWhenConfirmed()
        {
            AddThreeFiles();

            // No leaves all three rows. Yes, given after the RemoveAllFiles question, empties the
            // grid and the list and disables the remove, remove-all and move-down buttons.
            using (new DialogAnswerer("No"))
            {
                m_objScan.btn_removeall.PerformClick();
            }
            Assert.That(ListedFiles(), Has.Length.EqualTo(3));

            using (DialogAnswerer objAnswerer = new DialogAnswerer("Yes"))
            {
                m_objScan.btn_removeall.PerformClick();
                Assert.That(objAnswerer.Messages, Is.EqualTo(new[] { Common.RemoveAllFiles }));
            }
            Assert.That(ListedFiles(), Is.Empty);
            Assert.That(Common.f_lstFileName, Is.Empty);
            Assert.That(m_objScan.btn_Remove.Enabled || m_objScan.btn_removeall.Enabled || m_objScan.sysButton_movedown.Enabled, Is.False);
        }

        [Test]
        public void MoveUpAndDownMoveTheSelectedFileAndStopAtTheEnds()
        {
            AddThreeFiles();

            // Row 1 (b.jpg) moves to the top and the selection follows it, so the next move up
            // reports the top row instead of moving.
            TestSupport.ClickRow(m_objScan.gv_Files, 1);
            m_objScan.sysButton_moveup.PerformClick();
            Assert.That(ListedFiles(), Is.EqualTo(new[] { "b.jpg", "a.png", "c.png" }));

            DialogAnswerer objTop = new DialogAnswerer();
            using (objTop)
            {
                m_objScan.sysButton_moveup.PerformClick();
            }
            Assert.That(objTop.Messages, Is.EqualTo(new[] { "You have selected the top item in the grid." }));

            // Two moves down take b.jpg from row 0 to row 2: b,a,c becomes a,b,c and then a,c,b.
            m_objScan.sysButton_movedown.PerformClick();
            m_objScan.sysButton_movedown.PerformClick();
            Assert.That(ListedFiles(), Is.EqualTo(new[] { "a.png", "c.png", "b.jpg" }));

            DialogAnswerer objBottom = new DialogAnswerer();
            using (objBottom)
            {
                // A further move down from the last row reports the bottom with this one message.
                m_objScan.sysButton_movedown.PerformClick();
            }
            Assert.That(objBottom.Messages, Is.EqualTo(new[] { "You have selected the last item in the grid." }));
        }
    }
}
