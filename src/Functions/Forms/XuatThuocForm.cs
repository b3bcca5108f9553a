/*
 * Issues medicines from stock, either against a stored prescription picked from a list or as a
 * walk-in sale built from scratch. LoadData fills the medicine list, the expiry-unit combo, the
 * prescription list and the doctor combo, then locks the entry controls until Tạo Phiếu or a
 * double-click on a prescription unlocks them. The lines of the open sheet live in
 * listPrescription_DetailPublic: adding, editing or deleting a line changes that list,
 * HienThiChiTietDanhSachThuocTrongDon redraws lv_MedicineOfPrescription from it, and
 * SummaryPayment totals the drawn "Thành tiền" column. The export button copies the header boxes
 * and that list into stock-issue records, passes them to ThemXuatKhoDuLieu, then resets the sheet
 * through the Hủy handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BaseImplementModule.Commons.Forms;
using Translator;
using SupportLibrary.Forms;
using ISevicesLib.Factories;
using Entities;
using Entities.Commons;
using StockManager.Commons;

namespace StockManager.Functions.Forms
{
    public partial class XuatThuocForm : BaseForm
    {
        /// <summary>
        /// True while a walk-in sheet is open. It decides which export path bntXuatThuoc_Click
        /// takes. Tạo Phiếu sets it, and a stored walk-in export or loading a prescription clears
        /// it.
        /// </summary>
        bool isTaoMoiPhieu = false;
        /// <summary>
        /// Lines of the sheet being built, shared by every add, edit, delete and export. Loading a
        /// prescription replaces it with whatever list that prescription's detail property returns,
        /// so later adds and removes work on that list. Hủy replaces it with a new empty list.
        /// </summary>
        IList<Prescription_DetailEntity> listPrescription_DetailPublic = new List<Prescription_DetailEntity>();
        /// <summary>
        /// Builds the designer controls first, then sets FunctionID from Constants.XUAT_THUOC_ID.
        /// </summary>
        public XuatThuocForm()
        {
            InitializeComponent();
            FunctionID = Constants.XUAT_THUOC_ID;
        }

        #region Bussiness Services
        /// <summary>
        /// Each call asks the service factory again rather than keeping a service in a field.
        /// </summary>
        public ISevicesLib.IParamServices ParamService()
        {
            return AbstractServiceFactory.getServiceFactory().CreateParamServices();
        }
        public ISevicesLib.IBusinessServices BusiService()
        {
            return AbstractServiceFactory.getServiceFactory().CreateBusinessServices();
        }
        #endregion

        /// <summary>
        /// The order leaves the screen read-only: the lists and combos are filled,
        /// EnabledControl(false) locks the entry controls, and only Tạo Phiếu or a double-click on
        /// a prescription opens them again. The prescription list is loaded with the argument 0
        /// passed to SelectAllPrescriptionDaHoacChuaXuat.
        /// </summary>
        public override void LoadData()
        {
            HienThiDanhSachThuoc();
            LoadUnitLife();
            EnabledControl(false);
            IList<PrescriptionEntity> lstPrescriptionEntity = BusiService().SelectAllPrescriptionDaHoacChuaXuat(0);
            LoadDonThuocTheoBenhNhan(lstPrescriptionEntity);
            Loadcbb_Doctor();
        }
       
        void Loadcbb_Doctor()
        {
            try
            {
                // The list comes from SelectEmployeeByGroupState(2) and is sorted in place before
                // binding.
                IList<EmployeeEntity> employeeList = BusiService().SelectEmployeeByGroupState(2);

                #region Sap Xep Theo Ten
                EmployeeEntity tem = null;
                // Exchange sort by upper-cased FullName, O(n²) compares. For ["binh", "An"],
                // "BINH" compares greater than "AN", so the two swap and give ["An", "binh"]. A
                // null FullName throws here and lands in the generic catch, so the combo stays
                // unbound.
                for (int i = 0; i < employeeList.Count - 1; i++)
                {
                    for (int j = i + 1; j < employeeList.Count; j++)
                    {
                        if (employeeList[i].FullName.ToUpper().CompareTo(employeeList[j].FullName.ToUpper()) > 0)
                        {
                            tem = employeeList[i];
                            employeeList[i] = employeeList[j];
                            employeeList[j] = tem;
                        }
                    }
                }
                #endregion

                cboBacSiKeDon.DisplayMember = "FullName";
                // Both export methods cast SelectedValue to EmployeeEntity, so the bound "Entity"
                // member has to yield the employee object itself; otherwise the cast gives null
                // and the export fails in its catch.
                cboBacSiKeDon.ValueMember = "Entity";
                // DataSource is set after DisplayMember and ValueMember, so the binding uses them
                // from the start.
                cboBacSiKeDon.DataSource = employeeList;
            }
            catch (AppcationExceptions.CommonException oex)
            {
                ExMessageBox.Show(ExceptionTranslator.Translate(oex), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(ex), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Each row shows the formatted prescription id and the patient's full name. The name takes
        /// one patient lookup per row. Tag keeps the PrescriptionEntity that
        /// GetSelectedPrescription reads back.
        /// </summary>
        void LoadDonThuocTheoBenhNhan(IList<PrescriptionEntity> listDonThuoc)
        {
            lv_Prescription.Items.Clear();
            ListViewItem lvi = null;
            for (int i = 0; i < listDonThuoc.Count; i++)
            {
                lvi = new ListViewItem(Communication.Commons.Defines.FunctionCommon.IntIdToString(listDonThuoc[i].Id));
                lvi.SubItems.Add(BusiService().SelectPatientByIdWithNoPicture(listDonThuoc[i].PatientID).FullName);
                lvi.Tag = listDonThuoc[i];
                if (i == 0) lvi.Selected = true;
                lv_Prescription.Items.Add(lvi);
            }
        }
        /// <summary>
        /// Fixed expiry units: Ngày = 1, Tháng = 2, Năm = 3. LoadMedicineEntity selects by value,
        /// so a medicine whose UnitLife is 2 shows "Tháng".
        /// </summary>
        void LoadUnitLife()
        {
            DateEntity LifeDay = new DateEntity();
            DateEntity LifeMonth = new DateEntity();
            DateEntity LifeYear = new DateEntity();
            LifeDay.Name = "Ngày";
            LifeDay.Value = 1;
            LifeMonth.Name = "Tháng";
            LifeMonth.Value = 2;
            LifeYear.Name = "Năm";
            LifeYear.Value = 3;
            IList<DateEntity> lstUnitLife = new List<DateEntity>();
            lstUnitLife.Add(LifeDay);
            lstUnitLife.Add(LifeMonth);
            lstUnitLife.Add(LifeYear);
            cbbUnit.DisplayMember = "Name";
            cbbUnit.ValueMember = "Value";
            cbbUnit.DataSource = lstUnitLife;
        }
        /// <summary>
        /// Each row holds code, name and stock count (So_Luong_Ton). Tag keeps the MedicineEntity,
        /// and ParamMedicine_To_Prescription_Detail reuses that same object as the line's Medicine.
        /// </summary>
        void HienThiDanhSachThuoc()
        {
            lvMedicine.Items.Clear();
            ListViewItem lvi = null;
            IList<MedicineEntity> data = ParamService().SelectAllMedicine();
            for (int i = 0; i < data.Count; i++)
            {
                lvi = new ListViewItem(data[i].MedicineCode);
                lvi.SubItems.Add(data[i].MedicineName);
                lvi.SubItems.Add(data[i].So_Luong_Ton.ToString());
                lvi.Tag = data[i];
                if (i == 0) lvi.Selected = true;
                lvMedicine.Items.Add(lvi);

            }
            lvMedicine.ReSort();
        }
        private void XuatThuocForm_Load(object sender, EventArgs e)
        {

        }
        private void bt_CapNhat_Click(object sender, EventArgs e)
        {

        }

        private void txtMoTaDonThuoc_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// A ListView raises this event both when a selection is removed and when a new one is
        /// made, so the detail boxes are briefly cleared between two picks. The detail returned by
        /// ParamMedicine_To_Prescription_Detail is not kept here.
        /// </summary>
        private void lvMedicine_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvMedicine.SelectedItems.Count > 0)
            {
                MedicineEntity medicineEntity = lvMedicine.SelectedItems[0].Tag as MedicineEntity;
                LoadMedicineEntity(medicineEntity);
                ParamMedicine_To_Prescription_Detail();
            }
            else
            {
                LoadMedicineEntity(null);
            }
        }
        /// <summary>
        /// Fills the read-only detail panel. The quantity restarts at 1 and the price is SellPrice,
        /// so the line total starts equal to one unit, for example 1 × 12000 = 12000.
        /// </summary>
        void LoadMedicineEntity(MedicineEntity entity)
        {
            if (entity != null)
            {
                txtMaThuoc.Text = entity.MedicineCode;
                txtTenThuoc.Text = entity.MedicineName;
                txtDonVi.Text = entity.UnitType;
                txtSoLuong.Text = "1";
                txtDonGia.Text = entity.SellPrice.ToString();
                txtHangSanXuat.Text = entity.Country;
                txtHanSuDung.Text = entity.ServiceLife.ToString();
                // Selects the unit by value from the list built in LoadUnitLife.
                cbbUnit.SelectedValue = entity.UnitLife;
                decimal temp = txtSoLuong.Value * entity.SellPrice;
                txtThanhTien.Text = temp.ToString();

            }
            else
            {
                // The null case blanks the text boxes and sets the quantity to "0", but leaves
                // txtThanhTien and cbbUnit as they were.
                txtMaThuoc.Text = "";
                txtTenThuoc.Text = "";
                txtDonVi.Text = "";
                txtSoLuong.Text = "0";
                txtDonGia.Text = "";
                txtHangSanXuat.Text = "";
                txtHanSuDung.Text = "";
            }
        }
        /// <summary>
        /// Recomputes the line total as quantity × price. An empty price, as after
        /// LoadMedicineEntity(null), makes Convert.ToDecimal throw, and the empty catch keeps the
        /// previous total.
        /// </summary>
        private void txtSoLuong_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                decimal temp = txtSoLuong.Value * Convert.ToDecimal(txtDonGia.Text);
                txtThanhTien.Text = temp.ToString();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same recomputation as txtSoLuong_ValueChanged, run only on Enter.
        /// </summary>
        private void txtDonGia_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    decimal temp = txtSoLuong.Value * Convert.ToDecimal(txtDonGia.Text);
                    txtThanhTien.Text = temp.ToString();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Same recomputation, triggered by Enter inside the quantity box.
        /// </summary>
        private void txtSoLuong_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    decimal temp = txtSoLuong.Value * Convert.ToDecimal(txtDonGia.Text);
                    txtThanhTien.Text = temp.ToString();
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// One switch for the customer, payment, doctor, date and description boxes and for the
        /// medicine picker. Hủy is hidden instead of disabled. Callers re-enable only part of this
        /// afterwards: Tạo Phiếu locks address and phone again, and a prescription load opens only
        /// the payment boxes and buttons.
        /// </summary>
        private void EnabledControl(bool val)
        {
            txtTenKhachHang.Enabled = val;
            txtDiaChiKH.Enabled = val;
            txtDienThoaiKH.Enabled = val;
            cboBacSiKeDon.Enabled = val;
            txtTongMienGiam.Enabled = val;
            txtTienKhachNop.Enabled = val;
            bntOK.Enabled = val;
            txtMoTaDonThuoc.Enabled = val;
            dtNgayKeDon.Enabled = val;
            bntHuyXuatThuoc.Visible = val;
            bntXuatThuoc.Enabled = val;
            lvMedicine.Enabled = val;
            txtTimKiemThuoc.Enabled = val;
        }

        /// <summary>
        /// Queries the service on every keystroke and rebuilds lvMedicine from the result. A null
        /// result leaves the list empty.
        /// </summary>
        private void txtTimKiemThuoc_TextChanged(object sender, EventArgs e)
        {
            string medicineName = txtTimKiemThuoc.Text;
            IList<MedicineEntity> listMedicineByName = ParamService().SelectMedicineRecordByName(medicineName);
            lvMedicine.Items.Clear();
            ListViewItem lvi = null;
            if (listMedicineByName != null)
            {
                for (int i = 0; i < listMedicineByName.Count; i++)
                {
                    lvi = new ListViewItem(listMedicineByName[i].MedicineCode);
                    lvi.SubItems.Add(listMedicineByName[i].MedicineName);
                    lvi.SubItems.Add(listMedicineByName[i].So_Luong_Ton.ToString());
                    lvi.Tag = listMedicineByName[i];
                    if (i == 0) lvi.Selected = true;
                    lvMedicine.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Starts a walk-in sheet. Everything is unlocked first, then address and phone are locked
        /// again, so only the name can be changed. Payment boxes start at "0" so the export has
        /// numbers to parse. Only the drawn lines are cleared here; listPrescription_DetailPublic
        /// is emptied by Hủy.
        /// </summary>
        private void bntTaoPhieu_Click(object sender, EventArgs e)
        {
            
            EnabledControl(true);
            txtTenKhachHang.Text = "Khách lẻ";
            txtTenKhachHang.Focus();
            txtDiaChiKH.Text = "";
            txtDiaChiKH.Enabled = false;
            txtDienThoaiKH.Text = "";
            txtDienThoaiKH.Enabled = false;
            txtTongTien.Text = "0";
            txtTongMienGiam.Text = "0";
            txtTienKhachNop.Text = "0";
            txtConNo.Text = "0";
            txtMoTaDonThuoc.Text = "";
            dtNgayKeDon.Value = DateTime.Now;
            lv_MedicineOfPrescription.Items.Clear();
            isTaoMoiPhieu = true;
            // The prescription list is locked while the walk-in sheet is open, so no prescription
            // can be loaded over it.
            lv_Prescription.Enabled = false;
           
        }
        /// <summary>
        /// Either export closes the sheet as Hủy does once it is stored, and leaves it open
        /// otherwise.
        /// </summary>
        private void bntXuatThuoc_Click(object sender, EventArgs e)
        {
            if (isTaoMoiPhieu)
            {
                XuatThuocChoKhachLe();
            }
            else
            {
                XuatThuocChoBenhNhan();
            }
        }
        /// <summary>
        /// Locks the sheet, unlocks the prescription list and starts a new empty line list.
        /// Customer boxes and totals keep their text, and isTaoMoiPhieu is left as it is; the
        /// walk-in export clears it before calling here.
        /// </summary>
        private void bntHuyXuatThuoc_Click(object sender, EventArgs e)
        {
            EnabledControl(false);
            lv_Prescription.Enabled = true;
            listPrescription_DetailPublic = new List<Prescription_DetailEntity>();
            HienThiChiTietDanhSachThuocTrongDon(listPrescription_DetailPublic);
           
        }
        private void lv_Prescription_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Returns null when nothing is selected. MultiSelect is off, so at most one row can be
        /// selected.
        /// </summary>
        PrescriptionEntity GetSelectedPrescription()
        {
            if (lv_Prescription.SelectedItems.Count > 0)
            {
                return lv_Prescription.SelectedItems[0].Tag as PrescriptionEntity;
            }
            else
                return null;
        }
        /// <summary>
        /// With no selection pres is null, the first dereference throws into the empty catch, and
        /// the sheet stays as it was.
        /// </summary>
        private void lv_Prescription_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                PrescriptionEntity pres = GetSelectedPrescription();
                txtSoPhieu.Text = Communication.Commons.Defines.FunctionCommon.IntIdToString(pres.Id);
                // The hidden txtMaDonThuoc and txtMaBenhNhan keep the raw ids that
                // XuatThuocChoBenhNhan parses with Convert.ToInt32.
                txtMaDonThuoc.Text = pres.Id.ToString();
                #region LoadThongTinBenhNhan
                PatientEntity patient = BusiService().SelectPatientByIdWithNoPicture(pres.PatientID);
                txtTenKhachHang.Text = patient.FullName;
                txtDiaChiKH.Text = patient.Address;
                txtMaBenhNhan.Text = patient.Id.ToString();
                // Phone choice, traced: Phone "0281" with MobiPhone "" shows "0281"; Phone "" with
                // MobiPhone "09" shows "09"; both non-empty show "0281-09".
                if (patient.Phone != null)
                {
                    txtDienThoaiKH.Text = patient.Phone;
                }
                if (patient.MobiPhone != "")
                {
                    txtDienThoaiKH.Text = patient.MobiPhone;
                }
                if (patient.Phone != "" && patient.MobiPhone != "")
                {
                    txtDienThoaiKH.Text = patient.Phone + "-" + patient.MobiPhone;
                }
                txtMoTaDonThuoc.Text = pres.Description;
                dtNgayKeDon.Value = pres.DateOfIssuee;
                // The combo is a DropDownList, so setting Text selects the item whose display name
                // matches. The export later saves that item's Id.
                cboBacSiKeDon.Text = BusiService().SelectEmployeeById(pres.EmployeeID).FullName;
                #endregion
                // The export and later grid edits use this list, so changes to a line change the
                // prescription's detail entities.
                listPrescription_DetailPublic = pres.FKtbPrescriptionDetailtbPrescription;
                HienThiChiTietDanhSachThuocTrongDon(listPrescription_DetailPublic);
                // Runs after the redraw because it reads the drawn column, not the list.
                SummaryPayment();
                // As on Tạo Phiếu, the payment boxes start at "0" so the export has numbers to parse.
                txtTongMienGiam.Text = "0";
                txtTienKhachNop.Text = "0";
                txtConNo.Text = "0";
                // Only payment, add and export are opened; the patient fields stay locked with the
                // loaded values.
                txtTienKhachNop.Enabled = true;
                txtTongMienGiam.Enabled = true;
                bntOK.Enabled = true;
                bntXuatThuoc.Enabled = true;
                bntHuyXuatThuoc.Visible = true;
                isTaoMoiPhieu = false;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Clears the grid and redraws it from the list. Each row has six columns: name, unit,
        /// quantity, unit price, line total and direction. The line total is Quantity × SellPrice
        /// before formatting, for example 3 × 4000 = 12000. The grid sorts ascending, so row order
        /// can differ from list order, and deletes and edits find their line through Tag instead of
        /// through an index.
        /// </summary>
        void HienThiChiTietDanhSachThuocTrongDon(IList<Prescription_DetailEntity> listDonThuocChiTiet)
        {
            ListViewItem lvi = null;
            lv_MedicineOfPrescription.Items.Clear();
            for (int i = 0; i < listDonThuocChiTiet.Count; i++)
            {
                Prescription_DetailEntity prescriptionDetail = listDonThuocChiTiet[i];//tạo đối tượng cảnh trong đơn thuốc
                string unitPrice = "";//Giá bán của một loại thuốc
                Communication.Commons.Defines.FunctionCommon.ModifyNumber(prescriptionDetail.Medicine.SellPrice.ToString(), ref unitPrice);
                string prices = "";//thành tiền
                Communication.Commons.Defines.FunctionCommon.ModifyNumber((prescriptionDetail.Quantity * prescriptionDetail.Medicine.SellPrice).ToString(), ref prices);
                lvi = new ListViewItem(new string[] { 
                    prescriptionDetail.Medicine.MedicineName,
                    prescriptionDetail.Medicine.UnitType,
                    Convert.ToString(prescriptionDetail.Quantity),
                unitPrice,prices,prescriptionDetail.Direction});

                lvi.Tag = prescriptionDetail;//Thêm Đối Tượng
                lv_MedicineOfPrescription.Items.Add(lvi);//Thêm dòng
            }
        }
        /// <summary>
        /// Sums the column 4 texts after removing '.', so "12.000" and "30.000" add up to 42000
        /// before it is formatted back. With no rows the total is 0.
        /// </summary>
        void SummaryPayment()
        {
            // Starts at "0" so an empty grid shows a zero total.
            txtTongTien.Text = "0";
            if (lv_MedicineOfPrescription.Items.Count != 0)
            {
                decimal tongTien = 0;
                for (int i = 0; i < lv_MedicineOfPrescription.Items.Count; i++)
                {
                    tongTien += Convert.ToDecimal(lv_MedicineOfPrescription.Items[i].SubItems[4].Text.Replace(".", ""));//Tổng Tiền
                    string surplus = "";//Tổng tiền
                    // The running total is formatted and written on every pass; only the value
                    // from the last row stays in the box.
                    Communication.Commons.Defines.FunctionCommon.ModifyNumber(tongTien.ToString(), ref surplus);
                    txtTongTien.Text = surplus;
                }
            }
        }
        /// <summary>
        /// Records a walk-in sale. Only the exact text "0" in the paid box is rejected with a
        /// message. Any exception before or during the save is shown, and the sheet stays open.
        /// </summary>
        void XuatThuocChoKhachLe()
        {
            try
            {
                // An empty box passes this check, but Convert.ToDecimal("") then throws below, and
                // the message comes from the catch.
                if (txtTienKhachNop.Text != "0")//KH Trả Tiền
                {
                    #region TaoXuatKho
                    XuatKhoThuocEntity xuatKho = new XuatKhoThuocEntity();
                    IList<ChiTietXuatKhoThuocEntity> chiTietXuatKho = new List<ChiTietXuatKhoThuocEntity>();
                    xuatKho.Ma_Benh_Nhan = 0;//Khách lẻ không có hồ sơ nên mã bênh nhân bằng 0
                    xuatKho.Ma_Don_Thuoc = 0;//Khách lẻ mua thuốc trực tiếp nên mã đơn thuốc bằng 0
                    xuatKho.Mo_Ta_Don_Thuoc = txtMoTaDonThuoc.Text;
                    #region Load MaBacSi
                    // With no doctor selected the cast gives null and .Id throws. The catch shows
                    // the error and nothing is saved.
                    int maBacSi = (cboBacSiKeDon.SelectedValue as EmployeeEntity).Id;
                    xuatKho.Bac_Si_Ke_Don = maBacSi;
                    #endregion
                    #region Load Ngay Xuat
                    // The date picker holds a nullable value that starts as null in the designer;
                    // Tạo Phiếu fills it with the current time.
                    if (dtNgayKeDon.Value.HasValue)
                    {
                        xuatKho.Ngay_Xuat = dtNgayKeDon.Value.Value;
                    }
                    else
                    {
                        xuatKho.Ngay_Xuat = DateTime.Now;//Ngày xuất là ngày hiện tại
                    }
                    #endregion
                    // Each money box must hold text that Convert.ToDecimal accepts in the current
                    // culture, or the export stops in the catch before anything is stored.
                    xuatKho.Tong_Con_No = Convert.ToDecimal(txtConNo.Text);
                    xuatKho.Tong_Giam_Gia = Convert.ToDecimal(txtTongMienGiam.Text);
                    xuatKho.Tong_Thanh_Toan = Convert.ToDecimal(txtTienKhachNop.Text);
                    xuatKho.Tong_Tien = Convert.ToDecimal(txtTongTien.Text);
                    #region Chi Tiết
                    // Details are built from the list, not from the grid. Unit price comes from
                    // the line's Medicine.SellPrice, which grid edits to column 3 overwrite.
                    if (listPrescription_DetailPublic != null)
                    {
                        for (int i = 0; i < listPrescription_DetailPublic.Count; i++)
                        {
                            ChiTietXuatKhoThuocEntity chiTiet = new ChiTietXuatKhoThuocEntity();
                            chiTiet.Don_Gia = listPrescription_DetailPublic[i].Medicine.SellPrice;
                            chiTiet.Huong_Dan_Su_Dung = listPrescription_DetailPublic[i].Direction;
                            chiTiet.Ma_Thuoc = listPrescription_DetailPublic[i].Medicine.Id;
                            chiTiet.So_Luong_Xuat = listPrescription_DetailPublic[i].Quantity;
                            chiTietXuatKho.Add(chiTiet);
                        }
                    }
                    #endregion
                    // If this call throws, the two lines below do not run: isTaoMoiPhieu stays
                    // true and the sheet stays open for another try.
                    BusiService().ThemXuatKhoDuLieu(xuatKho, chiTietXuatKho);
                    // Cleared so the next export takes the prescription path unless Tạo Phiếu is
                    // pressed again.
                    isTaoMoiPhieu = false;
                    bntHuyXuatThuoc_Click(this, EventArgs.Empty);
                    #endregion
                }
                else
                {
                    MessageBox.Show("Tiền khách trả phải khác 0", "Đa khoa số", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtTienKhachNop.Focus();
                }
            }
            catch (AppcationExceptions.CommonException ex)
            {
                SupportLibrary.Forms.ExMessageBox.Show(Translator.ExceptionTranslator.Translate(ex), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Exception ex)
            {
                SupportLibrary.Forms.ExMessageBox.Show(Translator.ExceptionTranslator.UnknowException(ex), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Records the issue for a loaded prescription. Convert.ToInt32 throws on "", so a sheet
        /// that was never loaded from the list cannot be saved. The exception is shown, and the
        /// sheet stays open.
        /// </summary>
        void XuatThuocChoBenhNhan()
        {
            try
            {
                if (txtTienKhachNop.Text != "0")//KH Trả Tiền
                {
                    #region TaoXuatKho
                    XuatKhoThuocEntity xuatKho = new XuatKhoThuocEntity();
                    IList<ChiTietXuatKhoThuocEntity> chiTietXuatKho = new List<ChiTietXuatKhoThuocEntity>();
                    // Ids come from the hidden boxes filled by lv_Prescription_MouseDoubleClick.
                    xuatKho.Ma_Benh_Nhan = Convert.ToInt32(txtMaBenhNhan.Text);
                    xuatKho.Ma_Don_Thuoc = Convert.ToInt32(txtMaDonThuoc.Text);
                    xuatKho.Mo_Ta_Don_Thuoc = txtMoTaDonThuoc.Text;
                    #region Load MaBacSi
                    // The doctor is the combo item that the load matched by name.
                    int maBacSi = (cboBacSiKeDon.SelectedValue as EmployeeEntity).Id;
                    xuatKho.Bac_Si_Ke_Don = maBacSi;
                    #endregion
                    #region Load Ngay Xuat
                    if (dtNgayKeDon.Value.HasValue)
                    {
                        xuatKho.Ngay_Xuat = dtNgayKeDon.Value.Value;
                    }
                    else
                    {
                        xuatKho.Ngay_Xuat = DateTime.Now;//Ngày xuất là ngày hiện tại
                    }
                    #endregion
                    xuatKho.Tong_Con_No = Convert.ToDecimal(txtConNo.Text);
                    xuatKho.Tong_Giam_Gia = Convert.ToDecimal(txtTongMienGiam.Text);
                    xuatKho.Tong_Thanh_Toan = Convert.ToDecimal(txtTienKhachNop.Text);
                    xuatKho.Tong_Tien = Convert.ToDecimal(txtTongTien.Text);
                    #region Chi Tiết
                    // Quantity, price and direction edits made in the grid were written onto these
                    // same entities, so the stored lines include them.
                    if (listPrescription_DetailPublic != null)
                    {
                        for (int i = 0; i < listPrescription_DetailPublic.Count; i++)
                        {
                            ChiTietXuatKhoThuocEntity chiTiet = new ChiTietXuatKhoThuocEntity();
                            chiTiet.Don_Gia = listPrescription_DetailPublic[i].Medicine.SellPrice;
                            chiTiet.Huong_Dan_Su_Dung = listPrescription_DetailPublic[i].Direction;
                            chiTiet.Ma_Thuoc = listPrescription_DetailPublic[i].Medicine.Id;
                            chiTiet.So_Luong_Xuat = listPrescription_DetailPublic[i].Quantity;
                            chiTietXuatKho.Add(chiTiet);
                        }
                    }
                    #endregion
                    BusiService().ThemXuatKhoDuLieu(xuatKho, chiTietXuatKho);
                    // The reset runs only after a successful save; a failure leaves the loaded
                    // sheet open.
                    bntHuyXuatThuoc_Click(this, EventArgs.Empty);
                    // The issued prescription leaves the list, so it cannot be loaded and issued
                    // again.
                    LoadDonThuocTheoBenhNhan(BusiService().SelectAllPrescriptionDaHoacChuaXuat(0));
                    #endregion
                }
                else
                {
                    MessageBox.Show("Tiền khách trả phải khác 0", "Đa khoa số", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtTienKhachNop.Focus();
                }
            }
            catch (AppcationExceptions.CommonException ex)
            {
                SupportLibrary.Forms.ExMessageBox.Show(Translator.ExceptionTranslator.Translate(ex), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Exception ex)
            {
                SupportLibrary.Forms.ExMessageBox.Show(Translator.ExceptionTranslator.UnknowException(ex), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only columns 2 (quantity), 3 (unit price) and 5 (direction) can be edited; name, unit
        /// and line total cannot. Each click creates a new editor control, adds it to the form and
        /// hands it to StartEditing with the row and column.
        /// </summary>
        private void lv_MedicineOfPrescription_SubItemClicked(object sender, ListViewSorter.SubItemEventArgs e)
        {
            #region Số Lượng
            if (e.SubItem == 2)//Cột số lượng
            {
                CtrlLib.NumEdit ne = new CtrlLib.NumEdit();
                Controls.Add(ne);
                lv_MedicineOfPrescription.StartEditing(ne, e.Item, e.SubItem);
            }
            #endregion
            #region Đơn giá
            if (e.SubItem == 3)
            {
                TextBoxEditorControl.TextBoxEditor ne = new TextBoxEditorControl.TextBoxEditor();
                Controls.Add(ne);
                lv_MedicineOfPrescription.StartEditing(ne, e.Item, e.SubItem);
            }
            #endregion
            #region Hướng Dẫn
            if (e.SubItem == 5)//Cột hướng dẫn
            {
                TextBox tb = new TextBox();
                Controls.Add(tb);
                lv_MedicineOfPrescription.StartEditing(tb, e.Item, e.SubItem);
            }
            #endregion
        }
        /// <summary>
        /// Writes an edited cell back to the line entity in Tag and redraws that row's line total.
        /// Quantity and price are parsed with '.' removed, so a price "1.500" with a quantity of 4
        /// gives 1500 × 4 = 6000.
        /// </summary>
        private void lv_MedicineOfPrescription_SubItemEndEditing(object sender, ListViewSorter.SubItemEndEditingEventArgs e)
        {
            Prescription_DetailEntity pre = e.Item.Tag as Prescription_DetailEntity;
            #region Kiểm tra thay đổi số lượng
            if (e.SubItem == 2)
            {
                // An emptied quantity counts as 0, so the line total becomes 0.
                if (e.DisplayText == "")
                {
                    e.DisplayText = "0";
                }
                decimal unitPrice = 0;
                decimal prices = 0;
                int count = 0;
                // When column 2 is empty the entity is left untouched and the line total is
                // written from 0.
                if (e.Item.SubItems[2].Text != "")
                {
                    count = Convert.ToInt32(e.DisplayText.Replace(".", ""));
                    unitPrice = Convert.ToDecimal(e.Item.SubItems[3].Text.Replace(".", ""));
                    prices = unitPrice * count;
                    pre.Quantity = count;
                    // pre.Medicine is the same object as the MedicineEntity in lvMedicine's Tag
                    // for lines added here, so a price set in the grid also shows the next time
                    // that medicine is picked.
                    pre.Medicine.SellPrice = unitPrice;
                }
                string thanhTien = "";//thành tiền
                Communication.Commons.Defines.FunctionCommon.ModifyNumber(prices.ToString(), ref thanhTien);
                e.Item.SubItems[4].Text = thanhTien;
            }
            #endregion
            #region Kiểm tra thay đổi đơn giá
            if (e.SubItem == 3)
            {
                // A typed price is formatted first and then parsed back with '.' removed, so the
                // cell and the entity agree.
                if (e.DisplayText != "")
                {
                    string unitPrice = "";
                    Communication.Commons.Defines.FunctionCommon.ModifyNumber(e.DisplayText, ref unitPrice);
                    e.DisplayText = unitPrice;
                }
                else
                    e.DisplayText = "0";
                decimal unitPrices = 0;
                decimal prices = 0;
                int count = 0;
                if (e.Item.SubItems[2].Text != "")
                {
                    unitPrices = Convert.ToDecimal(e.DisplayText.Replace(".", ""));
                    count = Convert.ToInt32(e.Item.SubItems[2].Text.Replace(".", ""));
                    prices = unitPrices * count;
                    pre.Quantity = count;
                    pre.Medicine.SellPrice = unitPrices;
                }
                string thanhTien = "";//thành tiền
                Communication.Commons.Defines.FunctionCommon.ModifyNumber(prices.ToString(), ref thanhTien);
                e.Item.SubItems[4].Text = thanhTien;
                
            }
            #endregion
            #region Kiểm tra thay đổi hướng dẫn
            if (e.SubItem == 5)
            {
                // An empty direction is stored as "", not null.
                if (e.DisplayText != "")
                {
                    pre.Direction = e.DisplayText;
                }
                else
                {
                    e.DisplayText = "";
                    pre.Direction = "";
                }
            }
            #endregion
            // Runs after every cell edit, including direction edits, so the total always matches
            // the drawn line totals.
            SummaryPayment();//Tính lại tổng tiền
        }

        /// <summary>
        /// Rebuilds the prescription list from the search text on each change. A PatientID of 0
        /// skips the patient lookup and shows "Khách lẻ".
        /// </summary>
        private void txtTimKiemSoPhieu_TextChanged(object sender, EventArgs e)
        {
            string textSearch = txtTimKiemSoPhieu.Text;
            IList<PrescriptionEntity> listPrescription = BusiService().SelectAllPrescriptionbySearch(textSearch);
            lv_Prescription.Items.Clear();
            ListViewItem lvi = null;
            if (listPrescription != null)
            {
                for (int i = 0; i < listPrescription.Count; i++)
                {
                    lvi = new ListViewItem(Communication.Commons.Defines.FunctionCommon.IntIdToString(listPrescription[i].Id));
                    if (listPrescription[i].PatientID != 0)
                    {
                        lvi.SubItems.Add(BusiService().SelectPatientByIdWithNoPicture(listPrescription[i].PatientID).FullName);
                    }
                    else
                    {
                        lvi.SubItems.Add("Khách lẻ");
                    }
                    lvi.Tag = listPrescription[i];
                    if (i == 0) lvi.Selected = true;
                    lv_Prescription.Items.Add(lvi);
                }
            }
        }

        private void bntOK_Click(object sender, EventArgs e)
        {
            ChonThuocVaoDon();
        }
        /// <summary>
        /// Adds the current medicine as a line. If the medicine is already on the sheet, the new
        /// line takes over the old quantity and direction, and the old line is removed: an existing
        /// line with quantity 2 and direction "x" becomes a line with quantity 3 and direction "x"
        /// at the end of the list. Because every add merges, adds made here keep one line per
        /// medicine Id.
        /// </summary>
        void ChonThuocVaoDon()
        {
            try
            {
                Prescription_DetailEntity pre = ParamMedicine_To_Prescription_Detail();
                // kiem tra thuoc nay da ton tai trong don chua
                if (pre == null) return;
                if (listPrescription_DetailPublic != null)
                {
                    if (listPrescription_DetailPublic.Count != 0)
                    {
                        for (int i = 0; i < listPrescription_DetailPublic.Count; i++)
                        {

                            if (pre.Medicine.Id == listPrescription_DetailPublic[i].Medicine.Id)
                            {
                                pre.Quantity = pre.Quantity + listPrescription_DetailPublic[i].Quantity;
                                pre.Direction = listPrescription_DetailPublic[i].Direction;
                                listPrescription_DetailPublic.Remove(listPrescription_DetailPublic[i]);
                            }
                        }
                    }
                }

                // The quantity comes from ParamMedicine_To_Prescription_Detail (1) plus any merged
                // amount; txtSoLuong is not read.
                listPrescription_DetailPublic.Add(pre);
                HienThiChiTietDanhSachThuocTrongDon(listPrescription_DetailPublic);
            }
            catch (AppcationExceptions.CommonException ex)
            {
                SupportLibrary.Forms.ExMessageBox.Show(Translator.ExceptionTranslator.Translate(ex), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Exception ex)
            {
                SupportLibrary.Forms.ExMessageBox.Show(Translator.ExceptionTranslator.UnknowException(ex), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Picks the selected medicine, or else the first row. With an empty list a new blank
        /// MedicineEntity is used. Returns a new line with Quantity 1 and that medicine; if the Tag
        /// cast gives null, the line's Medicine stays unset.
        /// </summary>
        Prescription_DetailEntity ParamMedicine_To_Prescription_Detail()
        {
            MedicineEntity medicine = new MedicineEntity();
            if (lvMedicine.Items.Count > 0)
            {
                if (lvMedicine.SelectedItems.Count > 0)
                {
                    try
                    {
                        medicine = lvMedicine.SelectedItems[0].Tag as MedicineEntity;
                    }
                    catch
                    {
                    }
                }
                else
                {
                    try
                    {
                        medicine = lvMedicine.Items[0].Tag as MedicineEntity;
                    }
                    catch
                    {
                    }
                }
            }
            Prescription_DetailEntity pre = new Prescription_DetailEntity();
            if (medicine != null)
            {
                pre.Medicine = medicine;
                pre.Quantity = 1;
            }
            return pre;
        }
        /// <summary>
        /// Adds the medicine and totals again right away, since the add only redraws the grid.
        /// </summary>
        private void lvMedicine_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ChonThuocVaoDon();
            SummaryPayment();
        }
        /// <summary>
        /// Deletes only after the user confirms with Yes, then totals again.
        /// </summary>
        private void lv_MedicineOfPrescription_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Bạn có chắc chắn muốn xóa thuốc này trong đơn không ?", "Đa khoa số", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                HuyThuocTrongDon();
                SummaryPayment();
            }
            
        }
        /// <summary>
        /// Targets the selected line, or else the first row. It removes the selected row from the
        /// grid, drops the matching entity from the list by == comparison, then redraws from the
        /// list, so in the first-row case the row disappears on the redraw.
        /// </summary>
        void HuyThuocTrongDon()
        {
            try
            {
                Prescription_DetailEntity pre = new Prescription_DetailEntity();
                if (lv_MedicineOfPrescription.Items.Count > 0)
                {
                    if (lv_MedicineOfPrescription.SelectedItems.Count > 0)
                    {
                        try
                        {
                            pre = lv_MedicineOfPrescription.SelectedItems[0].Tag as Prescription_DetailEntity;
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        try
                        {
                            pre =lv_MedicineOfPrescription.Items[0].Tag as Prescription_DetailEntity;
                        }
                        catch
                        {
                        }
                    }
                    if (lv_MedicineOfPrescription.SelectedItems.Count > 0) lv_MedicineOfPrescription.SelectedItems[0].Remove();
                    for (int i = 0; i < listPrescription_DetailPublic.Count; i++)
                    {
                        if (pre == listPrescription_DetailPublic[i])
                        {
                            listPrescription_DetailPublic.Remove(listPrescription_DetailPublic[i]);
                        }
                    }
                    HienThiChiTietDanhSachThuocTrongDon(listPrescription_DetailPublic);
                }
            }
            catch (AppcationExceptions.CommonException ex)
            {
                SupportLibrary.Forms.ExMessageBox.Show(Translator.ExceptionTranslator.Translate(ex), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Exception ex)
            {
                SupportLibrary.Forms.ExMessageBox.Show(Translator.ExceptionTranslator.UnknowException(ex), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #region Designer
        /// <summary>
        /// Holds designer components and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TextBox txtTimKiemThuoc;
        /// <summary>
        /// Nullable date picker that starts empty; both exports fall back to DateTime.Now while it
        /// has no value.
        /// </summary>
        private ExControls.ExDateTimePicker dtNgayKeDon;
        private GroupBox groupBox4;
        private GroupBox groupBox7;
        private Label label21;
        private TextBox txtMoTaDonThuoc;
        private TextBox txtDienThoaiKH;
        private Label label19;
        private ComboBox cboBacSiKeDon;
        private Label label18;
        private TextBox txtDiaChiKH;
        private Label label13;
        private TextBox txtTenKhachHang;
        private Label label12;
        private TextBox txtSoPhieu;
        private Label label1;
        private Button bntOK;
        private Label label10;
        private TextBox txtDonVi;
        private Label label9;
        private Label label8;
        private Label label6;
        private Label label5;
        private TextBox txtHanSuDung;
        private TextBox txtHangSanXuat;
        private Label label3;
        private Label label2;
        private TextBox txtTenThuoc;
        private TextBox txtMaThuoc;
        private Button bntXuatThuoc;
        private Button bntTaoPhieu;
        private TextBox txtTimKiemSoPhieu;
        private ListViewSorter.ExListViewSorter lvMedicine;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        /// <summary>
        /// Read-only, and this form only writes "0" into it, so Tong_Con_No is saved as 0.
        /// </summary>
        private TextBoxEditorControl.TextBoxEditor txtConNo;
        private TextBoxEditorControl.TextBoxEditor txtTienKhachNop;
        private TextBoxEditorControl.TextBoxEditor txtTongMienGiam;
        /// <summary>
        /// Read-only; only SummaryPayment writes its total.
        /// </summary>
        private TextBoxEditorControl.TextBoxEditor txtTongTien;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label11;
        private ListViewSorter.ExListViewSorter lv_Prescription;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private TextBoxEditorControl.TextBoxEditor txtThanhTien;
        private TextBoxEditorControl.TextBoxEditor txtDonGia;
        private NumericUpDown txtSoLuong;
        private ComboBox cbbUnit;
        private Button bntHuyXuatThuoc;
        private ListViewSorter.ListViewEx lv_MedicineOfPrescription;
        private ColumnHeader columnHeader22;
        private ColumnHeader columnHeader23;
        private ColumnHeader columnHeader24;
        private ColumnHeader columnHeader26;
        private ColumnHeader columnHeader27;
        private ColumnHeader columnHeader28;
        private TextBox textBox4;
        private TextBox textBox3;
        private TextBox textBox1;
        private TextBox textBox2;
        /// <summary>
        /// Hidden; holds the raw prescription id for XuatThuocChoBenhNhan.
        /// </summary>
        private TextBox txtMaDonThuoc;
        /// <summary>
        /// Hidden; holds the raw patient id for XuatThuocChoBenhNhan.
        /// </summary>
        private TextBox txtMaBenhNhan;
        private Label label17;
        /// <summary>
        /// Disposes the components container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and lays out every control and attaches the event handlers this form relies on.
        /// The three lists use ascending sort, single selection and full-row select, and the detail
        /// panel boxes are read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtTimKiemThuoc = new System.Windows.Forms.TextBox();
            this.dtNgayKeDon = new ExControls.ExDateTimePicker();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtMaDonThuoc = new System.Windows.Forms.TextBox();
            this.txtMaBenhNhan = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.lv_MedicineOfPrescription = new ListViewSorter.ListViewEx();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
            this.lv_Prescription = new ListViewSorter.ExListViewSorter();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.txtConNo = new TextBoxEditorControl.TextBoxEditor();
            this.bntOK = new System.Windows.Forms.Button();
            this.txtTienKhachNop = new TextBoxEditorControl.TextBoxEditor();
            this.txtTongMienGiam = new TextBoxEditorControl.TextBoxEditor();
            this.txtTongTien = new TextBoxEditorControl.TextBoxEditor();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lvMedicine = new ListViewSorter.ExListViewSorter();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.bntXuatThuoc = new System.Windows.Forms.Button();
            this.bntHuyXuatThuoc = new System.Windows.Forms.Button();
            this.bntTaoPhieu = new System.Windows.Forms.Button();
            this.txtTimKiemSoPhieu = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtMoTaDonThuoc = new System.Windows.Forms.TextBox();
            this.txtDienThoaiKH = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cboBacSiKeDon = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtDiaChiKH = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtTenKhachHang = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtSoPhieu = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.cbbUnit = new System.Windows.Forms.ComboBox();
            this.txtThanhTien = new TextBoxEditorControl.TextBoxEditor();
            this.txtDonGia = new TextBoxEditorControl.TextBoxEditor();
            this.txtSoLuong = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.txtDonVi = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtHanSuDung = new System.Windows.Forms.TextBox();
            this.txtHangSanXuat = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTenThuoc = new System.Windows.Forms.TextBox();
            this.txtMaThuoc = new System.Windows.Forms.TextBox();
            this.groupBox4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoLuong)).BeginInit();
            this.SuspendLayout();
            // 
            // txtTimKiemThuoc
            // 
            this.txtTimKiemThuoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTimKiemThuoc.Location = new System.Drawing.Point(1, 253);
            this.txtTimKiemThuoc.Name = "txtTimKiemThuoc";
            this.txtTimKiemThuoc.Size = new System.Drawing.Size(316, 21);
            this.txtTimKiemThuoc.TabIndex = 4;
            this.txtTimKiemThuoc.Tag = "";
            this.txtTimKiemThuoc.TextChanged += new System.EventHandler(this.txtTimKiemThuoc_TextChanged);
            // 
            // dtNgayKeDon
            // 
            this.dtNgayKeDon.Location = new System.Drawing.Point(494, 31);
            this.dtNgayKeDon.Name = "dtNgayKeDon";
            this.dtNgayKeDon.Size = new System.Drawing.Size(79, 20);
            this.dtNgayKeDon.TabIndex = 0;
            this.dtNgayKeDon.Value = null;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.txtMaDonThuoc);
            this.groupBox4.Controls.Add(this.txtMaBenhNhan);
            this.groupBox4.Controls.Add(this.textBox4);
            this.groupBox4.Controls.Add(this.textBox3);
            this.groupBox4.Controls.Add(this.textBox1);
            this.groupBox4.Controls.Add(this.lv_MedicineOfPrescription);
            this.groupBox4.Controls.Add(this.lv_Prescription);
            this.groupBox4.Controls.Add(this.txtConNo);
            this.groupBox4.Controls.Add(this.bntOK);
            this.groupBox4.Controls.Add(this.txtTienKhachNop);
            this.groupBox4.Controls.Add(this.txtTongMienGiam);
            this.groupBox4.Controls.Add(this.txtTongTien);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.lvMedicine);
            this.groupBox4.Controls.Add(this.bntXuatThuoc);
            this.groupBox4.Controls.Add(this.bntHuyXuatThuoc);
            this.groupBox4.Controls.Add(this.bntTaoPhieu);
            this.groupBox4.Controls.Add(this.txtTimKiemSoPhieu);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.txtMoTaDonThuoc);
            this.groupBox4.Controls.Add(this.txtDienThoaiKH);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.cboBacSiKeDon);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.txtDiaChiKH);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.txtTenKhachHang);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.txtSoPhieu);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.dtNgayKeDon);
            this.groupBox4.Controls.Add(this.groupBox7);
            this.groupBox4.Controls.Add(this.txtTimKiemThuoc);
            this.groupBox4.Location = new System.Drawing.Point(2, 2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(887, 586);
            this.groupBox4.TabIndex = 24;
            this.groupBox4.TabStop = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Image = global::StockManager.Properties.Resources.down_16x16;
            this.label17.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label17.Location = new System.Drawing.Point(579, 35);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(76, 13);
            this.label17.TabIndex = 264;
            this.label17.Text = "BS kê đơn      ";
            // 
            // txtMaDonThuoc
            // 
            this.txtMaDonThuoc.Location = new System.Drawing.Point(595, 238);
            this.txtMaDonThuoc.Name = "txtMaDonThuoc";
            this.txtMaDonThuoc.Size = new System.Drawing.Size(90, 20);
            this.txtMaDonThuoc.TabIndex = 263;
            this.txtMaDonThuoc.Visible = false;
            // 
            // txtMaBenhNhan
            // 
            this.txtMaBenhNhan.Location = new System.Drawing.Point(499, 238);
            this.txtMaBenhNhan.Name = "txtMaBenhNhan";
            this.txtMaBenhNhan.Size = new System.Drawing.Size(90, 20);
            this.txtMaBenhNhan.TabIndex = 262;
            this.txtMaBenhNhan.Visible = false;
            // 
            // textBox4
            // 
            this.textBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox4.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.textBox4.ForeColor = System.Drawing.SystemColors.InfoText;
            this.textBox4.Location = new System.Drawing.Point(699, 0);
            this.textBox4.Multiline = true;
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(188, 23);
            this.textBox4.TabIndex = 261;
            this.textBox4.Text = "DANH SÁCH ĐƠN THUỐC";
            this.textBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox3
            // 
            this.textBox3.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.textBox3.ForeColor = System.Drawing.SystemColors.InfoText;
            this.textBox3.Location = new System.Drawing.Point(378, 0);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(267, 23);
            this.textBox3.TabIndex = 260;
            this.textBox3.Text = "THÔNG TIN ĐƠN THUỐC";
            this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.Menu;
            this.textBox1.Location = new System.Drawing.Point(0, 230);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(316, 23);
            this.textBox1.TabIndex = 259;
            this.textBox1.Text = "DANH SÁCH THUỐC";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lv_MedicineOfPrescription
            // 
            this.lv_MedicineOfPrescription.AllowColumnReorder = true;
            this.lv_MedicineOfPrescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lv_MedicineOfPrescription.AutoArrange = false;
            this.lv_MedicineOfPrescription.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader22,
            this.columnHeader23,
            this.columnHeader24,
            this.columnHeader26,
            this.columnHeader27,
            this.columnHeader28});
            this.lv_MedicineOfPrescription.DoubleClickActivation = false;
            this.lv_MedicineOfPrescription.FullRowSelect = true;
            this.lv_MedicineOfPrescription.GridLines = true;
            this.lv_MedicineOfPrescription.HideSelection = false;
            this.lv_MedicineOfPrescription.Location = new System.Drawing.Point(326, 279);
            this.lv_MedicineOfPrescription.MultiSelect = false;
            this.lv_MedicineOfPrescription.Name = "lv_MedicineOfPrescription";
            this.lv_MedicineOfPrescription.Size = new System.Drawing.Size(555, 301);
            this.lv_MedicineOfPrescription.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lv_MedicineOfPrescription.TabIndex = 258;
            this.lv_MedicineOfPrescription.UseCompatibleStateImageBehavior = false;
            this.lv_MedicineOfPrescription.View = System.Windows.Forms.View.Details;
            this.lv_MedicineOfPrescription.SubItemClicked += new ListViewSorter.SubItemEventHandler(this.lv_MedicineOfPrescription_SubItemClicked);
            this.lv_MedicineOfPrescription.SubItemEndEditing += new ListViewSorter.SubItemEndEditingEventHandler(this.lv_MedicineOfPrescription_SubItemEndEditing);
            this.lv_MedicineOfPrescription.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lv_MedicineOfPrescription_MouseDoubleClick);
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "Tên thuốc";
            this.columnHeader22.Width = 168;
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "ĐVT";
            this.columnHeader23.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader23.Width = 80;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "Số lượng";
            this.columnHeader24.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader24.Width = 80;
            // 
            // columnHeader26
            // 
            this.columnHeader26.Text = "Đơn giá";
            this.columnHeader26.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader26.Width = 80;
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "Thành tiền";
            this.columnHeader27.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader27.Width = 80;
            // 
            // columnHeader28
            // 
            this.columnHeader28.Text = "Hướng dẫn sử dụng";
            this.columnHeader28.Width = 300;
            // 
            // lv_Prescription
            // 
            this.lv_Prescription.AllowColumnReorder = true;
            this.lv_Prescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lv_Prescription.AutoArrange = false;
            this.lv_Prescription.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5});
            this.lv_Prescription.FullRowSelect = true;
            this.lv_Prescription.GridLines = true;
            this.lv_Prescription.HideSelection = false;
            this.lv_Prescription.Location = new System.Drawing.Point(706, 24);
            this.lv_Prescription.MultiSelect = false;
            this.lv_Prescription.Name = "lv_Prescription";
            this.lv_Prescription.Size = new System.Drawing.Size(175, 183);
            this.lv_Prescription.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lv_Prescription.TabIndex = 256;
            this.lv_Prescription.UseCompatibleStateImageBehavior = false;
            this.lv_Prescription.View = System.Windows.Forms.View.Details;
            this.lv_Prescription.SelectedIndexChanged += new System.EventHandler(this.lv_Prescription_SelectedIndexChanged);
            this.lv_Prescription.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lv_Prescription_MouseDoubleClick);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Số Phiếu";
            this.columnHeader4.Width = 80;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Khách Hàng";
            this.columnHeader5.Width = 242;
            // 
            // txtConNo
            // 
            this.txtConNo.Location = new System.Drawing.Point(623, 153);
            this.txtConNo.Name = "txtConNo";
            this.txtConNo.ReadOnly = true;
            this.txtConNo.Size = new System.Drawing.Size(77, 20);
            this.txtConNo.TabIndex = 8;
            // 
            // bntOK
            // 
            this.bntOK.Image = global::StockManager.Properties.Resources.Ok_16x16;
            this.bntOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bntOK.Location = new System.Drawing.Point(443, 239);
            this.bntOK.Name = "bntOK";
            this.bntOK.Size = new System.Drawing.Size(55, 35);
            this.bntOK.TabIndex = 202;
            this.bntOK.Text = "Ok";
            this.bntOK.UseVisualStyleBackColor = true;
            this.bntOK.Visible = false;
            this.bntOK.Click += new System.EventHandler(this.bntOK_Click);
            // 
            // txtTienKhachNop
            // 
            this.txtTienKhachNop.Location = new System.Drawing.Point(623, 129);
            this.txtTienKhachNop.Name = "txtTienKhachNop";
            this.txtTienKhachNop.ReadOnly = false;
            this.txtTienKhachNop.Size = new System.Drawing.Size(77, 20);
            this.txtTienKhachNop.TabIndex = 7;
            // 
            // txtTongMienGiam
            // 
            this.txtTongMienGiam.Location = new System.Drawing.Point(411, 152);
            this.txtTongMienGiam.Name = "txtTongMienGiam";
            this.txtTongMienGiam.ReadOnly = false;
            this.txtTongMienGiam.Size = new System.Drawing.Size(77, 20);
            this.txtTongMienGiam.TabIndex = 6;
            // 
            // txtTongTien
            // 
            this.txtTongTien.Location = new System.Drawing.Point(411, 129);
            this.txtTongTien.Name = "txtTongTien";
            this.txtTongTien.ReadOnly = true;
            this.txtTongTien.Size = new System.Drawing.Size(77, 20);
            this.txtTongTien.TabIndex = 5;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(578, 156);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 13);
            this.label16.TabIndex = 251;
            this.label16.Text = "Còn nợ";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(572, 131);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(45, 13);
            this.label15.TabIndex = 250;
            this.label15.Text = "KH Nộp";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(350, 156);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 13);
            this.label14.TabIndex = 249;
            this.label14.Text = "Miễn giảm";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(355, 132);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 13);
            this.label11.TabIndex = 248;
            this.label11.Text = "Tổng tiền";
            // 
            // lvMedicine
            // 
            this.lvMedicine.AllowColumnReorder = true;
            this.lvMedicine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvMedicine.AutoArrange = false;
            this.lvMedicine.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lvMedicine.FullRowSelect = true;
            this.lvMedicine.GridLines = true;
            this.lvMedicine.HideSelection = false;
            this.lvMedicine.Location = new System.Drawing.Point(1, 286);
            this.lvMedicine.MultiSelect = false;
            this.lvMedicine.Name = "lvMedicine";
            this.lvMedicine.Size = new System.Drawing.Size(315, 287);
            this.lvMedicine.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvMedicine.TabIndex = 244;
            this.lvMedicine.UseCompatibleStateImageBehavior = false;
            this.lvMedicine.View = System.Windows.Forms.View.Details;
            this.lvMedicine.SelectedIndexChanged += new System.EventHandler(this.lvMedicine_SelectedIndexChanged);
            this.lvMedicine.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvMedicine_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Mã";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Tên Thuốc";
            this.columnHeader2.Width = 160;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "SL Tồn";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 85;
            // 
            // bntXuatThuoc
            // 
            this.bntXuatThuoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bntXuatThuoc.Image = global::StockManager.Properties.Resources.nbPrint;
            this.bntXuatThuoc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bntXuatThuoc.Location = new System.Drawing.Point(770, 239);
            this.bntXuatThuoc.Name = "bntXuatThuoc";
            this.bntXuatThuoc.Size = new System.Drawing.Size(111, 35);
            this.bntXuatThuoc.TabIndex = 242;
            this.bntXuatThuoc.Text = "Xuất Thuốc";
            this.bntXuatThuoc.UseVisualStyleBackColor = true;
            this.bntXuatThuoc.Click += new System.EventHandler(this.bntXuatThuoc_Click);
            // 
            // bntHuyXuatThuoc
            // 
            this.bntHuyXuatThuoc.Image = global::StockManager.Properties.Resources.Close_16x16;
            this.bntHuyXuatThuoc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bntHuyXuatThuoc.Location = new System.Drawing.Point(326, 238);
            this.bntHuyXuatThuoc.Name = "bntHuyXuatThuoc";
            this.bntHuyXuatThuoc.Size = new System.Drawing.Size(111, 35);
            this.bntHuyXuatThuoc.TabIndex = 241;
            this.bntHuyXuatThuoc.Text = "&Hủy bỏ";
            this.bntHuyXuatThuoc.UseVisualStyleBackColor = true;
            this.bntHuyXuatThuoc.Click += new System.EventHandler(this.bntHuyXuatThuoc_Click);
            // 
            // bntTaoPhieu
            // 
            this.bntTaoPhieu.Image = global::StockManager.Properties.Resources.Add_16x16;
            this.bntTaoPhieu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bntTaoPhieu.Location = new System.Drawing.Point(326, 239);
            this.bntTaoPhieu.Name = "bntTaoPhieu";
            this.bntTaoPhieu.Size = new System.Drawing.Size(111, 35);
            this.bntTaoPhieu.TabIndex = 241;
            this.bntTaoPhieu.Text = "Tạo Phiếu";
            this.bntTaoPhieu.UseVisualStyleBackColor = true;
            this.bntTaoPhieu.Click += new System.EventHandler(this.bntTaoPhieu_Click);
            // 
            // txtTimKiemSoPhieu
            // 
            this.txtTimKiemSoPhieu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTimKiemSoPhieu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTimKiemSoPhieu.Location = new System.Drawing.Point(706, 211);
            this.txtTimKiemSoPhieu.Name = "txtTimKiemSoPhieu";
            this.txtTimKiemSoPhieu.Size = new System.Drawing.Size(175, 21);
            this.txtTimKiemSoPhieu.TabIndex = 239;
            this.txtTimKiemSoPhieu.Tag = "";
            this.txtTimKiemSoPhieu.WordWrap = false;
            this.txtTimKiemSoPhieu.TextChanged += new System.EventHandler(this.txtTimKiemSoPhieu_TextChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(323, 179);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(86, 13);
            this.label21.TabIndex = 236;
            this.label21.Text = "Mô tả đơn thuốc";
            // 
            // txtMoTaDonThuoc
            // 
            this.txtMoTaDonThuoc.Location = new System.Drawing.Point(411, 176);
            this.txtMoTaDonThuoc.Multiline = true;
            this.txtMoTaDonThuoc.Name = "txtMoTaDonThuoc";
            this.txtMoTaDonThuoc.Size = new System.Drawing.Size(289, 56);
            this.txtMoTaDonThuoc.TabIndex = 9;
            this.txtMoTaDonThuoc.TextChanged += new System.EventHandler(this.txtMoTaDonThuoc_TextChanged);
            // 
            // txtDienThoaiKH
            // 
            this.txtDienThoaiKH.Location = new System.Drawing.Point(411, 106);
            this.txtDienThoaiKH.Name = "txtDienThoaiKH";
            this.txtDienThoaiKH.Size = new System.Drawing.Size(201, 20);
            this.txtDienThoaiKH.TabIndex = 3;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(352, 108);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(55, 13);
            this.label19.TabIndex = 229;
            this.label19.Text = "Điện thoại";
            // 
            // cboBacSiKeDon
            // 
            this.cboBacSiKeDon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBacSiKeDon.FormattingEnabled = true;
            this.cboBacSiKeDon.Location = new System.Drawing.Point(581, 54);
            this.cboBacSiKeDon.Name = "cboBacSiKeDon";
            this.cboBacSiKeDon.Size = new System.Drawing.Size(119, 21);
            this.cboBacSiKeDon.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(462, 35);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(32, 13);
            this.label18.TabIndex = 226;
            this.label18.Text = "Ngày";
            // 
            // txtDiaChiKH
            // 
            this.txtDiaChiKH.Location = new System.Drawing.Point(411, 82);
            this.txtDiaChiKH.Name = "txtDiaChiKH";
            this.txtDiaChiKH.Size = new System.Drawing.Size(289, 20);
            this.txtDiaChiKH.TabIndex = 4;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(365, 83);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(40, 13);
            this.label13.TabIndex = 213;
            this.label13.Text = "Địa chỉ";
            // 
            // txtTenKhachHang
            // 
            this.txtTenKhachHang.Location = new System.Drawing.Point(411, 56);
            this.txtTenKhachHang.Name = "txtTenKhachHang";
            this.txtTenKhachHang.Size = new System.Drawing.Size(162, 20);
            this.txtTenKhachHang.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(342, 59);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 13);
            this.label12.TabIndex = 211;
            this.label12.Text = "Khách hàng";
            // 
            // txtSoPhieu
            // 
            this.txtSoPhieu.Font = new System.Drawing.Font("Modern No. 20", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoPhieu.Location = new System.Drawing.Point(411, 32);
            this.txtSoPhieu.Name = "txtSoPhieu";
            this.txtSoPhieu.ReadOnly = true;
            this.txtSoPhieu.Size = new System.Drawing.Size(47, 19);
            this.txtSoPhieu.TabIndex = 203;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(358, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 188;
            this.label1.Text = "Số phiếu";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.textBox2);
            this.groupBox7.Controls.Add(this.cbbUnit);
            this.groupBox7.Controls.Add(this.txtThanhTien);
            this.groupBox7.Controls.Add(this.txtDonGia);
            this.groupBox7.Controls.Add(this.txtSoLuong);
            this.groupBox7.Controls.Add(this.label10);
            this.groupBox7.Controls.Add(this.txtDonVi);
            this.groupBox7.Controls.Add(this.label9);
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Controls.Add(this.label6);
            this.groupBox7.Controls.Add(this.label5);
            this.groupBox7.Controls.Add(this.txtHanSuDung);
            this.groupBox7.Controls.Add(this.txtHangSanXuat);
            this.groupBox7.Controls.Add(this.label3);
            this.groupBox7.Controls.Add(this.label2);
            this.groupBox7.Controls.Add(this.txtTenThuoc);
            this.groupBox7.Controls.Add(this.txtMaThuoc);
            this.groupBox7.Location = new System.Drawing.Point(1, 0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(316, 221);
            this.groupBox7.TabIndex = 185;
            this.groupBox7.TabStop = false;
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.textBox2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox2.Location = new System.Drawing.Point(-1, 2);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(316, 23);
            this.textBox2.TabIndex = 260;
            this.textBox2.Text = "THÔNG TIN THUỐC";
            this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbbUnit
            // 
            this.cbbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbUnit.Enabled = false;
            this.cbbUnit.FormattingEnabled = true;
            this.cbbUnit.ItemHeight = 13;
            this.cbbUnit.Location = new System.Drawing.Point(203, 176);
            this.cbbUnit.Name = "cbbUnit";
            this.cbbUnit.Size = new System.Drawing.Size(91, 21);
            this.cbbUnit.TabIndex = 251;
            // 
            // txtThanhTien
            // 
            this.txtThanhTien.Location = new System.Drawing.Point(203, 70);
            this.txtThanhTien.Name = "txtThanhTien";
            this.txtThanhTien.ReadOnly = true;
            this.txtThanhTien.Size = new System.Drawing.Size(91, 20);
            this.txtThanhTien.TabIndex = 249;
            this.txtThanhTien.Visible = false;
            // 
            // txtDonGia
            // 
            this.txtDonGia.Location = new System.Drawing.Point(131, 124);
            this.txtDonGia.Name = "txtDonGia";
            this.txtDonGia.ReadOnly = true;
            this.txtDonGia.Size = new System.Drawing.Size(163, 20);
            this.txtDonGia.TabIndex = 250;
            this.txtDonGia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDonGia_KeyDown);
            // 
            // txtSoLuong
            // 
            this.txtSoLuong.Location = new System.Drawing.Point(131, 98);
            this.txtSoLuong.Name = "txtSoLuong";
            this.txtSoLuong.ReadOnly = true;
            this.txtSoLuong.Size = new System.Drawing.Size(163, 20);
            this.txtSoLuong.TabIndex = 248;
            this.txtSoLuong.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSoLuong.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtSoLuong.ValueChanged += new System.EventHandler(this.txtSoLuong_ValueChanged);
            this.txtSoLuong.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSoLuong_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(11, 74);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(39, 13);
            this.label10.TabIndex = 201;
            this.label10.Text = "Đơn Vị";
            // 
            // txtDonVi
            // 
            this.txtDonVi.Location = new System.Drawing.Point(131, 71);
            this.txtDonVi.Name = "txtDonVi";
            this.txtDonVi.ReadOnly = true;
            this.txtDonVi.Size = new System.Drawing.Size(163, 20);
            this.txtDonVi.TabIndex = 200;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 180);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(72, 13);
            this.label9.TabIndex = 199;
            this.label9.Text = "Hạn Sử Dụng";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 152);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(76, 13);
            this.label8.TabIndex = 198;
            this.label8.Text = "Hãng sản xuất";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 126);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 13);
            this.label6.TabIndex = 196;
            this.label6.Text = "Đơn Giá";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 99);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 195;
            this.label5.Text = "Số Lượng";
            // 
            // txtHanSuDung
            // 
            this.txtHanSuDung.Location = new System.Drawing.Point(131, 177);
            this.txtHanSuDung.Name = "txtHanSuDung";
            this.txtHanSuDung.ReadOnly = true;
            this.txtHanSuDung.Size = new System.Drawing.Size(66, 20);
            this.txtHanSuDung.TabIndex = 194;
            // 
            // txtHangSanXuat
            // 
            this.txtHangSanXuat.Location = new System.Drawing.Point(131, 149);
            this.txtHangSanXuat.Name = "txtHangSanXuat";
            this.txtHangSanXuat.ReadOnly = true;
            this.txtHangSanXuat.Size = new System.Drawing.Size(163, 20);
            this.txtHangSanXuat.TabIndex = 193;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 191;
            this.label3.Text = "Tên Thuốc";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 187;
            this.label2.Text = "Mã Thuốc";
            // 
            // txtTenThuoc
            // 
            this.txtTenThuoc.Location = new System.Drawing.Point(131, 49);
            this.txtTenThuoc.Name = "txtTenThuoc";
            this.txtTenThuoc.ReadOnly = true;
            this.txtTenThuoc.Size = new System.Drawing.Size(163, 20);
            this.txtTenThuoc.TabIndex = 187;
            // 
            // txtMaThuoc
            // 
            this.txtMaThuoc.Location = new System.Drawing.Point(131, 26);
            this.txtMaThuoc.Name = "txtMaThuoc";
            this.txtMaThuoc.ReadOnly = true;
            this.txtMaThuoc.Size = new System.Drawing.Size(163, 20);
            this.txtMaThuoc.TabIndex = 188;
            // 
            // XuatThuocForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox4);
            this.Name = "XuatThuocForm";
            this.Size = new System.Drawing.Size(892, 588);
            this.Load += new System.EventHandler(this.XuatThuocForm_Load);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoLuong)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
