/*
 * Drives the stock receipt form through its controls and checks both what it shows and what it
 * writes to the store. Each test starts with that form open. The tests expect the store to begin
 * with one pending receipt, id 1. So a newly saved receipt gets id 2, and a refused save leaves
 * the count at one. The helpers build a receipt the way a user would: start a new one, pick a
 * supplier from a dialog, then double-click medicine codes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ExControls;
using StockManager.Functions.Forms;
using Xunit;

namespace StockManager.Tests
{
    public class ReceiptTests : ModuleFixture
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so every fact begins with this form freshly
        /// opened.
        /// </summary>
        public ReceiptTests()
        {
            Open<NhapThuocForm>("MD_09_02");
        }

        private void PickSupplier(string name)
        {
            // Clicks the supplier button, and in the dialog it opens, double-clicks the supplier
            // row with the given name.
            Answer(Control<Button>("bntChonNhaCungCap").PerformClick, dialog => DoubleClick(Get<ListView>(dialog, "lv_Supplier"), name));
        }

        /// <summary>
        /// Every code double-clicked adds one line with quantity 1 at the medicine's stored price.
        /// The supplier is fixed, and the saves below expect supplier id 3 for it.
        /// </summary>
        private void NewReceipt(params string[] medicineCodes)
        {
            Click("bntTaoPhieu");
            PickSupplier("Nhà thuốc Phúc Lộc");
            foreach (string code in medicineCodes) DoubleClick(Control<ListView>("lvMedicine"), code);
        }

        /// <summary>
        /// Gives (medicine id, quantity, unit price) tuples in store order. Callers compare ordered
        /// arrays, so lines must be saved in the order they were added.
        /// </summary>
        private (int, int, decimal)[] StoredLines(int receiptId)
        {
            return Data.ReceiptLines.Where(line => line.Ma_Nhap_Kho == receiptId).Select(line => (line.Ma_Thuoc, line.So_Luong_Nhap, line.Don_Gia)).ToArray();
        }

        [Fact]
        public void NewReceiptShowsStorePricesAndIsSaved()
        {
            NewReceipt("T004", "T002");
            ListView lines = Control<ListView>("lv_MedicineOfPrescription");
            Assert.Equal(new[] { "Siro ho thảo dược", "Chai", "1", "12.000", "12.000", "" }, Row(lines, "Siro ho thảo dược"));
            Assert.Equal(new[] { "Amoxicillin 250mg", "Viên", "1", "2.500", "2.500", "" }, Row(lines, "Amoxicillin 250mg"));
            // The total is 12,000 + 2,500 = 14,500, shown with dot grouping.
            Assert.Equal("14.500", Text("txtTongTien"));

            Click("bntOK");

            var saved = Data.Receipts.Last();
            Assert.Equal(2, saved.Id);
            Assert.Equal(3, saved.Ma_Nha_Cung_Cap);
            Assert.Equal(2, saved.Bac_Si_Ke_Don);
            Assert.Equal(14500m, saved.Tong_Tien);
            Assert.Equal(new[] { (4, 1, 12000m), (2, 1, 2500m) }, StoredLines(2));
            // Reopening the form must list the new receipt after the existing one.
            ListView pending = Get<ListView>(Open<NhapThuocForm>("MD_09_02"), "lv_Prescription");
            Assert.Equal(new[] { "1", "2" }, pending.Items.Cast<ListViewItem>().Select(item => item.Text));
        }

        [Fact]
        public void EditedPriceStaysShownWhenAnotherMedicineIsAdded()
        {
            NewReceipt("T004");
            ListView lines = Control<ListView>("lv_MedicineOfPrescription");
            // Column 3 is the unit price. Adding another medicine afterwards must not reset it to
            // the stored 12,000.
            EditCell(lines, "Siro ho thảo dược", 3, "11000");
            DoubleClick(Control<ListView>("lvMedicine"), "T001");

            Assert.Equal("11.000", Row(lines, "Siro ho thảo dược")[3]);
            // The total of 12,000 is the edited 11,000 plus 1,000 for the new line.
            Assert.Equal("12.000", Text("txtTongTien"));
            Click("bntOK");
            Assert.Equal(12000m, Data.Receipts.Last().Tong_Tien);
            Assert.Equal(new[] { (4, 1, 11000m), (1, 1, 1000m) }, StoredLines(2));
        }

        [Fact]
        public void DeletingALineRecomputesTheSavedTotal()
        {
            NewReceipt("T001", "T002");
            // Double-clicking a line asks for confirmation, and answering Yes removes it. The
            // total drops from 3,500 to 1,000.
            Answer(() => DoubleClick(Control<ListView>("lv_MedicineOfPrescription"), "Amoxicillin 250mg"), Yes);

            Assert.Equal("1.000", Text("txtTongTien"));
            Click("bntOK");
            Assert.Equal(1000m, Data.Receipts.Last().Tong_Tien);
            Assert.Equal(new[] { (1, 1, 1000m) }, StoredLines(2));
        }

        [Fact]
        public void PendingReceiptOpensByDoubleClick()
        {
            DoubleClick(Control<ListView>("lv_Prescription"), "1");

            Assert.Equal("Công ty Dược Bình Minh", Text("txtTenKhachHang"));
            Assert.Equal("45 Trần Phú, Đà Nẵng", Text("txtDiaChiKH"));
            Assert.Equal("0236 382 0002", Text("txtDienThoaiKH"));
            Assert.Equal("Nhập bổ sung tháng 12", Text("txtMoTaDonThuoc"));
            Assert.Equal(new DateTime(2026, 12, 8), Control<ExDateTimePicker>("dtNgayKeDon").Value);
            Assert.Equal("Lê Thị An", Text("cboBacSiKeDon"));
            ListView lines = Control<ListView>("lv_MedicineOfPrescription");
            Assert.Equal(new[] { "Paracetamol 500mg", "Viên", "100", "1.000", "100.000", "Bảo quản nơi khô ráo" }, Row(lines, "Paracetamol 500mg"));
            Assert.Equal(new[] { "Vitamin C 100mg", "Viên", "200", "500", "100.000", "" }, Row(lines, "Vitamin C 100mg"));
            // Each line's amount is quantity times price: 100 × 1,000 and 200 × 500 give 100,000
            // each, 200,000 in all.
            Assert.Equal("200.000", Text("txtTongTien"));
        }

        [Fact]
        public void ReceiptWithoutSupplierOrLinesIsRefused()
        {
            Click("bntTaoPhieu");
            DoubleClick(Control<ListView>("lvMedicine"), "T001");
            // Lines can be added without a supplier, but saving is refused and a message is shown.
            Assert.Equal("Bạn cần chọn nhà cung cấp !", Answer(() => Click("bntOK"), Close));

            Click("bntHuyNhapThuoc");
            NewReceipt("T001");
            // Deleting the only line leaves a total of 0, and saving is then refused for having no
            // lines.
            Answer(() => DoubleClick(Control<ListView>("lv_MedicineOfPrescription"), "Paracetamol 500mg"), Yes);
            Assert.Equal("0", Text("txtTongTien"));
            Assert.Equal("Phiếu nhập của bạn chưa có loại thuốc nào !", Answer(() => Click("bntOK"), Close));
            Assert.Single(Data.Receipts);
        }

        [Fact]
        public void FailedSaveIsShownAndKeepsTheReceiptOpen()
        {
            NewReceipt("T001");
            // A blank discount field makes the save fail. The error is shown and nothing is
            // stored.
            Control<TextBox>("txtTongMienGiam").Text = "";
            Assert.StartsWith("Lỗi không xác định", Answer(() => Click("bntOK"), Close));
            Assert.Single(Data.Receipts);

            // The same open receipt saves once the field is valid again, so a failure does not
            // discard it.
            Control<TextBox>("txtTongMienGiam").Text = "0";
            Click("bntOK");
            Assert.Equal(2, Data.Receipts.Count);
        }

        [Fact]
        public void SupplierPickerFillsTheSupplierAndClosingChangesNothing()
        {
            Click("bntTaoPhieu");
            PickSupplier("Công ty Dược An Khang");
            // Opening the picker again and closing it must leave the supplier chosen earlier in
            // place.
            Answer(Control<Button>("bntChonNhaCungCap").PerformClick, dialog => Get<Button>(dialog, "bt_Close").PerformClick());

            Assert.Equal("Công ty Dược An Khang", Text("txtTenKhachHang"));
            Assert.Equal("12 Lê Lợi, Hà Nội", Text("txtDiaChiKH"));
            Assert.Equal("024 3825 0001", Text("txtDienThoaiKH"));
        }

        [Fact]
        public void SearchBoxNarrowsThePendingReceiptsWhichStillOpen()
        {
            ListView list = Control<ListView>("lv_Prescription");
            Control<TextBox>("txtTimKiemSoPhieu").Text = "2";
            // The filter matches receipt numbers. Only receipt 1 exists, so "2" leaves the list
            // empty.
            Assert.Empty(list.Items);

            Control<TextBox>("txtTimKiemSoPhieu").Text = "1";
            Assert.Equal(new[] { "1", "Công ty Dược Bình Minh" }, Row(list, "1"));
            // A filtered row still opens the receipt by double-click.
            DoubleClick(list, "1");
            Assert.Equal("Nhập bổ sung tháng 12", Text("txtMoTaDonThuoc"));
        }
    }
}
