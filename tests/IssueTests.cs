/*
 * Drives the medicine issue form through its controls over the freshly seeded store, then checks
 * both what the form shows and what the store holds. The constructor opens the form under function
 * MD_09_03. Each test then loads a prescription or starts a walk-in sheet, fills the paid amount
 * and presses the issue button, answering any message box through Answer. Expected totals, stock
 * levels and line tuples follow from the seed prices and quantities. Shown amounts use the "."
 * thousands grouping of the vi-VN culture that the fixture sets.
 */
using System.Linq;
using System.Windows.Forms;
using StockManager.Functions.Forms;
using Xunit;

namespace StockManager.Tests
{
    public class IssueTests : ModuleFixture
    {
        public IssueTests()
        {
            Open<XuatThuocForm>("MD_09_03");
        }

        /// <summary>
        /// The issue sheet's lines. The first column holds the medicine name, so lookups by first
        /// cell in this list use names, not codes.
        /// </summary>
        private ListView Lines
        {
            get { return Control<ListView>("lv_MedicineOfPrescription"); }
        }

        /// <summary>
        /// The stored lines of one issue as (medicine id, issued quantity, unit price) in the order
        /// they were saved, so comparing them with an array also checks their order.
        /// </summary>
        private (int, int, decimal)[] StoredLines(int issueId)
        {
            return Data.IssueLines.Where(line => line.Ma_Xuat_Kho == issueId).Select(line => (line.Ma_Thuoc, line.So_Luong_Xuat, line.Don_Gia)).ToArray();
        }

        private static string[] Codes(ListView list)
        {
            // First-column texts: prescription ids in lv_Prescription, medicine codes in
            // lvMedicine, medicine names in the sheet.
            return list.Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();
        }

        [Fact]
        public void PrescriptionLoadedFromTheListIsIssued()
        {
            // Prescription 1 holds 10 of medicine 1 at sell price 1500 and 6 of medicine 2 at
            // 3000, so 15000 + 18000 = 33000, and paying 33000 leaves nothing owed.
            DoubleClick(Control<ListView>("lv_Prescription"), "1");
            Control<TextBox>("txtTienKhachNop").Text = "33000";
            Click("bntXuatThuoc");
            Click("bntXuatThuoc");

            var issue = Assert.Single(Data.Issues);
            Assert.Equal(1, issue.Ma_Benh_Nhan);
            Assert.Equal(1, issue.Ma_Don_Thuoc);
            Assert.Equal(1, issue.Bac_Si_Ke_Don);
            Assert.Equal(33000m, issue.Tong_Tien);
            Assert.Equal(33000m, issue.Tong_Thanh_Toan);
            Assert.Equal(0m, issue.Tong_Con_No);
            Assert.Equal(new[] { (1, 10, 1500m), (2, 6, 3000m) }, StoredLines(issue.Id));
            // Stock drops by the issued quantities: 500 − 10 = 490 and 300 − 6 = 294.
            Assert.Equal(490, Data.Medicines[0].So_Luong_Ton);
            Assert.Equal(294, Data.Medicines[1].So_Luong_Ton);
            Assert.Empty(Lines.Items);
            // Once prescription 1 has an issue, only prescription 2 is expected to stay listed.
            Assert.Equal(new[] { "2" }, Codes(Control<ListView>("lv_Prescription")));
        }

        [Fact]
        public void WalkInSaleRefusedForZeroPaidIsIssuedWithoutPatientOncePaid()
        {
            // A sheet with no prescription. Each double-click adds one unit at the sell price, 800
            // for T003 and 15000 for T004.
            Click("bntTaoPhieu");
            DoubleClick(Control<ListView>("lvMedicine"), "T003");
            DoubleClick(Control<ListView>("lvMedicine"), "T004");
            // With no paid amount typed, the issue is refused with this message, nothing is stored
            // and both lines stay for the retry.
            Assert.Equal("Tiền khách trả phải khác 0", Answer(() => Click("bntXuatThuoc"), Close));
            Assert.Empty(Data.Issues);
            Assert.Equal(2, Lines.Items.Count);

            // 15800 = 800 + 15000, the whole sheet.
            Control<TextBox>("txtTienKhachNop").Text = "15800";
            Click("bntXuatThuoc");
            Click("bntXuatThuoc");

            var issue = Assert.Single(Data.Issues);
            // There is no patient or prescription, so both ids are stored as 0.
            Assert.Equal(0, issue.Ma_Benh_Nhan);
            Assert.Equal(0, issue.Ma_Don_Thuoc);
            Assert.Equal(2, issue.Bac_Si_Ke_Don);
            Assert.Equal(15800m, issue.Tong_Tien);
            Assert.Equal(new[] { (3, 1, 800m), (4, 1, 15000m) }, StoredLines(issue.Id));
            // 1000 − 1 = 999 and 40 − 1 = 39.
            Assert.Equal(999, Data.Medicines[2].So_Luong_Ton);
            Assert.Equal(39, Data.Medicines[3].So_Luong_Ton);
            Assert.Empty(Lines.Items);
        }

        [Fact]
        public void DeletingALineRecomputesTheSheetTotal()
        {
            Click("bntTaoPhieu");
            DoubleClick(Control<ListView>("lvMedicine"), "T003");
            DoubleClick(Control<ListView>("lvMedicine"), "T004");
            // Double-clicking a sheet line asks for confirmation, and answering Yes removes the
            // line.
            Answer(() => DoubleClick(Lines, "Siro ho thảo dược"), Yes);

            Assert.Equal(new[] { "Vitamin C 100mg" }, Codes(Lines));
            // Only Vitamin C remains at 1 × 800. Removing it too brings the total to 0.
            Assert.Equal("800", Text("txtTongTien"));
            Answer(() => DoubleClick(Lines, "Vitamin C 100mg"), Yes);
            Assert.Equal("0", Text("txtTongTien"));
        }

        [Fact]
        public void FailedExportIsShownAndKeepsTheSheet()
        {
            DoubleClick(Control<ListView>("lv_Prescription"), "1");
            // An emptied discount box makes the export fail with the unknown-error message rather
            // than a validation message, and the two lines stay on the sheet.
            Control<TextBox>("txtTongMienGiam").Text = "";
            Control<TextBox>("txtTienKhachNop").Text = "33000";
            Assert.StartsWith("Lỗi không xác định", Answer(() => Click("bntXuatThuoc"), Close));
            Assert.Equal(2, Lines.Items.Count);

            Click("bntHuyXuatThuoc");
            Click("bntTaoPhieu");
            DoubleClick(Control<ListView>("lvMedicine"), "T003");
            // An empty paid box also fails with an unknown error, not with the zero-paid message.
            Control<TextBox>("txtTienKhachNop").Text = "";
            Assert.StartsWith("Lỗi không xác định", Answer(() => Click("bntXuatThuoc"), Close));
            Assert.Single(Lines.Items);
            // Neither failed export stored an issue.
            Assert.Empty(Data.Issues);
        }

        [Fact]
        public void ZeroPaidIsRefused()
        {
            DoubleClick(Control<ListView>("lv_Prescription"), "1");

            Assert.Equal("Tiền khách trả phải khác 0", Answer(() => Click("bntXuatThuoc"), Close));
            Assert.Empty(Data.Issues);
        }

        [Fact]
        public void SearchesNarrowThePrescriptionAndMedicineLists()
        {
            // The seeded prescription ids are 1 and 2, and only 1 contains "1". The medicine
            // search is expected to ignore case, so "VITAMIN" finds T003.
            Control<TextBox>("txtTimKiemSoPhieu").Text = "1";
            Click("bntTaoPhieu");
            Control<TextBox>("txtTimKiemThuoc").Text = "VITAMIN";

            Assert.Equal(new[] { "1" }, Codes(Control<ListView>("lv_Prescription")));
            Assert.Equal(new[] { "T003" }, Codes(Control<ListView>("lvMedicine")));
        }

        [Fact]
        public void EditingQuantityThenPriceRecomputesLineAndSheetTotals()
        {
            // Prescription 2 loads Vitamin C at 20 × 800 = 16000 and the syrup at 1 × 15000.
            DoubleClick(Control<ListView>("lv_Prescription"), "2");
            // Column 2 is the quantity and column 3 the unit price.
            EditCell(Lines, "Siro ho thảo dược", 2, "3");
            EditCell(Lines, "Siro ho thảo dược", 3, "12000");

            // The syrup line becomes 3 × 12000 = 36000, and the sheet becomes 16000 + 36000 =
            // 52000, both shown grouped with dots.
            Assert.Equal(new[] { "Siro ho thảo dược", "Chai", "3", "12.000", "36.000" }, Row(Lines, "Siro ho thảo dược").Take(5));
            Assert.Equal("52.000", Text("txtTongTien"));
        }

        [Fact]
        public void EmptiedQuantityCountsAsZero()
        {
            DoubleClick(Control<ListView>("lv_Prescription"), "2");
            EditCell(Lines, "Vitamin C 100mg", 2, "");

            // An emptied quantity counts as 0, so Vitamin C's line total is 0 and only the syrup's
            // 15000 remains.
            Assert.Equal(new[] { "0", "800", "0" }, Row(Lines, "Vitamin C 100mg").Skip(2).Take(3));
            Assert.Equal("15.000", Text("txtTongTien"));
        }

        [Fact]
        public void SelectedMedicineFillsTheDetailPanelAndQuantityRecomputesItsTotal()
        {
            Click("bntTaoPhieu");
            // Selecting a medicine without double-clicking only fills the detail panel. Its price
            // and total show without grouping, unlike the sheet.
            Control<ListView>("lvMedicine").Items.Cast<ListViewItem>().First(item => item.Text == "T004").Selected = true;

            Assert.Equal("T004", Text("txtMaThuoc"));
            Assert.Equal("Siro ho thảo dược", Text("txtTenThuoc"));
            Assert.Equal("15000", Text("txtDonGia"));
            Control<NumericUpDown>("txtSoLuong").Value = 3;
            // 3 × 15000 = 45000.
            Assert.Equal("45000", Text("txtThanhTien"));
        }
    }
}
