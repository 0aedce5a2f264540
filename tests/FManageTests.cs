using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Xunit;
using static Sto_Move_Torberel.Tests.Harness;

namespace Sto_Move_Torberel.Tests
{
    public class FManageTests
    {
        /// <summary>
        /// The error that building the window reports. Open answers it with OK and asserts that it
        /// appears exactly once, so any change in what construction reports fails every test here.
        /// </summary>
        const string HiddenWarehouseList = "Could not find stored procedure '9979011911997901387'.";

        /// <summary>
        /// Seeds one move document with a fixed timestamp and the given note. It adds a sale
        /// partner named note + " partner", which becomes the document's from-partner, and returns
        /// the document id. Tests match the partner text by that suffix.
        /// </summary>
        static int Document(string note)
        {
            // The partner list holds the sale partners (is_sale = 1).
            int id = Convert.ToInt32(Scalar("INSERT INTO FUJIFILM_Moves (created_user_id, flm_eid, flm_description, wh_id) VALUES (1, @p0, @p1, 1); SELECT CAST(SCOPE_IDENTITY() as int)",
                new DateTime(2025, 2, 3, 9, 30, 0), note));
            // SCOPE_IDENTITY here is the new partner's id, so the UPDATE has to stay in the same
            // batch, after the partner INSERT.
            Exec("INSERT INTO TBL_PARTNERS (PRTNR_NAME, PRTNR_REGNO, RCRD_STUS, is_sale) VALUES (@p0, '7654321', 1, 1); UPDATE FUJIFILM_Moves SET flm_from_p_id = SCOPE_IDENTITY() WHERE id = @p1", note + " partner", id);
            return id;
        }

        // Opens the window as the host's ShowModule does, with { document id, user id }; the
        // warehouse list's hidden SQL is reported while the window is built.
        static FManage Open(int id)
        {
            FManage form = null;
            // Cleared before construction so that Errors.Single() in a test counts only what this
            // window reported.
            Errors.Clear();
            // Construction opens a modal message, so it runs inside Dialogs. The second paramList
            // entry is user id 1, the same as FormPlugin.UserID.
            var texts = Dialogs(() => form = new FManage { Conn = Conn, paramList = new object[] { id, 1 } }, Close(DialogResult.OK));
            Assert.Equal(HiddenWarehouseList, texts.Single());
            form.Show();
            // Lets Load and the work it queues finish before the test reads any control.
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void ExistingDocumentShowsItsHeaderAndStopsAtTheHiddenMovesQuery()
        {
            Run(() =>
            {
                int id = Document("Existing doc");
                var form = Open(id);
                Assert.Equal("Агуулах дамжигч - зөрүү - засах", form.Text);
                Assert.Equal(id.ToString(), Field<TextEdit>(form, "docNumberEdit").EditValue);
                Assert.Equal(new DateTime(2025, 2, 3, 9, 30, 0), Field<DateEdit>(form, "deDate").EditValue);
                Assert.Equal("Existing doc", Field<MemoEdit>(form, "memoNotes").Text);
                Assert.Equal("Existing doc partner", form.lueFromPartner.Text);
                // For an existing document, loading the moves stops here with an unhandled error.
                // The host's ThreadException handler records it in Errors.
                Assert.Equal("Could not find stored procedure '997901626'.", Errors.Single());
                form.DialogResult = DialogResult.OK;
                form.Close();
            });
        }

        [Fact]
        public void NewDocumentGetsTitleAndDateAndStopsAtTheHiddenWarehouseList()
        {
            Run(() =>
            {
                // The partner has to exist before Open, because the partner list is loaded while
                // the window is built.
                Exec("INSERT INTO TBL_PARTNERS (PRTNR_NAME, RCRD_STUS, is_sale) VALUES ('New doc partner', 1, 1)");
                int before = Convert.ToInt32(Scalar("SELECT COUNT(*) FROM FUJIFILM_Moves"));
                // An id of -1 opens the window in add mode. The row count before and after shows
                // that opening alone inserts no document.
                var form = Open(-1);
                Assert.Equal("Агуулах дамжигч - зөрүү - нэмэх", form.Text);
                Assert.Contains(form.Data.Tables["Partners"].Rows.Cast<System.Data.DataRow>(), r => (string)r["PRTNR_NAME"] == "New doc partner");
                // A new document's date defaults to now. One minute of slack covers a slow build.
                Assert.True((DateTime.Now - (DateTime)Field<DateEdit>(form, "deDate").EditValue).TotalMinutes < 1);
                Assert.Contains("warehouse_id", Errors.Single());
                Assert.Equal(before, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM FUJIFILM_Moves")));
                form.DialogResult = DialogResult.OK;
                form.Close();
            });
        }

        [Fact]
        public void PartnerButtonsOpenThePartnersModuleAndClearThePartner()
        {
            Run(() =>
            {
                var form = Open(Document("Partner buttons"));
                var buttons = form.lueFromPartner.Controls.OfType<Button>().ToList();
                // "..." opens the partners module. Its failure shows as one message, and the
                // selected partner is kept.
                var texts = Dialogs(() => buttons.First(b => b.Text == "...").PerformClick(), Close(DialogResult.OK));
                Assert.Equal("Төлөөлөгчийн мэдээллийг олж авахад алдаа гарлаа.", texts.Single());
                Assert.Equal("Partner buttons partner", form.lueFromPartner.Text);
                // "-" clears the partner to null rather than to an empty value.
                buttons.First(b => b.Text == "-").PerformClick();
                Assert.Null(form.lueFromPartner.EditValue);
                form.DialogResult = DialogResult.OK;
                form.Close();
            });
        }

        [Fact]
        public void SaveDocumentShowsAllItsChecksInOneMessage()
        {
            Run(() =>
            {
                var form = Open(Document("Save checks"));
                // A date one day ahead trips the future-date check together with the empty
                // warehouse-document check.
                Field<DateEdit>(form, "deDate").EditValue = DateTime.Today.AddDays(1);
                var texts = Dialogs(() => Field<SimpleButton>(form, "btnSave").PerformClick(), Close(DialogResult.OK));
                // Each failing check adds "\n" plus its message, so the text starts with a newline
                // and follows the order the checks run. A null date puts the empty-date check
                // first and drops the future-date one.
                Assert.Equal("\nАгуулахын баримт хоосон байна.\nОгноо одоогоос хэтэрсэн байна.", texts.Single());
                Field<DateEdit>(form, "deDate").EditValue = null;
                texts = Dialogs(() => Field<SimpleButton>(form, "btnSave").PerformClick(), Close(DialogResult.OK));
                Assert.Equal("\nОгноо хоосон байна.\nАгуулахын баримт хоосон байна.", texts.Single());
                // A failed save leaves DialogResult at None, so the window stays open.
                Assert.Equal(DialogResult.None, form.DialogResult);
                form.DialogResult = DialogResult.OK;
                form.Close();
            });
        }

        [Fact]
        public void MoveHeadOpensWithoutPartnerAndConfirmCopiesItsDateToSales()
        {
            Run(() =>
            {
                int id = Document("Move head");
                // The table fills full_id itself, so it is read back to link the Sales row.
                string fullId = (string)Scalar("INSERT INTO NormDaliulgaHead (torberel_id, date, date_year, date_month) VALUES (@p0, '2024-01-05', 2024, 1); SELECT full_id FROM NormDaliulgaHead WHERE Id = SCOPE_IDENTITY()", id);
                Exec("INSERT INTO Sales (normDaliulgaHead_full_id, date, date_year, date_month) VALUES (@p0, '2024-01-05', 2024, 1)", fullId);
                var form = Open(id);
                // Cleared before the head opens, to show that confirming needs no partner.
                form.lueFromPartner.EditValue = null;
                // Opened on the saved move as FManage's move handlers open it, then confirmed.
                var head = new FManageMoveHead { Conn = Conn, full_id = fullId, isEditable = true, isBatlah = true, parent_form = form };
                head.deDate.EditValue = new DateTime(2025, 3, 4, 10, 0, 0);
                // The only dialog seen is the head itself, so its title is what comes back. The
                // handler presses confirm, which closes the head with OK.
                var texts = Dialogs(() => head.ShowDialog(), f => Field<SimpleButton>(f, "btIsActiveChange").PerformClick());
                Assert.Equal("Нөхөн төлбөрийн орлогын баримт засах", texts.Single());
                Assert.Equal(DialogResult.OK, head.DialogResult);
                // date_year and date_month are rewritten from the new date along with date itself,
                // not kept from the old one.
                var sale = Table("SELECT date, date_year, date_month FROM Sales WHERE normDaliulgaHead_full_id = @p0", fullId).Rows[0];
                Assert.Equal(new DateTime(2025, 3, 4, 10, 0, 0), sale["date"]);
                Assert.Equal(2025, Convert.ToInt32(sale["date_year"]));
                Assert.Equal(3, Convert.ToInt32(sale["date_month"]));
                form.DialogResult = DialogResult.OK;
                form.Close();
            });
        }

        [Fact]
        public void CancelOnAnExistingDocumentKeepsItAndItsOutgoingMoves()
        {
            Run(() =>
            {
                int id = Document("Cancelled");
                // An outgoing move tied to the document. Cancelling must leave both it and the
                // document in place.
                Exec("INSERT INTO MovesZarlaga (i_id, full_id) VALUES (@p0, 'NH-CANCEL')", id);
                var form = Open(id);
                // "Хаах(Esc)" answers Cancel, which ends the host's modal window.
                Field<SimpleButton>(form, "btnClose").PerformClick();
                Assert.Equal(DialogResult.Cancel, form.DialogResult);
                form.Close();
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM FUJIFILM_Moves WHERE id = @p0", id)));
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM MovesZarlaga WHERE i_id = @p0", id)));
            });
        }

        [Fact]
        public void DifferenceReportPrintsTheDocumentsReceiptsAndTheDifference()
        {
            Run(() =>
            {
                int id = Document("Receipts");
                // The balance unit 'U1' prints by the name found in BsView under
                // BOTAX_BALANCE_UNIT.
                Exec("INSERT INTO torberel_tailan (id, as_code, su, createdDate) VALUES (@p0, 'AS-1', 'U1', @p1)", id, DateTime.Today);
                Exec("INSERT INTO BsView (CATEGORY, ParamValue, value) VALUES ('BOTAX_BALANCE_UNIT', 'U1', 'Unit one')");
                Exec("INSERT INTO torberel_tailan_add1 (hid, invoiceNo, customerName, amount, balance) VALUES (@p0, 'INV-77', 'Customer 77', 120, 20)", id);
                // A hybrid receipt with no bill and no balance unit: it prints, and its bill is asked of the tax authority.
                Exec("INSERT INTO torberel_tailan (id, as_code, createdDate, is_hybrid, tr_uuid) VALUES (@p0, 'AS-2', @p1, 1, 'UUID-2')", id, DateTime.Today);
                var form = Open(id);
                string[] lines = null;
                // This setting is static and shared by every test, so the finally block resets it.
                // Otherwise later tests would run with VAT on.
                PluginInterface.FormPlugin.DefaultSettings.is_enable_VAT = true;
                try
                {
                    // Dialogs come in order: first the message about the hybrid receipt's bill,
                    // answered OK, then the preview, whose lines are read before it is closed.
                    var texts = Dialogs(() => Field<SimpleButton>(form, "btnPrintPreview").PerformClick(), Close(DialogResult.OK), f =>
                    {
                        lines = ((ReportPreviewForm)f).LinesBox.Lines;
                        f.Close();
                    });
                    Assert.Equal("E-barimt: the tax authority's PosAPI service is not reachable; no receipt was issued for UUID-2.", texts[0]);
                }
                finally { PluginInterface.FormPlugin.DefaultSettings.is_enable_VAT = false; }
                Assert.Contains("Хэвлэх боломжгүй /ХАОТ дээр харагдах/", lines);
                Assert.Contains(lines, l => l.Contains("INV-77") && l.Contains("Customer 77") && l.Contains("120.00"));
                Assert.Contains("Зөрүү: 0", lines);
                form.DialogResult = DialogResult.OK;
                form.Close();
            });
        }

        [Fact]
        public void PosSectionDrawsTheWholeQrCodeInsideItsBox()
        {
            Run(() =>
            {
                // The receipt's POS section as its report hands it a receipt's QR data.
                var section = new repPosApiSection();
                section.Parameters["qrdata_param"].Value = "QR-DATA-1";
                section.CreateDocument();
                var qr = section.PrintedPictures.Single();
                // The image has to fit inside the control's box or part of the code would be
                // clipped. Decoding the bitmap then proves the whole code was drawn.
                Assert.True(qr.Image.Width <= qr.SizeF.Width && qr.Image.Height <= qr.SizeF.Height);
                Assert.Equal("QR-DATA-1", new ZXing.BarcodeReader().Decode((System.Drawing.Bitmap)qr.Image).Text);
            });
        }
    }
}
