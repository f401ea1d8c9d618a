/*
 * Drives the main form through whole conversion runs and checks both the files written and what
 * the screens show. SetUp gives each test a fresh main form and new image and destination folders.
 * ListAndGoToSettings lists images through the add-files button and walks to the settings tab.
 * Convert picks a format, clicks Convert and pumps messages until the status screen's back button
 * is enabled, which the tests take as the end of the run. DialogAnswerer answers the message boxes
 * along the way and records them in Messages, which the assertions check.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NUnit.Framework;

namespace ImageConverter.Tests
{
    public class ConvertTests
    {
        MainForm m_objMainForm;
        Scan_Presenter m_objScan;
        MergeProcessPresenter m_objStatus;
        string m_strImages;
        string m_strDestination;

        [SetUp]
        public void OpenMainForm()
        {
            m_objMainForm = TestSupport.OpenMainForm();
            m_objScan = m_objMainForm.ScanPresenterObj;
            m_objStatus = m_objMainForm.MergeProcessPresenterObj;
            m_strImages = TestSupport.NewFolder("images");
            m_strDestination = TestSupport.NewFolder("destination");
        }

        [TearDown]
        public void CloseMainForm()
        {
            m_objMainForm.Dispose();
        }

        /// <summary>
        /// The folder a run writes into: the destination plus the application-name subfolder. When
        /// that folder already exists, the run uses the same name with (1) appended, as
        /// ExistingOutputsAreKeptAndTheNewOnesNumbered shows.
        /// </summary>
        string OutputFolder
        {
            get { return Path.Combine(m_strDestination, "PrinoVex Image Converter"); }
        }

        /// <summary>
        /// Lists the images, sets the destination and goes on with Next to the Settings tab.
        /// </summary>
        void ListAndGoToSettings(params string[] p_images)
        {
            // The answerer picks the new images in the file dialog and presses OK on any message;
            // MakeImage supplies each image's path.
            using (new DialogAnswerer("OK", p_images.Select(strName => TestSupport.MakeImage(m_strImages, strName)).ToArray()))
            {
                TestSupport.Field<Button>(m_objScan, "btn_addFiles").PerformClick();
            }
            TestSupport.Field<TextBox>(m_objScan, "txt_savingpath").Text = m_strDestination;
            // btn_merge moves from the file list to the preview of the first image, and
            // sysnextpage moves on to the settings tab at index 2. The destination must be set
            // first, or btn_merge refuses with a message.
            m_objScan.btn_merge.PerformClick();
            m_objScan.sysnextpage.PerformClick();
        }

        /// <summary>
        /// Chooses the export format and clicks Convert, answering each question with the button given, until the run ends.
        /// </summary>
        DialogAnswerer Convert(string p_strFormat, bool p_isSingle = false, string p_strAnswer = "OK")
        {
            m_objScan.cmbconversiontype.SelectedItem = p_strFormat;
            m_objScan.radiosinglePDF.Checked = p_isSingle;
            DialogAnswerer objAnswerer = new DialogAnswerer(p_strAnswer);
            using (objAnswerer)
            {
                m_objScan.btnconvert.PerformClick();
                // The run goes on while messages are pumped; the back button being enabled is the
                // tests' sign that the run has ended, whether it finished, was stopped or was
                // refused.
                TestSupport.PumpUntil(() => m_objStatus.btn_back.Enabled);
            }
            return objAnswerer;
        }

        string Label(string p_strName)
        {
            return TestSupport.Field<Control>(m_objStatus, p_strName).Text;
        }

        static string[] Base64Images(string p_strHtml)
        {
            // Takes the payload of every data URI that ends in a double quote: in
            // src="data:image/png;base64,AAAA" the group is AAAA.
            return Regex.Matches(p_strHtml, "base64,([^\"]+)\"").Cast<Match>().Select(objMatch => objMatch.Groups[1].Value).ToArray();
        }

        static Bitmap Decode(string p_strBase64)
        {
            return new Bitmap(new MemoryStream(System.Convert.FromBase64String(p_strBase64)));
        }

        static string[] OutputNames(string p_strFolder)
        {
            return Directory.GetFiles(p_strFolder).Select(Path.GetFileName).OrderBy(strName => strName).ToArray();
        }

        [Test]
        public void NextShowsTheFirstImageAndTheArrowsFollowTheList()
        {
            using (DialogAnswerer objAnswerer = new DialogAnswerer())
            {
                m_objScan.btn_merge.PerformClick();
                Assert.That(objAnswerer.Messages, Is.EqualTo(new[] { "Please select atleast 1 pdf file to proceed." }));
            }
            ListAndGoToSettings("a.png", "b.jpg", "c.png");
            // btnback returns from settings to the preview, which starts at the first image; the
            // label reads current/total.
            m_objScan.btnback.PerformClick();
            Label objCount = TestSupport.Field<Label>(m_objScan, "lblimagecount");
            Assert.That(objCount.Text, Is.EqualTo("1/3"));

            m_objScan.sysnext.PerformClick();
            Assert.That(objCount.Text, Is.EqualTo("2/3"));
            m_objScan.syslastimage.PerformClick();
            // Next on the last image keeps 3/3 instead of wrapping round to the first.
            m_objScan.sysnext.PerformClick();
            Assert.That(objCount.Text, Is.EqualTo("3/3"));
            m_objScan.sysprevious.PerformClick();
            Assert.That(objCount.Text, Is.EqualTo("2/3"));
            m_objScan.sysfirstimage.PerformClick();
            Assert.That(objCount.Text, Is.EqualTo("1/3"));

            m_objScan.sysback.PerformClick();
            TestSupport.Field<TextBox>(m_objScan, "txt_savingpath").Text = Path.Combine(m_strDestination, "missing");
            using (DialogAnswerer objAnswerer = new DialogAnswerer())
            {
                m_objScan.btn_merge.PerformClick();
                Assert.That(objAnswerer.Messages, Is.EqualTo(new[] { "Please provide destination saving path to proceed." }));
            }
        }

        [Test]
        public void SettingsHoldConvertBackUntilATickedPasswordIsGiven()
        {
            ListAndGoToSettings("a.png");
            // With one image listed, the count box still allows values up to 5.
            Assert.That(m_objScan.numericCount.Maximum, Is.EqualTo(5));

            m_objScan.chkaddencryption.Checked = true;
            using (DialogAnswerer objAnswerer = new DialogAnswerer())
            {
                m_objScan.btnconvert.PerformClick();
                // A ticked encryption box with no user password blocks the run: the settings tab
                // stays selected and no output folder is made.
                Assert.That(objAnswerer.Messages, Is.EqualTo(new[] { "Please enter user password" }));
            }
            Assert.That(TestSupport.Field<TabControl>(m_objScan, "tabControl_split_merge").SelectedIndex, Is.EqualTo(2));
            Assert.That(Directory.Exists(OutputFolder), Is.False);
        }

        [Test]
        public void ATypedPasswordStaysWhenItsBoxIsLeftAndEnteredAgain()
        {
            ListAndGoToSettings("a.png");
            CheckBox[] ticks = { m_objScan.chkaddencryption, m_objScan.chkpermissions };
            string[] boxes = { "txtUserPassword", "txtPermissionPass" };
            for (int i = 0; i < ticks.Length; i++)
            {
                string strBox = boxes[i];
                TextBox objBox = TestSupport.Field<TextBox>(m_objScan, strBox);
                ticks[i].Checked = true;
                Assert.That(objBox.Text, Is.Empty, strBox);
                objBox.Text = "secret";
                m_objScan.btnconvert.Focus();
                objBox.Focus();
                // Focus leaves the box and comes back; DoEvents lets the queued focus events run
                // before the box is checked.
                Application.DoEvents();
                Assert.That(objBox.Focused, strBox);
                Assert.That(objBox.Text, Is.EqualTo("secret"), strBox);
            }
        }

        [Test]
        public void ConvertToHtmlWritesAWatermarkedPageForEachOfTheFirstFiveImages()
        {
            ListAndGoToSettings("1.png", "2.jpg", "3-palette.png", "4.jpg", "5.png", "6.png", "7.png");

            DialogAnswerer objAnswerer = Convert("HTML");

            // Seven images are listed, but only the first five get a page, each named after its
            // image with the .html extension.
            Assert.That(OutputNames(OutputFolder), Is.EqualTo(new[] { "1.html", "2.html", "3-palette.html", "4.html", "5.html" }));
            foreach (string strPage in Directory.GetFiles(OutputFolder))
            {
                string strSource = Directory.GetFiles(m_strImages, Path.GetFileNameWithoutExtension(strPage) + ".*").Single();
                using (Bitmap objSource = new Bitmap(strSource))
                using (Bitmap objImage = Decode(Base64Images(File.ReadAllText(strPage)).Single()))
                {
                    // The blue value of the corner pixel may differ from the source by up to 10,
                    // so small re-encoding changes still pass. The pixel at (45, 30) must be
                    // nearly white, with its three channels summing to more than 600 of a possible
                    // 765.
                    Assert.That(objImage.GetPixel(5, 5).B, Is.EqualTo(objSource.GetPixel(5, 5).B).Within(10), strPage);
                    Assert.That(objImage.GetPixel(45, 30).R + objImage.GetPixel(45, 30).G + objImage.GetPixel(45, 30).B, Is.GreaterThan(600), "the logo is drawn at the centre");
                }
            }
            Assert.That(objAnswerer.Messages.Last(), Is.EqualTo(Common.AttachmentExtract));
            // The third column of the status grid must read Completed on five rows, one for each
            // converted image.
            Assert.That(m_objStatus.gv_showgrid.Rows.Cast<DataGridViewRow>().Select(objRow => objRow.Cells[2].Value), Is.EqualTo(Enumerable.Repeat(Common.Completed, 5)));
            Assert.That(m_objStatus.pb_progressBar.Value, Is.EqualTo(100));
            Assert.That(Label("lbl_successcount"), Is.EqualTo("5"));
            Assert.That(Label("linkdestinationpath"), Does.EndWith("PrinoVex Image Converter"));
        }

        [Test]
        public void ADamagedImageGetsNoPageAndTheRunGoesOn()
        {
            ListAndGoToSettings("1.png", "2.png", "3.png");
            // The second image is overwritten with text after it was listed, so the run meets a
            // file it cannot read.
            File.WriteAllText(Path.Combine(m_strImages, "2.png"), "not an image");

            DialogAnswerer objAnswerer = Convert("HTML");

            // The unreadable file gets no page, yet the run neither stops nor loses its success
            // message.
            Assert.That(OutputNames(OutputFolder), Is.EqualTo(new[] { "1.html", "3.html" }));
            Assert.That(objAnswerer.Messages.Last(), Is.EqualTo(Common.AttachmentExtract));
        }

        [Test]
        public void ConvertToOneHtmlFileHoldsEveryImage()
        {
            ListAndGoToSettings("a.png", "b.jpg", "c.png");

            Convert("HTML", p_isSingle: true);

            // With the single-file option, one page with a fixed name holds all three images.
            Assert.That(OutputNames(OutputFolder), Is.EqualTo(new[] { "SingleHTMLFile.html" }));
            Assert.That(Base64Images(File.ReadAllText(Path.Combine(OutputFolder, "SingleHTMLFile.html"))), Has.Length.EqualTo(3));
        }

        [Test]
        public void ConvertToBase64WritesATextFileForEachImage()
        {
            ListAndGoToSettings("a.png", "b.jpg");

            Convert("TEXT(Base64)");

            Assert.That(OutputNames(OutputFolder), Is.EqualTo(new[] { "a.txt", "b.txt" }));
            foreach (string strText in Directory.GetFiles(OutputFolder))
            {
                using (Bitmap objImage = Decode(File.ReadAllText(strText)))
                {
                    // Each text file holds the bare base64 of one image, which decodes to a bitmap
                    // 60 pixels wide.
                    Assert.That(objImage.Width, Is.EqualTo(60));
                }
            }
        }

        [Test]
        public void ExistingOutputsAreKeptAndTheNewOnesNumbered()
        {
            // An existing empty output folder stays empty, and the run writes into the same name
            // plus (1). In that folder a.png and a.jpg share the base name a, so one page becomes
            // a.html and the other a(1).html.
            Directory.CreateDirectory(OutputFolder);
            ListAndGoToSettings("a.png", "a.jpg");

            Convert("HTML");

            Assert.That(Directory.GetFiles(OutputFolder), Is.Empty);
            Assert.That(OutputNames(OutputFolder + "(1)"), Is.EqualTo(new[] { "a(1).html", "a.html" }));
        }

        [Test]
        public void StopEndsTheRunWhenConfirmed()
        {
            ListAndGoToSettings("a.png", "b.png");
            // The stop handler is called before the run starts. The test expects the Stop question
            // to be recorded during the run and, once it is answered Yes, no file written and no
            // success message.
            TestSupport.Call(m_objStatus, "btn_stop_Click", null, EventArgs.Empty);

            DialogAnswerer objAnswerer = Convert("HTML", p_strAnswer: "Yes");

            Assert.That(objAnswerer.Messages, Has.Member(Common.Stop).And.No.Member(Common.AttachmentExtract));
            // GetFiles throws if the folder is missing, so this check also requires that the
            // output folder was made.
            Assert.That(Directory.GetFiles(OutputFolder), Is.Empty);
            Assert.That(Label("lbl_successcount"), Is.EqualTo("0"));
        }

        [Test]
        public void HomeKeepsTheListOnYesAndClearsListAndSettingsOnNo()
        {
            ListAndGoToSettings("a.png", "b.png");
            Convert("TEXT(Base64)");

            // Yes to the question asked by the back button keeps the listed files: the file-list
            // tab returns with both rows and the status screen is hidden.
            using (new DialogAnswerer("Yes"))
            {
                m_objStatus.btn_back.PerformClick();
            }
            TabControl objTabs = TestSupport.Field<TabControl>(m_objScan, "tabControl_split_merge");
            Assert.That(objTabs.SelectedIndex, Is.EqualTo(0));
            Assert.That(m_objScan.gv_Files.Rows.Count, Is.EqualTo(2));
            Assert.That(m_objStatus.Visible, Is.False);

            m_objScan.btn_merge.PerformClick();
            m_objScan.sysnextpage.PerformClick();
            Convert("TEXT(Base64)");
            // No clears the file list and sets the format box back to PDF.
            using (new DialogAnswerer("No"))
            {
                m_objStatus.btn_back.PerformClick();
            }
            Assert.That(objTabs.SelectedIndex, Is.EqualTo(0));
            Assert.That(m_objScan.gv_Files.Rows.Count, Is.EqualTo(0));
            Assert.That(m_objScan.cmbconversiontype.Text, Is.EqualTo("PDF"));
        }

        [Test]
        public void ConvertToPdfStopsAtTheAsposeLicenceCheckAndWritesNoPdf()
        {
            ListAndGoToSettings("a.png", "b.png");

            DialogAnswerer objAnswerer = Convert("PDF");

            // A PDF run leaves no file anywhere under the destination but still ends with the
            // success message. IsValidAsposeLicense returns false whenever SetLicense throws.
            Assert.That(Directory.GetFiles(m_strDestination, "*", SearchOption.AllDirectories), Is.Empty);
            Assert.That(objAnswerer.Messages.Last(), Is.EqualTo(Common.AttachmentExtract));
        }

        [Test]
        public void PreviewOpensAndShowsTheViewerOrThePlaceholder()
        {
            ListAndGoToSettings("a.png");
            frmPreview objPreview = new frmPreview();
            objPreview.row = m_objScan.gv_Files.Rows[0];
            try
            {
                objPreview.Show();
                // Waits until the preview form holds exactly one control, either the PDF viewer or
                // a picture box.
                TestSupport.PumpUntil(() => objPreview.Controls.Count == 1 && (objPreview.Controls[0] is PDFView.PDFViewer
                    || ((PictureBox)objPreview.Controls[0]).Image != Properties.Resources.gears_an));
            }
            finally
            {
                objPreview.Dispose();
            }
        }

        [Test]
        public void CloseOnTheConvertTabEndsTheProgramWhenConfirmed()
        {
            using (DialogAnswerer objAnswerer = new DialogAnswerer("No"))
            {
                // ProcessCmdKey is called by name with Alt+C. It must report the key as handled
                // and ask Camcel_Previous, and No leaves the main form open.
                Assert.That(TestSupport.Call(m_objStatus, "ProcessCmdKey", new Message(), Keys.Alt | Keys.C), Is.True);
                Assert.That(objAnswerer.Messages, Is.EqualTo(new[] { Common.Camcel_Previous }));
            }
            Assert.That(m_objMainForm.IsDisposed, Is.False);
            using (new DialogAnswerer("Yes"))
            {
                // Yes to the close button's question disposes the main form.
                TestSupport.Call(m_objStatus, "btn_close_Click_1", null, EventArgs.Empty);
            }
            Assert.That(m_objMainForm.IsDisposed);
        }
    }
}
