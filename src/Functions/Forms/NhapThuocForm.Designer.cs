namespace StockManager.Functions.Forms
{
    partial class NhapThuocForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.cbbUnit = new System.Windows.Forms.ComboBox();
            this.txtThanhTien = new TextBoxEditorControl.TextBoxEditor();
            this.txtDonGia = new TextBoxEditorControl.TextBoxEditor();
            this.txtSoLuong = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.txtDonVi = new System.Windows.Forms.TextBox();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lv_MedicineOfPrescription = new ListViewSorter.ListViewEx();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.label6 = new System.Windows.Forms.Label();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label3 = new System.Windows.Forms.Label();
            this.txtHangSanXuat = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMaNhaCungCap = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtHanSuDung = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.txtTenThuoc = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.lv_Prescription = new ListViewSorter.ExListViewSorter();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.txtConNo = new TextBoxEditorControl.TextBoxEditor();
            this.label14 = new System.Windows.Forms.Label();
            this.txtTienKhachNop = new TextBoxEditorControl.TextBoxEditor();
            this.txtTongTien = new TextBoxEditorControl.TextBoxEditor();
            this.txtTongMienGiam = new TextBoxEditorControl.TextBoxEditor();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lvMedicine = new ListViewSorter.ExListViewSorter();
            this.txtMaThuoc = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.linkLabelChonNhaCungCap = new System.Windows.Forms.LinkLabel();
            this.bntChonNhaCungCap = new System.Windows.Forms.Button();
            this.bntOK = new System.Windows.Forms.Button();
            this.bntNhapThuoc = new System.Windows.Forms.Button();
            this.bntHuyNhapThuoc = new System.Windows.Forms.Button();
            this.bntTaoPhieu = new System.Windows.Forms.Button();
            this.txtTimKiemSoPhieu = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtMoTaDonThuoc = new System.Windows.Forms.TextBox();
            this.txtDienThoaiKH = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cboBacSiKeDon = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtDiaChiKH = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtTenKhachHang = new System.Windows.Forms.TextBox();
            this.txtSoPhieu = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtNgayKeDon = new ExControls.ExDateTimePicker();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txtTimKiemThuoc = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoLuong)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.textBox2.Location = new System.Drawing.Point(-1, 1);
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
            // 
            // txtSoLuong
            // 
            this.txtSoLuong.Location = new System.Drawing.Point(131, 98);
            this.txtSoLuong.Name = "txtSoLuong";
            this.txtSoLuong.ReadOnly = true;
            this.txtSoLuong.Size = new System.Drawing.Size(66, 20);
            this.txtSoLuong.TabIndex = 248;
            this.txtSoLuong.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSoLuong.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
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
            // columnHeader2
            // 
            this.columnHeader2.Text = "Tên Thuốc";
            this.columnHeader2.Width = 160;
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
            this.lv_MedicineOfPrescription.Size = new System.Drawing.Size(558, 303);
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
            this.columnHeader22.Width = 120;
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "ĐVT";
            this.columnHeader23.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "Số lượng";
            this.columnHeader24.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader24.Width = 70;
            // 
            // columnHeader26
            // 
            this.columnHeader26.Text = "Đơn giá";
            this.columnHeader26.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader26.Width = 75;
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "Thành tiền";
            this.columnHeader27.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader27.Width = 75;
            // 
            // columnHeader28
            // 
            this.columnHeader28.Text = "Hướng dẫn sử dụng";
            this.columnHeader28.Width = 300;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "SL Tồn";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 85;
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
            // columnHeader1
            // 
            this.columnHeader1.Text = "Mã";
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
            // txtHangSanXuat
            // 
            this.txtHangSanXuat.Location = new System.Drawing.Point(131, 149);
            this.txtHangSanXuat.Name = "txtHangSanXuat";
            this.txtHangSanXuat.ReadOnly = true;
            this.txtHangSanXuat.Size = new System.Drawing.Size(163, 20);
            this.txtHangSanXuat.TabIndex = 193;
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
            // txtMaNhaCungCap
            // 
            this.txtMaNhaCungCap.Location = new System.Drawing.Point(596, 246);
            this.txtMaNhaCungCap.Name = "txtMaNhaCungCap";
            this.txtMaNhaCungCap.Size = new System.Drawing.Size(90, 20);
            this.txtMaNhaCungCap.TabIndex = 262;
            this.txtMaNhaCungCap.Visible = false;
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
            // textBox4
            // 
            this.textBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox4.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.textBox4.Location = new System.Drawing.Point(692, -1);
            this.textBox4.Multiline = true;
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(190, 23);
            this.textBox4.TabIndex = 261;
            this.textBox4.Text = "DANH SÁCH PHIẾU NHẬP";
            this.textBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox3
            // 
            this.textBox3.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.textBox3.Location = new System.Drawing.Point(380, -1);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(263, 23);
            this.textBox3.TabIndex = 260;
            this.textBox3.Text = "THÔNG TIN PHIẾU NHẬP";
            this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTenThuoc
            // 
            this.txtTenThuoc.Location = new System.Drawing.Point(131, 49);
            this.txtTenThuoc.Name = "txtTenThuoc";
            this.txtTenThuoc.ReadOnly = true;
            this.txtTenThuoc.Size = new System.Drawing.Size(163, 20);
            this.txtTenThuoc.TabIndex = 187;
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
            this.lv_Prescription.Location = new System.Drawing.Point(692, 28);
            this.lv_Prescription.MultiSelect = false;
            this.lv_Prescription.Name = "lv_Prescription";
            this.lv_Prescription.Size = new System.Drawing.Size(192, 178);
            this.lv_Prescription.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lv_Prescription.TabIndex = 256;
            this.lv_Prescription.UseCompatibleStateImageBehavior = false;
            this.lv_Prescription.View = System.Windows.Forms.View.Details;
            this.lv_Prescription.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lv_Prescription_MouseDoubleClick);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Số Phiếu";
            this.columnHeader4.Width = 75;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Nhà cung cấp";
            this.columnHeader5.Width = 300;
            // 
            // txtConNo
            // 
            this.txtConNo.Location = new System.Drawing.Point(617, 152);
            this.txtConNo.Name = "txtConNo";
            this.txtConNo.ReadOnly = true;
            this.txtConNo.Size = new System.Drawing.Size(69, 20);
            this.txtConNo.TabIndex = 8;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(338, 154);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 13);
            this.label14.TabIndex = 249;
            this.label14.Text = "Miễn giảm";
            // 
            // txtTienKhachNop
            // 
            this.txtTienKhachNop.Location = new System.Drawing.Point(617, 129);
            this.txtTienKhachNop.Name = "txtTienKhachNop";
            this.txtTienKhachNop.ReadOnly = false;
            this.txtTienKhachNop.Size = new System.Drawing.Size(69, 20);
            this.txtTienKhachNop.TabIndex = 7;
            // 
            // txtTongTien
            // 
            this.txtTongTien.Location = new System.Drawing.Point(397, 129);
            this.txtTongTien.Name = "txtTongTien";
            this.txtTongTien.ReadOnly = true;
            this.txtTongTien.Size = new System.Drawing.Size(77, 20);
            this.txtTongTien.TabIndex = 5;
            // 
            // txtTongMienGiam
            // 
            this.txtTongMienGiam.Location = new System.Drawing.Point(397, 152);
            this.txtTongMienGiam.Name = "txtTongMienGiam";
            this.txtTongMienGiam.ReadOnly = false;
            this.txtTongMienGiam.Size = new System.Drawing.Size(77, 20);
            this.txtTongMienGiam.TabIndex = 6;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(572, 156);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 13);
            this.label16.TabIndex = 251;
            this.label16.Text = "Còn nợ";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(532, 132);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(81, 13);
            this.label15.TabIndex = 250;
            this.label15.Text = "Trả Nhà C. Cấp";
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
            this.lvMedicine.Location = new System.Drawing.Point(1, 279);
            this.lvMedicine.MultiSelect = false;
            this.lvMedicine.Name = "lvMedicine";
            this.lvMedicine.Size = new System.Drawing.Size(315, 303);
            this.lvMedicine.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvMedicine.TabIndex = 244;
            this.lvMedicine.UseCompatibleStateImageBehavior = false;
            this.lvMedicine.View = System.Windows.Forms.View.Details;
            this.lvMedicine.SelectedIndexChanged += new System.EventHandler(this.lvMedicine_SelectedIndexChanged);
            this.lvMedicine.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvMedicine_MouseDoubleClick);
            // 
            // txtMaThuoc
            // 
            this.txtMaThuoc.Location = new System.Drawing.Point(131, 26);
            this.txtMaThuoc.Name = "txtMaThuoc";
            this.txtMaThuoc.ReadOnly = true;
            this.txtMaThuoc.Size = new System.Drawing.Size(163, 20);
            this.txtMaThuoc.TabIndex = 188;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(341, 132);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 13);
            this.label11.TabIndex = 248;
            this.label11.Text = "Tổng tiền";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox4.Controls.Add(this.linkLabelChonNhaCungCap);
            this.groupBox4.Controls.Add(this.bntChonNhaCungCap);
            this.groupBox4.Controls.Add(this.txtMaNhaCungCap);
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
            this.groupBox4.Controls.Add(this.bntNhapThuoc);
            this.groupBox4.Controls.Add(this.bntHuyNhapThuoc);
            this.groupBox4.Controls.Add(this.bntTaoPhieu);
            this.groupBox4.Controls.Add(this.txtTimKiemSoPhieu);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.txtMoTaDonThuoc);
            this.groupBox4.Controls.Add(this.txtDienThoaiKH);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.cboBacSiKeDon);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.txtDiaChiKH);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.txtTenKhachHang);
            this.groupBox4.Controls.Add(this.txtSoPhieu);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.dtNgayKeDon);
            this.groupBox4.Controls.Add(this.groupBox7);
            this.groupBox4.Controls.Add(this.txtTimKiemThuoc);
            this.groupBox4.Location = new System.Drawing.Point(5, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(887, 592);
            this.groupBox4.TabIndex = 25;
            this.groupBox4.TabStop = false;
            // 
            // linkLabelChonNhaCungCap
            // 
            this.linkLabelChonNhaCungCap.AutoSize = true;
            this.linkLabelChonNhaCungCap.Location = new System.Drawing.Point(319, 60);
            this.linkLabelChonNhaCungCap.Name = "linkLabelChonNhaCungCap";
            this.linkLabelChonNhaCungCap.Size = new System.Drawing.Size(75, 13);
            this.linkLabelChonNhaCungCap.TabIndex = 265;
            this.linkLabelChonNhaCungCap.TabStop = true;
            this.linkLabelChonNhaCungCap.Text = "Nhà cung cấp";
            this.linkLabelChonNhaCungCap.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelChonNhaCungCap_LinkClicked);
            // 
            // bntChonNhaCungCap
            // 
            this.bntChonNhaCungCap.Location = new System.Drawing.Point(539, 56);
            this.bntChonNhaCungCap.Name = "bntChonNhaCungCap";
            this.bntChonNhaCungCap.Size = new System.Drawing.Size(21, 19);
            this.bntChonNhaCungCap.TabIndex = 264;
            this.bntChonNhaCungCap.Text = "...";
            this.bntChonNhaCungCap.UseVisualStyleBackColor = true;
            this.bntChonNhaCungCap.Click += new System.EventHandler(this.bntChonNhaCungCap_Click);
            // 
            // bntOK
            // 
            this.bntOK.Image = global::StockManager.Properties.Resources._3floppy_unmount_16x16;
            this.bntOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bntOK.Location = new System.Drawing.Point(443, 238);
            this.bntOK.Name = "bntOK";
            this.bntOK.Size = new System.Drawing.Size(111, 35);
            this.bntOK.TabIndex = 202;
            this.bntOK.Text = "&Lưu lại";
            this.bntOK.UseVisualStyleBackColor = true;
            this.bntOK.Visible = false;
            this.bntOK.Click += new System.EventHandler(this.bntOK_Click);
            // 
            // bntNhapThuoc
            // 
            this.bntNhapThuoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bntNhapThuoc.Image = global::StockManager.Properties.Resources.nbPrint;
            this.bntNhapThuoc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bntNhapThuoc.Location = new System.Drawing.Point(773, 238);
            this.bntNhapThuoc.Name = "bntNhapThuoc";
            this.bntNhapThuoc.Size = new System.Drawing.Size(111, 35);
            this.bntNhapThuoc.TabIndex = 242;
            this.bntNhapThuoc.Text = "Nhập Thuốc";
            this.bntNhapThuoc.UseVisualStyleBackColor = true;
            this.bntNhapThuoc.Click += new System.EventHandler(this.bntNhapThuoc_Click);
            // 
            // bntHuyNhapThuoc
            // 
            this.bntHuyNhapThuoc.Image = global::StockManager.Properties.Resources.Close_16x16;
            this.bntHuyNhapThuoc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bntHuyNhapThuoc.Location = new System.Drawing.Point(326, 238);
            this.bntHuyNhapThuoc.Name = "bntHuyNhapThuoc";
            this.bntHuyNhapThuoc.Size = new System.Drawing.Size(111, 35);
            this.bntHuyNhapThuoc.TabIndex = 241;
            this.bntHuyNhapThuoc.Text = "&Hủy bỏ";
            this.bntHuyNhapThuoc.UseVisualStyleBackColor = true;
            this.bntHuyNhapThuoc.Click += new System.EventHandler(this.bntHuyNhapThuoc_Click);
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
            this.txtTimKiemSoPhieu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTimKiemSoPhieu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTimKiemSoPhieu.Location = new System.Drawing.Point(692, 211);
            this.txtTimKiemSoPhieu.Name = "txtTimKiemSoPhieu";
            this.txtTimKiemSoPhieu.Size = new System.Drawing.Size(192, 21);
            this.txtTimKiemSoPhieu.TabIndex = 239;
            this.txtTimKiemSoPhieu.Tag = "";
            this.txtTimKiemSoPhieu.WordWrap = false;
            this.txtTimKiemSoPhieu.TextChanged += new System.EventHandler(this.txtTimKiemSoPhieu_TextChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(347, 175);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(44, 13);
            this.label21.TabIndex = 236;
            this.label21.Text = "Ghi chú";
            // 
            // txtMoTaDonThuoc
            // 
            this.txtMoTaDonThuoc.Location = new System.Drawing.Point(397, 177);
            this.txtMoTaDonThuoc.Multiline = true;
            this.txtMoTaDonThuoc.Name = "txtMoTaDonThuoc";
            this.txtMoTaDonThuoc.Size = new System.Drawing.Size(289, 56);
            this.txtMoTaDonThuoc.TabIndex = 9;
            // 
            // txtDienThoaiKH
            // 
            this.txtDienThoaiKH.Location = new System.Drawing.Point(397, 106);
            this.txtDienThoaiKH.Name = "txtDienThoaiKH";
            this.txtDienThoaiKH.Size = new System.Drawing.Size(136, 20);
            this.txtDienThoaiKH.TabIndex = 3;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(340, 108);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(55, 13);
            this.label19.TabIndex = 229;
            this.label19.Text = "Điện thoại";
            // 
            // cboBacSiKeDon
            // 
            this.cboBacSiKeDon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBacSiKeDon.FormattingEnabled = true;
            this.cboBacSiKeDon.Location = new System.Drawing.Point(566, 55);
            this.cboBacSiKeDon.Name = "cboBacSiKeDon";
            this.cboBacSiKeDon.Size = new System.Drawing.Size(120, 21);
            this.cboBacSiKeDon.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(451, 34);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(32, 13);
            this.label18.TabIndex = 226;
            this.label18.Text = "Ngày";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Image = global::StockManager.Properties.Resources.down_16x16;
            this.label17.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label17.Location = new System.Drawing.Point(567, 35);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(76, 13);
            this.label17.TabIndex = 225;
            this.label17.Text = "BS kê đơn      ";
            // 
            // txtDiaChiKH
            // 
            this.txtDiaChiKH.Location = new System.Drawing.Point(397, 81);
            this.txtDiaChiKH.Name = "txtDiaChiKH";
            this.txtDiaChiKH.Size = new System.Drawing.Size(289, 20);
            this.txtDiaChiKH.TabIndex = 4;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(351, 83);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(40, 13);
            this.label13.TabIndex = 213;
            this.label13.Text = "Địa chỉ";
            // 
            // txtTenKhachHang
            // 
            this.txtTenKhachHang.Location = new System.Drawing.Point(397, 56);
            this.txtTenKhachHang.Name = "txtTenKhachHang";
            this.txtTenKhachHang.Size = new System.Drawing.Size(136, 20);
            this.txtTenKhachHang.TabIndex = 2;
            // 
            // txtSoPhieu
            // 
            this.txtSoPhieu.Font = new System.Drawing.Font("Modern No. 20", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoPhieu.Location = new System.Drawing.Point(397, 32);
            this.txtSoPhieu.Name = "txtSoPhieu";
            this.txtSoPhieu.ReadOnly = true;
            this.txtSoPhieu.Size = new System.Drawing.Size(47, 19);
            this.txtSoPhieu.TabIndex = 203;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(344, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 188;
            this.label1.Text = "Số phiếu";
            // 
            // dtNgayKeDon
            // 
            this.dtNgayKeDon.Location = new System.Drawing.Point(481, 30);
            this.dtNgayKeDon.Name = "dtNgayKeDon";
            this.dtNgayKeDon.Size = new System.Drawing.Size(79, 20);
            this.dtNgayKeDon.TabIndex = 0;
            this.dtNgayKeDon.Value = null;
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
            // txtTimKiemThuoc
            // 
            this.txtTimKiemThuoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTimKiemThuoc.Location = new System.Drawing.Point(1, 253);
            this.txtTimKiemThuoc.Name = "txtTimKiemThuoc";
            this.txtTimKiemThuoc.Size = new System.Drawing.Size(316, 21);
            this.txtTimKiemThuoc.TabIndex = 4;
            this.txtTimKiemThuoc.Tag = "";
            // 
            // NhapThuocForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox4);
            this.Name = "NhapThuocForm";
            this.Size = new System.Drawing.Size(892, 588);
            ((System.ComponentModel.ISupportInitialize)(this.txtSoLuong)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.ComboBox cbbUnit;
        private TextBoxEditorControl.TextBoxEditor txtThanhTien;
        private TextBoxEditorControl.TextBoxEditor txtDonGia;
        private System.Windows.Forms.NumericUpDown txtSoLuong;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtDonVi;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private ListViewSorter.ListViewEx lv_MedicineOfPrescription;
        private System.Windows.Forms.ColumnHeader columnHeader22;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private System.Windows.Forms.ColumnHeader columnHeader26;
        private System.Windows.Forms.ColumnHeader columnHeader27;
        private System.Windows.Forms.ColumnHeader columnHeader28;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtHangSanXuat;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtMaNhaCungCap;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtHanSuDung;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox txtTenThuoc;
        private System.Windows.Forms.TextBox textBox1;
        private ListViewSorter.ExListViewSorter lv_Prescription;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private TextBoxEditorControl.TextBoxEditor txtConNo;
        private System.Windows.Forms.Button bntOK;
        private System.Windows.Forms.Label label14;
        private TextBoxEditorControl.TextBoxEditor txtTienKhachNop;
        private TextBoxEditorControl.TextBoxEditor txtTongTien;
        private TextBoxEditorControl.TextBoxEditor txtTongMienGiam;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private ListViewSorter.ExListViewSorter lvMedicine;
        private System.Windows.Forms.TextBox txtMaThuoc;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button bntNhapThuoc;
        private System.Windows.Forms.Button bntHuyNhapThuoc;
        private System.Windows.Forms.Button bntTaoPhieu;
        private System.Windows.Forms.TextBox txtTimKiemSoPhieu;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtMoTaDonThuoc;
        private System.Windows.Forms.TextBox txtDienThoaiKH;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cboBacSiKeDon;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtDiaChiKH;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtTenKhachHang;
        private System.Windows.Forms.TextBox txtSoPhieu;
        private System.Windows.Forms.Label label1;
        private ExControls.ExDateTimePicker dtNgayKeDon;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox txtTimKiemThuoc;
        private System.Windows.Forms.LinkLabel linkLabelChonNhaCungCap;
        private System.Windows.Forms.Button bntChonNhaCungCap;
    }
}
