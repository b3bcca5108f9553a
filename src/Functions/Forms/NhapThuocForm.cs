/*
 * Runs a stock-receipt screen: the user starts a receipt, picks a supplier, double-clicks
 * medicines into it, edits quantity, price and usage notes inline, and saves. All receipt lines
 * live in listPrescription_DetailPublic. Each change to that list is followed by
 * HienThiChiTietDanhSachThuocTrongDon, which rebuilds the lines grid, and SummaryPayment, which
 * reads the grid's line-total cells back into the total. The isTaoMoiPhieu flag decides whether
 * the save button writes a new receipt or only closes the form. Pending receipts (state 0) are
 * listed on the right, and double-clicking one loads it for viewing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AppcationExceptions;
using CtrlLib;
using BaseImplementModule.Commons.Forms;
using Communication.Commons.Authentication;
using Communication.Commons.Defines;
using Communication.Commons.Logic.BusinessServices.Masters;
using Communication.Commons.Logic.BusinessServices.Transactions;
using Communication.Win.Services;
using Entities;
using Entities.Commons;
using ISevicesLib;
using ISevicesLib.Factories;
using StockManager.Commons;
using StockManager.Properties;
using SupportLibrary.Forms;
using Translator;

namespace StockManager.Functions.Forms
{
    public partial class NhapThuocForm : BaseForm
    {
        /// <summary>
        /// True only between "Tạo Phiếu" and a successful save. While it is set, bntOK_Click saves
        /// instead of just resetting the form. Loading a receipt or pressing "Nhập Thuốc" clears
        /// it.
        /// </summary>
        private bool isTaoMoiPhieu = false;
        /// <summary>
        /// Working set of lines for the receipt being built or viewed. The grid rows carry these
        /// same objects in their Tag, so grid edits change the list's entries directly. It is
        /// replaced with a new list on create, cancel and after OK, and by the service's list when
        /// a receipt is loaded.
        /// </summary>
        IList<ChiTietNhapKhoThuocEntity> listPrescription_DetailPublic = new List<ChiTietNhapKhoThuocEntity>();

        public NhapThuocForm()
        {
            InitializeComponent();
            // Identifies this screen to BaseForm by a constants value.
            FunctionID = Constants.NHAP_THUOC_ID;
        }

        public IParamServices ParamService()
        {
            // Each call asks the factory for a parameter-services instance. Callers such as
            // LoadPhieuChuaNhapKho call it once per row rather than keeping one.
            return AbstractServiceFactory.getServiceFactory().CreateParamServices();
        }

        public IBusinessServices BusiService()
        {
            // Like ParamService, this fetches the business-services instance from the factory on
            // every call.
            return AbstractServiceFactory.getServiceFactory().CreateBusinessServices();
        }

        public override void LoadData()
        {            
            // Order matters here. The unit combo must be bound before medicine rows are shown
            // through LoadMedicineEntity, and EnabledControl(false) leaves the form read-only
            // until "Tạo Phiếu" is pressed.
            HienThiDanhSachThuoc();
            LoadUnitLife();
            EnabledControl(false);
            Loadcbb_Doctor();
            // State 0 is the same value LuuLaiNhapThuocChoBenhNhan writes into IsDaNhapKho, so
            // receipts saved here appear in this list.
            IList<NhapKhoThuocEntity> listThuocChuaNhapKho = BusiService().SelectAllNhapKhoThuocByTrangThai(0);            
            LoadPhieuChuaNhapKho(listThuocChuaNhapKho);           
        }

        /// <summary>
        /// Fills the receipt list with two columns: the formatted receipt number and the supplier
        /// name. The name is looked up through ParamService once per receipt. The whole entity goes
        /// in Tag so GetSelectedNhapKhoThuoc can recover it. The first row is marked selected, and
        /// an empty input just leaves the list cleared.
        /// </summary>
        private void LoadPhieuChuaNhapKho(IList<NhapKhoThuocEntity> listThuocChuaNhap)
        {
            lv_Prescription.Items.Clear();
            ListViewItem item = null;
            for (int i = 0; i < listThuocChuaNhap.Count; i++)
            {
                item = new ListViewItem(FunctionCommon.IntIdToString(listThuocChuaNhap[i].Id));                
                item.SubItems.Add(ParamService().SelectSupplierById(listThuocChuaNhap[i].Ma_Nha_Cung_Cap,true).Supplier_Name);
                item.Tag = listThuocChuaNhap[i];
                if (i == 0) item.Selected = true;
                lv_Prescription.Items.Add(item);
            }
        } 
        
        private void Loadcbb_Doctor()
        {
            try
            {
                // The service is asked for employees by group state 2, and the combo is filled
                // from that result.
                IList<EmployeeEntity> listDoctor = BusiService().SelectEmployeeByGroupState(2);

                EmployeeEntity tempEmp = null;
                // Exchange sort on upper-cased FullName, ascending and case-insensitive. For
                // example, "minh" against "An" compares "MINH" > "AN", so the two swap and "An"
                // comes first. Lists of 0 or 1 employees skip the loop.
                for (int i = 0; i<listDoctor.Count -1; i++)
                {
                    for (int j = i + 1; j<listDoctor.Count; j++)
                    {
                        if (listDoctor[i].FullName.ToUpper().CompareTo(listDoctor[j].FullName.ToUpper()) > 0)
                        {
                            tempEmp = listDoctor[i];
                            listDoctor[i] = listDoctor[j];
                            listDoctor[j] = tempEmp;
                        }
                    }
                }
              
                cboBacSiKeDon.DisplayMember = "FullName";
                // The save path casts SelectedValue to EmployeeEntity and reads its Id, so
                // whatever this member name yields must be an EmployeeEntity. Otherwise that cast
                // gives null.
                cboBacSiKeDon.ValueMember = "Entity";
                cboBacSiKeDon.DataSource = listDoctor;
            }
            catch (CommonException ex)
            {
                // Known application errors are shown through the translator. Any other exception
                // falls to the generic message below, so a failed load leaves the combo unbound.
                ExMessageBox.Show(ExceptionTranslator.Translate(ex), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(ex), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Switches the editing controls as a group, and it is used both to open and to close a
        /// receipt. bntHuyNhapThuoc and bntOK are hidden, not just disabled, when val is false. In
        /// the layout the cancel button sits on almost the same spot as "Tạo Phiếu", so the two
        /// overlap while editing.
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
            bntHuyNhapThuoc.Visible = val;
            bntNhapThuoc.Enabled = val;
            lvMedicine.Enabled = val;
            txtTimKiemThuoc.Enabled = val;
            bntOK.Visible = val;
        }

        /// <summary>
        /// Binds the expiry-unit combo to three entries: day=1, month=2, year=3. LoadMedicineEntity
        /// picks the entry by assigning entity.UnitLife to SelectedValue, so these values must
        /// match what medicines store.
        /// </summary>
        private void LoadUnitLife()
        {
            DateEntity ngay = new DateEntity();
            DateEntity thang = new DateEntity();
            DateEntity nam = new DateEntity();
            ngay.Name = "Ngày"; ngay.Value = 1;
            thang.Name = "Tháng"; thang.Value = 2;
            nam.Name = "Năm"; nam.Value = 3;
            IList<DateEntity> listDate = new List<DateEntity>();
            listDate.Add(ngay);
            listDate.Add(thang);
            listDate.Add(nam);
            cbbUnit.DisplayMember = "Name";
            cbbUnit.ValueMember = "Value";
            cbbUnit.DataSource = listDate;
        }

        /// <summary>
        /// Lists every medicine with code, name and stock on hand, and puts the entity in Tag for
        /// selection and for adding to the receipt. The first row is preselected. ReSort then
        /// orders the rows by the list's sort setting, which may move that selected row.
        /// </summary>
        private void HienThiDanhSachThuoc()
        {
            lvMedicine.Items.Clear();
            ListViewItem item = null;
            IList<MedicineEntity> listMedicine = ParamService().SelectAllMedicine();
            for (int i = 0; i < listMedicine.Count; i++)
            {
                item = new ListViewItem(listMedicine[i].MedicineCode);
                item.SubItems.Add(listMedicine[i].MedicineName);
                item.SubItems.Add(listMedicine[i].So_Luong_Ton.ToString());
                item.Tag = listMedicine[i];
                if (i == 0) item.Selected = true;
                lvMedicine.Items.Add(item);
            }  
            lvMedicine.ReSort();
        }

        /// <summary>
        /// Opens the supplier picker modally. A null SupplierSelected means the dialog closed
        /// without a choice, and then the current supplier fields stay as they were.
        /// </summary>
        private void linkLabelChonNhaCungCap_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DanhSachNhaCungCapForm danhSachNhaCungCapForm = new DanhSachNhaCungCapForm();
            danhSachNhaCungCapForm.ShowDialog();
            if(danhSachNhaCungCapForm.SupplierSelected != null)
            {
                setSupplierSelected(danhSachNhaCungCapForm.SupplierSelected);
            }
        }

        /// <summary>
        /// Fills the visible supplier fields and the hidden supplier-id box. The save path converts
        /// that box with Convert.ToInt32. bntOK_Click's check on the name box stands in for this id
        /// having been set.
        /// </summary>
        private void setSupplierSelected(SupplierEntity entity)
        {
            txtTenKhachHang.Text = entity.Supplier_Name;
            txtDiaChiKH.Text = entity.Supplier_Address;
            txtDienThoaiKH.Text = entity.Supplier_Tel;
            txtMaNhaCungCap.Text = entity.Id.ToString();
        }

        /// <summary>
        /// Same flow as the link label, offered as the "..." button beside the doctor combo.
        /// </summary>
        private void bntChonNhaCungCap_Click(object sender, EventArgs e)
        {
            DanhSachNhaCungCapForm danhSachNhaCungCapForm = new DanhSachNhaCungCapForm();
            danhSachNhaCungCapForm.ShowDialog();
            if (danhSachNhaCungCapForm.SupplierSelected != null)
            {
                setSupplierSelected(danhSachNhaCungCapForm.SupplierSelected);
            }
        }

        /// <summary>
        /// Starts a new receipt. The supplier fields are enabled with everything else, then
        /// disabled again, so they can only be filled through the supplier picker. Totals reset to
        /// "0" because SummaryPayment and the save path parse these boxes. Disabling the receipt
        /// list stops a double-click from loading another receipt over the one being entered.
        /// </summary>
        private void bntTaoPhieu_Click(object sender, EventArgs e)
        {
            EnabledControl(true);
            txtTenKhachHang.Enabled = false;
            txtTenKhachHang.Focus();
            txtDiaChiKH.Enabled = false;
            txtDienThoaiKH.Enabled = false;
            txtTongTien.Text = "0";
            txtTongMienGiam.Text = "0";
            txtTienKhachNop.Text = "0";
            txtConNo.Text = "0";
            txtMoTaDonThuoc.Text = "";
            dtNgayKeDon.Value = DateTime.Now; 
            isTaoMoiPhieu = true;
            lv_MedicineOfPrescription.Items.Clear();
            lv_Prescription.Enabled = false;
            listPrescription_DetailPublic = new List<ChiTietNhapKhoThuocEntity>();
        }

        /// <summary>
        /// Shows the selected medicine's details in the read-only panel, or blanks the panel when
        /// the selection is cleared.
        /// </summary>
        private void lvMedicine_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvMedicine.SelectedItems.Count > 0)
            {
                MedicineEntity entity = lvMedicine.SelectedItems[0].Tag as MedicineEntity;
                LoadMedicineEntity(entity);
                ParamMedicine_To_Prescription_Detail();
            }
            else
            {
                LoadMedicineEntity(null);
            }
        }

        /// <summary>
        /// Always returns a new detail object, never null. It uses the selected medicine, or the
        /// first row when nothing is selected, with quantity 1 at its store price. When the list is
        /// empty, Medicine is an empty MedicineEntity.
        /// </summary>
        private ChiTietNhapKhoThuocEntity ParamMedicine_To_Prescription_Detail()
        {
            // Starts from an empty entity so that an empty list still gives a detail. The "as"
            // casts below can still produce null if a Tag is not a MedicineEntity, and in that
            // case Medicine stays unset.
            MedicineEntity entityMedicine = new MedicineEntity();

            if (lvMedicine.Items.Count > 0)
            {
                if (lvMedicine.SelectedItems.Count > 0)
                {
                    try
                    {
                        entityMedicine = lvMedicine.SelectedItems[0].Tag as MedicineEntity;
                    }
                    catch
                    { }
                }
                else
                {
                    try
                    {
                        entityMedicine = lvMedicine.Items[0].Tag as MedicineEntity;
                    }
                    catch
                    { }
                }
            }

            ChiTietNhapKhoThuocEntity  entityPrescription_Detail = new ChiTietNhapKhoThuocEntity();

            if (entityMedicine != null)
            {
                entityPrescription_Detail.Medicine = entityMedicine;
                entityPrescription_Detail.So_Luong_Nhap = 1;
                entityPrescription_Detail.Don_Gia = entityMedicine.StorePrice;
            }
            return entityPrescription_Detail;
        }

        /// <summary>
        /// Copies a medicine into the info panel. With null it blanks the text fields and sets
        /// quantity to "0". cbbUnit and the hidden line-total box keep their previous values in
        /// that case.
        /// </summary>
        private void LoadMedicineEntity(MedicineEntity entity)
        {
            if (entity != null)
            {
                txtMaThuoc.Text = entity.MedicineCode;
                txtTenThuoc.Text = entity.MedicineName;
                txtDonVi.Text = entity.UnitType;
                txtSoLuong.Text = "1";
                txtDonGia.Text = entity.StorePrice.ToString();
                txtHangSanXuat.Text = entity.Country;
                txtHanSuDung.Text = entity.ServiceLife.ToString();
                cbbUnit.SelectedValue = entity.UnitLife;
                decimal thanhTien = txtSoLuong.Value * entity.StorePrice;
                txtThanhTien.Text = thanhTien.ToString();
            }
            else
            {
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
        /// Abandons the receipt being built without saving. The emptied list is then shown, which
        /// clears the lines grid. The total boxes keep their last text until the next receipt is
        /// started or loaded.
        /// </summary>
        private void bntHuyNhapThuoc_Click(object sender, EventArgs e)
        {
            EnabledControl(false); 
            lv_Prescription.Enabled = true;
            listPrescription_DetailPublic = new List<ChiTietNhapKhoThuocEntity>();
            HienThiChiTietDanhSachThuocTrongDon(listPrescription_DetailPublic);
        }

        /// <summary>
        /// The supplier-name check also guards LuuLaiNhapThuocChoBenhNhan's Convert.ToInt32 on the
        /// hidden supplier id, which the picker sets together with the name.
        /// </summary>
        private void bntOK_Click(object sender, EventArgs e)
        {
            if (txtTenKhachHang.Text.Equals("") )
            {
                MessageBox.Show("Bạn cần chọn nhà cung cấp !", "Đa khoa số", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (lv_MedicineOfPrescription.Items.Count == 0)
            {
                MessageBox.Show("Phiếu nhập của bạn chưa có loại thuốc nào !", "Đa khoa số", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // For a receipt loaded from the list (flag false), nothing is written. The else branch
            // only returns the form to its read-only state.
            if (isTaoMoiPhieu)
            {
                LuuLaiNhapThuocChoBenhNhan();
                // A receipt that was not saved stays open.
                if (isTaoMoiPhieu) return;
                EnabledControl(false);
                lv_Prescription.Enabled = true;
                listPrescription_DetailPublic = new List<ChiTietNhapKhoThuocEntity>();
                HienThiChiTietDanhSachThuocTrongDon(listPrescription_DetailPublic);
            }
            else
            {
                EnabledControl(false);
                lv_Prescription.Enabled = true;
                listPrescription_DetailPublic = new List<ChiTietNhapKhoThuocEntity>();
                HienThiChiTietDanhSachThuocTrongDon(listPrescription_DetailPublic);
            }           
        }

        /// <summary>
        /// Builds the receipt header and its detail lines and passes both to the service in one
        /// call. The unit price saved is Medicine.StorePrice, which only the price-column edit
        /// changes. Once saved, the flag is cleared and the pending list reloaded; an error is
        /// shown.
        /// </summary>
        private void LuuLaiNhapThuocChoBenhNhan()
        {
            try
            {
                NhapKhoThuocEntity nhapKhoEntity = new NhapKhoThuocEntity();
                IList<ChiTietNhapKhoThuocEntity> danhSachChiTietPhieuNhapThuoc = new List<ChiTietNhapKhoThuocEntity>();
                // A failed conversion here, or a null doctor selection at the next line, jumps to
                // the catch blocks before anything is sent to the service.
                nhapKhoEntity.Ma_Nha_Cung_Cap = Convert.ToInt32(txtMaNhaCungCap.Text);
                nhapKhoEntity.Ghi_Chu = txtMoTaDonThuoc.Text;
                nhapKhoEntity.Bac_Si_Ke_Don = (cboBacSiKeDon.SelectedValue as EmployeeEntity).Id;
                if (dtNgayKeDon.Value != null)
                {
                    nhapKhoEntity.Ngay_Nhap = (DateTime)dtNgayKeDon.Value;
                }
                else
                {
                    nhapKhoEntity.Ngay_Nhap = DateTime.Now;
                }
                // The four totals are parsed straight from their text boxes. txtTongTien holds
                // SummaryPayment's formatted text, not a raw number.
                nhapKhoEntity.Tong_Con_No = Convert.ToDecimal(txtConNo.Text);
                nhapKhoEntity.Tong_Giam_Gia = Convert.ToDecimal(txtTongMienGiam.Text);
                nhapKhoEntity.Tong_Thanh_Toan = Convert.ToDecimal(txtTienKhachNop.Text);
                nhapKhoEntity.Tong_Tien = Convert.ToDecimal(txtTongTien.Text);
                // Saved as not yet stocked (0), which is the state LoadData and the search box
                // list.
                nhapKhoEntity.IsDaNhapKho = 0;

                if (listPrescription_DetailPublic != null)
                {
                    for (int i = 0; i < listPrescription_DetailPublic.Count; i++)
                    {
                        // A fresh detail is built per line, carrying only the fields the service
                        // needs: price, usage note, medicine id and quantity. The Medicine object
                        // itself is not sent.
                        ChiTietNhapKhoThuocEntity chiTietPhieuNhapThuoc = new ChiTietNhapKhoThuocEntity();
                        chiTietPhieuNhapThuoc.Don_Gia = listPrescription_DetailPublic[i].Medicine.StorePrice;
                        chiTietPhieuNhapThuoc.Huong_Dan_Su_Dung = listPrescription_DetailPublic[i].Huong_Dan_Su_Dung;
                        chiTietPhieuNhapThuoc.Ma_Thuoc = listPrescription_DetailPublic[i].Medicine.Id;
                        chiTietPhieuNhapThuoc.So_Luong_Nhap = listPrescription_DetailPublic[i].So_Luong_Nhap;
                        danhSachChiTietPhieuNhapThuoc.Add(chiTietPhieuNhapThuoc);
                    }
                }

                BusiService().ThemNhapKhoDuLieu(nhapKhoEntity, danhSachChiTietPhieuNhapThuoc);
                // Cleared only after the service call returns, so bntOK_Click can tell from the
                // flag whether the save went through.
                isTaoMoiPhieu = false;
                LoadPhieuChuaNhapKho(BusiService().SelectAllNhapKhoThuocByTrangThai(0));
            }
            catch (CommonException ex)
            {
                ExMessageBox.Show(ExceptionTranslator.Translate(ex), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(ex), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }        

        /// <summary>
        /// Adds the medicine under the cursor's selection to the receipt, then recomputes the total
        /// from the grid.
        /// </summary>
        private void lvMedicine_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ChonThuocVaoDon();
            SummaryPayment();
        }

        private void ChonThuocVaoDon()
        {
            try
            {
                // Takes the selected medicine, or the first row when none is selected, as a new
                // line with quantity 1 at its store price.
                ChiTietNhapKhoThuocEntity entity = ParamMedicine_To_Prescription_Detail();
                if (entity == null)
                    return;
                if (listPrescription_DetailPublic != null)
                {
                    if (listPrescription_DetailPublic.Count != 0)
                    {
                        for (int i = 0; i < listPrescription_DetailPublic.Count; i++)
                        {
                            
                            // Merges duplicates by medicine Id. The old line's quantity is added
                            // to the new one and its usage note is kept, and the old entry is
                            // dropped. Example: with medicine A already at quantity 3, a
                            // double-click on A adds a line at 1 + 3 = 4, which moves to the end
                            // of the list.
                            if (entity.Medicine.Id == listPrescription_DetailPublic[i].Medicine.Id)
                            {
                                entity.So_Luong_Nhap = entity.So_Luong_Nhap + listPrescription_DetailPublic[i].So_Luong_Nhap;
                                entity.Huong_Dan_Su_Dung = listPrescription_DetailPublic[i].Huong_Dan_Su_Dung;
                                listPrescription_DetailPublic.Remove(listPrescription_DetailPublic[i]);
                            }
                        }
                    }
                }
                listPrescription_DetailPublic.Add(entity);
                HienThiChiTietDanhSachThuocTrongDon(listPrescription_DetailPublic);
            }
            catch (CommonException ex)
            {
                ExMessageBox.Show(ExceptionTranslator.Translate(ex), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(ex), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds the lines grid from the list. Cell positions are fixed: 0 name, 1 unit, 2
        /// quantity, 3 unit price, 4 line total, 5 usage note. The edit handlers and SummaryPayment
        /// index cells by these numbers. Prices and totals go through ModifyNumber for display.
        /// </summary>
        private void HienThiChiTietDanhSachThuocTrongDon(IList<ChiTietNhapKhoThuocEntity> listDonThuocChiTiet)
        {
            ListViewItem item = null;
            lv_MedicineOfPrescription.Items.Clear();
            for (int i = 0; i < listDonThuocChiTiet.Count; i++)
            {
                ChiTietNhapKhoThuocEntity entity = listDonThuocChiTiet[i];
                string giaBan = "";
                FunctionCommon.ModifyNumber(entity.Don_Gia.ToString(), ref giaBan);
                string thanhTien = "";
                // Line total is quantity times Don_Gia. For example, 4 at 12000 gives 48000, which
                // is then formatted for the cell.
                FunctionCommon.ModifyNumber((entity.So_Luong_Nhap * entity.Don_Gia).ToString(), ref thanhTien);
                string[] Content = new string[] 
                            {
                                entity.Medicine.MedicineName,
                                entity.Medicine.UnitType,
                                Convert.ToString(entity.So_Luong_Nhap),
                                giaBan,
                                thanhTien,
                                entity.Huong_Dan_Su_Dung
                            };
                item = new ListViewItem(Content);
                // The detail object in Tag is the same reference held in
                // listPrescription_DetailPublic. Editing and removal rely on that shared
                // reference.
                item.Tag = entity;
                lv_MedicineOfPrescription.Items.Add(item);
            }
        }

        /// <summary>
        /// Sums the line-total column. Dots are stripped before parsing because the displayed
        /// numbers use "." as a group separator, e.g. "1.250.000" becomes 1250000. With no rows the
        /// total is 0.
        /// </summary>
        private void SummaryPayment()
        {
            txtTongTien.Text = "0";
            if (lv_MedicineOfPrescription.Items.Count > 0)
            {
                decimal Total = 0;
                for (int i = 0; i < lv_MedicineOfPrescription.Items.Count; i++)
                {
                    // Parsing reads cell 4, so every row needs a numeric line total there. An
                    // unparsable cell throws out of this method, and the event handlers that call
                    // it have no catch.
                    Total += Convert.ToDecimal(lv_MedicineOfPrescription.Items[i].SubItems[4].Text.Replace(".", ""));
                    string strTotal = "";
                    FunctionCommon.ModifyNumber(Total.ToString(), ref strTotal);
                    txtTongTien.Text = strTotal;
                }
            }
        }


        /// <summary>
        /// Opens an in-place editor for the three editable columns: NumEdit for quantity (2), a
        /// TextBoxEditor for price (3), and a plain TextBox for the note (5). Each editor is added
        /// to the form's Controls so it has a parent while the grid positions it. Clicks on other
        /// columns do nothing.
        /// </summary>
        private void lv_MedicineOfPrescription_SubItemClicked(object sender, ListViewSorter.SubItemEventArgs e)
        {
            if (e.SubItem == 2)
            {
                NumEdit entry = new NumEdit();
                this.Controls.Add(entry);
                lv_MedicineOfPrescription.StartEditing(entry, e.Item, e.SubItem);
            }
            if (e.SubItem == 3)
            {
                TextBoxEditorControl.TextBoxEditor entry = new TextBoxEditorControl.TextBoxEditor();
                this.Controls.Add(entry);
                lv_MedicineOfPrescription.StartEditing(entry, e.Item, e.SubItem);
            }
            if (e.SubItem == 5)
            {
                TextBox textbox = new TextBox();
                this.Controls.Add(textbox);
                lv_MedicineOfPrescription.StartEditing(textbox, e.Item, e.SubItem);
            }
        }

        private void lv_MedicineOfPrescription_SubItemEndEditing(object sender, ListViewSorter.SubItemEndEditingEventArgs e)
        {
            // Tag is the shared detail object, so the assignments below change the list entry that
            // the save path reads.
            ChiTietNhapKhoThuocEntity entity = e.Item.Tag as ChiTietNhapKhoThuocEntity;
            if (e.SubItem == 2)
            {
                // An empty quantity becomes "0", which gives a line total of 0.
                if (e.DisplayText == "") e.DisplayText = "0";
                decimal temp = 0;
                decimal tongTemp = 0;
                int soLuongTemp = 0;
                if (e.Item.SubItems[2].Text != "")
                {
                    // Dots are stripped before parsing, matching the display format. The price is
                    // read back from cell 3. Example: quantity "5" with price "12.000" gives 12000
                    // × 5 = 60000, written to cell 4 in formatted form.
                    soLuongTemp = Convert.ToInt32(e.DisplayText.Replace(".", ""));
                    temp = Convert.ToDecimal(e.Item.SubItems[3].Text.Replace(".", ""));
                    tongTemp = temp * soLuongTemp;
                    entity.So_Luong_Nhap = soLuongTemp;
                    // This branch writes the cell price into Medicine.SellPrice. The save path
                    // reads Medicine.StorePrice, so a quantity edit changes only So_Luong_Nhap in
                    // what is saved.
                    entity.Medicine.SellPrice = temp;
                }
                string strTemp = "";
                FunctionCommon.ModifyNumber(tongTemp.ToString(), ref strTemp);
                e.Item.SubItems[4].Text = strTemp;
            }
            // A price edit is first reformatted with ModifyNumber so the cell shows grouped
            // digits. The dots are then stripped again to get the number, which is multiplied by
            // the quantity cell.
            if (e.SubItem == 3)
            {
                if (e.DisplayText != "")
                {
                    string str = "";
                    FunctionCommon.ModifyNumber(e.DisplayText, ref str);
                    e.DisplayText = str;
                }
                else
                    e.DisplayText = "0";
                decimal temp = 0;
                decimal tongTemp = 0;
                int soLuongTemp = 0;
                if (e.Item.SubItems[2].Text != "")
                {
                    // Example: "15000" is shown as the formatted text, parsed back to 15000, and
                    // multiplied by quantity 2 to give a line total of 30000.
                    temp = Convert.ToDecimal(e.DisplayText.Replace(".", ""));
                    soLuongTemp = Convert.ToInt32(e.Item.SubItems[2].Text.Replace(".", ""));
                    tongTemp = temp * soLuongTemp;
                    entity.So_Luong_Nhap = soLuongTemp;
                    // Both StorePrice and Don_Gia take the new price. The display uses Don_Gia,
                    // while LuuLaiNhapThuocChoBenhNhan saves Medicine.StorePrice, and
                    // ChonThuocVaoDon's later merges start from StorePrice too.
                    entity.Medicine.StorePrice = temp;
                    entity.Don_Gia = temp;
                }
                string strTemp = "";
                FunctionCommon.ModifyNumber(tongTemp.ToString(), ref strTemp);
                e.Item.SubItems[4].Text = strTemp;
            }
            // An empty note is stored as an empty string on the entity, not left as its old value.
            if (e.SubItem == 5)
            {
                if (e.DisplayText != "")
                {
                    entity.Huong_Dan_Su_Dung = e.DisplayText;
                }
                else
                {
                    e.DisplayText = "";
                    entity.Huong_Dan_Su_Dung = "";
                }
            }
            // Every end of edit, on any column, recomputes the receipt total from cell 4 of all
            // rows.
            SummaryPayment();

        }


        /// <summary>
        /// Narrows the pending-receipt list to the receipts whose number contains the text.
        /// </summary>
        private void txtTimKiemSoPhieu_TextChanged(object sender, EventArgs e)
        {
            string search = txtTimKiemSoPhieu.Text;
            
            IList<NhapKhoThuocEntity> listThuocChuaNhapKho = new List<NhapKhoThuocEntity>();
            // Queries the service again on every keystroke instead of filtering the rows already
            // shown. An empty search text matches every receipt, because Contains("") is true.
            foreach (NhapKhoThuocEntity phieu in BusiService().SelectAllNhapKhoThuocByTrangThai(0))
            {
                if (FunctionCommon.IntIdToString(phieu.Id).Contains(search))
                {
                    listThuocChuaNhapKho.Add(phieu);
                }
            }
            LoadPhieuChuaNhapKho(listThuocChuaNhapKho);
        }

        /// <summary>
        /// Returns the receipt stored in the selected row's Tag, or null when nothing is selected.
        /// </summary>
        private NhapKhoThuocEntity GetSelectedNhapKhoThuoc()
        {           
            if (lv_Prescription.SelectedItems.Count > 0)
            {                
                return lv_Prescription.SelectedItems[0].Tag as NhapKhoThuocEntity;
            }
            else
                return null;
        }

        /// <summary>
        /// Loads a pending receipt into the header and lines for viewing and payment entry. With no
        /// selection, temp is null and the first access throws. The empty catch then swallows that
        /// and any later lookup error, leaving the fields set up to that point.
        /// </summary>
        private void lv_Prescription_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                NhapKhoThuocEntity temp = GetSelectedNhapKhoThuoc();
                txtSoPhieu.Text =FunctionCommon.IntIdToString(temp.Id);
                txtMaNhaCungCap.Text = temp.Id.ToString();

                SupplierEntity entitySupplier = ParamService().SelectSupplierById(temp.Ma_Nha_Cung_Cap, true);
                txtTenKhachHang.Text = entitySupplier.Supplier_Name;
                txtDiaChiKH.Text = entitySupplier.Supplier_Address;
                txtMaNhaCungCap.Text = entitySupplier.Id.ToString();
                // The phone box is written only when the supplier has a phone number. Otherwise it
                // keeps whatever text the previous receipt left.
                if (entitySupplier.Supplier_Tel != null)
                {
                    txtDienThoaiKH.Text = entitySupplier.Supplier_Tel;
                }
                txtMoTaDonThuoc.Text = temp.Ghi_Chu;
                dtNgayKeDon.Value = temp.Ngay_Nhap;
                // The doctor is chosen by matching the looked-up FullName against the combo's
                // display text.
                cboBacSiKeDon.Text = BusiService().SelectEmployeeById(temp.Bac_Si_Ke_Don).FullName;
                // The service's list becomes the working set, so later grid edits and removals
                // change these loaded objects.
                listPrescription_DetailPublic = BusiService().SelectAllChiTietNhapKhoByIdNhapKho(temp.Id);
                HienThiChiTietDanhSachThuocTrongDon(listPrescription_DetailPublic);
                SummaryPayment();
                txtTienKhachNop.Enabled = true;
                txtTongMienGiam.Enabled = true;
                bntOK.Enabled = true;
                
                // Marks the form as viewing an existing receipt, so OK only resets the form
                // instead of writing a new receipt.
                isTaoMoiPhieu = false;
                
                bntNhapThuoc.Enabled = true;
            }
            catch
            {

            }    
        }

        private void bntNhapThuoc_Click(object sender, EventArgs e)
        {
            // Only clears the new-receipt flag. After this, OK closes the form without saving.
            isTaoMoiPhieu = false;
        }


        

        /// <summary>
        /// Double-clicking a receipt line removes it after confirmation, then totals again.
        /// </summary>
        private void lv_MedicineOfPrescription_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Bạn có chắc chắn muốn xóa thuốc này trong phiếu nhập không ?", "Đa khoa số", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                HuyThuocTrongDon();
                SummaryPayment();
            }
        }

        /// <summary>
        /// Removes a line. The target object comes from the selected row, or from the first row
        /// when nothing is selected. The selected grid row is deleted directly, the list entry that
        /// is the same reference is removed, and the grid is rebuilt. With no selection, the first
        /// line is removed from the list and disappears on rebuild. With no rows, nothing happens.
        /// </summary>
        private void HuyThuocTrongDon()
        {
            try
            {
                ChiTietNhapKhoThuocEntity entity = new ChiTietNhapKhoThuocEntity();
                if (lv_MedicineOfPrescription.Items.Count > 0)
                {
                    if (lv_MedicineOfPrescription.SelectedItems.Count > 0)
                    {
                        try
                        {
                            entity = lv_MedicineOfPrescription.SelectedItems[0].Tag as ChiTietNhapKhoThuocEntity;
                        }
                        catch
                        { }
                    }
                    else
                    {
                        try
                        {
                            entity = lv_MedicineOfPrescription.Items[0].Tag as ChiTietNhapKhoThuocEntity;
                        }
                        catch { }
                    }
                    if (lv_MedicineOfPrescription.SelectedItems.Count > 0) lv_MedicineOfPrescription.SelectedItems[0].Remove();
                    for (int i = 0; i < listPrescription_DetailPublic.Count; i++)
                    {
                        // Matching is by reference, not by medicine Id, which works because each
                        // grid Tag is the list's own object.
                        if (entity == listPrescription_DetailPublic[i])
                        { 
                            listPrescription_DetailPublic.Remove(listPrescription_DetailPublic[i]);
                        }
                    }
                    HienThiChiTietDanhSachThuocTrongDon(listPrescription_DetailPublic);
                }
            }
            catch (CommonException ex)
            {
                ExMessageBox.Show(ExceptionTranslator.Translate(ex), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(ex), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
