/*
 * Lists every supplier from the parameter services in a three-column list and lets the user pick
 * one. On load the list is refilled from SelectAllSupplier, and each row keeps its SupplierEntity
 * in Tag. A double-click on the list, the Chọn button or the Enter key (Chọn is the AcceptButton)
 * runs ChonNhaCungCap, which stores the tagged entity in SupplierSelected and closes. Đóng and
 * Escape close without setting a choice.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Entities;
using ISevicesLib.Factories;

namespace StockManager.Functions.Forms
{
    /// <summary>
    /// Supplier picker. SupplierSelected is the supplier chosen by double-click or Chọn, and stays
    /// null when the dialog is closed without a choice.
    /// </summary>
    public class DanhSachNhaCungCapForm : Form
    {
        /// <summary>
        /// MultiSelect is off, so at most one row is ever selected.
        /// </summary>
        private ListView lv_Supplier;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private Button bt_Select;
        private Button bt_Close;
        private System.ComponentModel.IContainer components = null;

        public DanhSachNhaCungCapForm()
        {
            InitializeComponent();
        }

        public SupplierEntity SupplierSelected { get; private set; }

        private void DanhSachNhaCungCapForm_Load(object sender, EventArgs e)
        {
            // An empty result leaves the list without rows, so Chọn and Enter do nothing until the
            // dialog is closed.
            IList<SupplierEntity> listSupplier = AbstractServiceFactory.getServiceFactory().CreateParamServices().SelectAllSupplier();
            lv_Supplier.Items.Clear();
            for (int i = 0; i < listSupplier.Count; i++)
            {
                ListViewItem item = new ListViewItem(new[] { listSupplier[i].Supplier_Name, listSupplier[i].Supplier_Address, listSupplier[i].Supplier_Tel });
                item.Tag = listSupplier[i];
                // Preselecting row 0 lets Enter take the first supplier at once. HideSelection is
                // off, so that highlight shows even before the list has focus.
                if (i == 0) item.Selected = true;
                lv_Supplier.Items.Add(item);
            }
        }

        private void ChonNhaCungCap(object sender, EventArgs e)
        {
            // With no row selected the dialog stays open and SupplierSelected keeps its previous
            // value.
            if (lv_Supplier.SelectedItems.Count == 0) return;
            // Every row added in the load handler carries a SupplierEntity in Tag, so this cast
            // finds one for each of them.
            SupplierSelected = lv_Supplier.SelectedItems[0].Tag as SupplierEntity;
            Close();
        }

        private void bt_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            lv_Supplier = new ListView();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            bt_Select = new Button();
            bt_Close = new Button();
            SuspendLayout();
            // 
            // lv_Supplier
            // 
            lv_Supplier.Columns.AddRange(new ColumnHeader[] {
            columnHeader1,
            columnHeader2,
            columnHeader3});
            lv_Supplier.FullRowSelect = true;
            lv_Supplier.GridLines = true;
            lv_Supplier.HideSelection = false;
            lv_Supplier.Location = new Point(12, 12);
            lv_Supplier.MultiSelect = false;
            lv_Supplier.Name = "lv_Supplier";
            lv_Supplier.Size = new Size(560, 280);
            lv_Supplier.TabIndex = 0;
            lv_Supplier.UseCompatibleStateImageBehavior = false;
            lv_Supplier.View = View.Details;
            lv_Supplier.MouseDoubleClick += new MouseEventHandler(ChonNhaCungCap);
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "Tên nhà cung cấp";
            columnHeader1.Width = 200;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Địa chỉ";
            columnHeader2.Width = 230;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "Điện thoại";
            columnHeader3.Width = 110;
            // 
            // bt_Select
            // 
            bt_Select.Image = Properties.Resources.Ok_16x16;
            bt_Select.ImageAlign = ContentAlignment.MiddleLeft;
            bt_Select.Location = new Point(416, 300);
            bt_Select.Name = "bt_Select";
            bt_Select.Size = new Size(75, 23);
            bt_Select.TabIndex = 1;
            bt_Select.Text = "&Chọn";
            bt_Select.UseVisualStyleBackColor = true;
            bt_Select.Click += new EventHandler(ChonNhaCungCap);
            // 
            // bt_Close
            // 
            bt_Close.Image = Properties.Resources.Close_16x16;
            bt_Close.ImageAlign = ContentAlignment.MiddleLeft;
            bt_Close.Location = new Point(497, 300);
            bt_Close.Name = "bt_Close";
            bt_Close.Size = new Size(75, 23);
            bt_Close.TabIndex = 2;
            bt_Close.Text = "&Đóng";
            bt_Close.UseVisualStyleBackColor = true;
            bt_Close.Click += new EventHandler(bt_Close_Click);
            // 
            // DanhSachNhaCungCapForm
            // 
            AcceptButton = bt_Select;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = bt_Close;
            ClientSize = new Size(584, 331);
            Controls.Add(bt_Close);
            Controls.Add(bt_Select);
            Controls.Add(lv_Supplier);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "DanhSachNhaCungCapForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Danh sách nhà cung cấp";
            Load += new EventHandler(DanhSachNhaCungCapForm_Load);
            ResumeLayout(false);
        }

        #endregion
    }
}
