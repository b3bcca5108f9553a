/*
 * Shows a read-only dialog that lists material usage records with a nonzero quantity, each with a
 * row number, material name, quantity and the start time of its examination. LoadData fills the
 * list from the business service and then re-sorts it. connectHandler first sets per-column sort
 * styles, so the numeric and date columns sort by value. Closing the dialog returns to
 * MaterialManagerForm.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BaseImplementModule.Commons.Forms;
using CommonVariables;
using Entities;
using ListViewSorter;
using StockManager.Commons;

namespace StockManager.Functions.Forms
{
    public class DetailUserMaterialInExaminationForm : BaseDialog
    {
        private Button bt_Close;
        private Button bt_modify;
        private ListViewEx lv_Material;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private Label label1;
        private Label label2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Ties the dialog to the material function ID, the same ID that ManagerMaterial reports.
        /// </summary>
        public DetailUserMaterialInExaminationForm()
        {
            InitializeComponent();
            FunctionID = Constants.MATERIAL_FUNCTION_ID;
        }

        #region implement
        public override void connectHandler()
        {
            Setting();
            base.connectHandler();
        }

        /// <summary>
        /// Column 0 (row number) and column 2 (quantity) sort as numbers, and column 3 sorts as
        /// dates in the app's culture; column 1 keeps the default text sort.
        /// </summary>
        private void Setting()
        {
            //setup listview use materialItem
            lv_Material.setColumnStyle(0, HeaderStyles.Number);
            lv_Material.setColumnStyle(2, HeaderStyles.Number);
            lv_Material.setDateColumnStyle(3, EnvironmentVars.getCultureInfo());
        }
        #endregion

        public override void LoadData()
        {
            LoadUserMaterialInExamination();
            // Reapplies the list's ascending sort to the new rows, using the column styles set in
            // Setting.
            lv_Material.ReSort();
        }

        //buttons click
        private void bt_Close_Click(object sender, EventArgs e)
        {
            Close();
            // Hands control back to the material manager form once this dialog is closed.
            Module.Show(typeof(MaterialManagerForm));
        }

        public void LoadUserMaterialInExamination()
        {
            try
            {
                lv_Material.Items.Clear();
                ISevicesLib.Factories.AbstractServiceFactory serviceFactory =
                    ISevicesLib.Factories.AbstractServiceFactory.getServiceFactory();
                ISevicesLib.IBusinessServices BusinessServices = serviceFactory.CreateBusinessServices();
                ISevicesLib.IPermissionServices PermissionServices = serviceFactory.CreatePermissionServices();


                IList<Act_MaterialsEntity> materialList = BusinessServices.SelectAllAct_Materials(true);

                if (materialList != null)
                {
                    Act_MaterialsEntity userItems = null;
                    ListViewItem item = null;
                    // Row numbers come from the index in the full result, not from the count of
                    // rows shown, so skipped zero-quantity records leave gaps: if the second
                    // record has quantity 0, the rows read 1 and 3.
                    for (int i = 0; i < materialList.Count; i++)
                    {
                        userItems = materialList[i];
                        if (userItems.Quantity != 0)
                        {
                            var time = Communication.Commons.Defines.FunctionCommon.DateTimeToString(userItems.Examination_Act.StartTime);
                            // A start time that formats to "01-01-0001" is shown as "--- ---", the
                            // marker that label1 and label2 explain below the list.
                            if (time.Equals("01-01-0001"))
                            {
                                time = "--- ---";
                            }
                            item =
                                new ListViewItem(new[] { (i + 1).ToString(), userItems.Material.MaterialsName, userItems.Quantity.ToString(), time });
                            item.Tag = userItems;
                            lv_Material.Items.Add(item);
                        }
                    }
                }

                // Selects the first row; if no row was added or the service call failed, the
                // exception lands in the empty catch and the list keeps whatever was filled so
                // far.
                lv_Material.Items[0].Selected = true;
            }
            catch
            {
            }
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

        /// <summary>
        /// Designer-built layout: the update button is created disabled and hidden, so Close is the
        /// only button the user can press.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            bt_Close = new Button();
            bt_modify = new Button();
            lv_Material = new ListViewEx();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            columnHeader4 = new ColumnHeader();
            label1 = new Label();
            label2 = new Label();
            SuspendLayout();
            // 
            // bt_Close
            // 
            bt_Close.Image = Properties.Resources.Close_16x16;
            bt_Close.ImageAlign = ContentAlignment.MiddleLeft;
            bt_Close.Location = new Point(505, 392);
            bt_Close.Name = "bt_Close";
            bt_Close.Size = new Size(75, 23);
            bt_Close.TabIndex = 4;
            bt_Close.Text = "&Đóng";
            bt_Close.UseVisualStyleBackColor = true;
            bt_Close.Click += new EventHandler(bt_Close_Click);
            // 
            // bt_modify
            // 
            bt_modify.Enabled = false;
            bt_modify.Image = Properties.Resources._3floppy_unmount_16x16;
            bt_modify.ImageAlign = ContentAlignment.MiddleLeft;
            bt_modify.Location = new Point(416, 393);
            bt_modify.Name = "bt_modify";
            bt_modify.Size = new Size(83, 23);
            bt_modify.TabIndex = 3;
            bt_modify.Text = "&Cập nhật";
            bt_modify.UseVisualStyleBackColor = true;
            bt_modify.Visible = false;
            // 
            // lv_Material
            // 
            lv_Material.AllowColumnReorder = true;
            lv_Material.Columns.AddRange(new ColumnHeader[] {
            columnHeader1,
            columnHeader2,
            columnHeader3,
            columnHeader4});
            lv_Material.DoubleClickActivation = false;
            lv_Material.FullRowSelect = true;
            lv_Material.GridLines = true;
            lv_Material.Location = new Point(13, 3);
            lv_Material.MultiSelect = false;
            lv_Material.Name = "lv_Material";
            lv_Material.Size = new Size(567, 380);
            lv_Material.Sorting = SortOrder.Ascending;
            lv_Material.TabIndex = 5;
            lv_Material.UseCompatibleStateImageBehavior = false;
            lv_Material.View = View.Details;
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "STT";
            columnHeader1.Width = 97;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Tên vật liệu";
            columnHeader2.Width = 240;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "Số lượng";
            columnHeader3.Width = 108;
            // 
            // columnHeader4
            // 
            columnHeader4.Text = "Ngày sử dụng";
            columnHeader4.Width = 112;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 397);
            label1.Name = "label1";
            label1.Size = new Size(112, 13);
            label1.TabIndex = 6;
            label1.Text = "Ngày sử dụng = --- --- :";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(115, 397);
            label2.Name = "label2";
            label2.Size = new Size(236, 13);
            label2.TabIndex = 7;
            label2.Text = "Thủ thuật sử dụng vật liệu chưa được thực hiện.";
            // 
            // DetailUserMaterialInExaminationForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(592, 423);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(lv_Material);
            Controls.Add(bt_Close);
            Controls.Add(bt_modify);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "DetailUserMaterialInExaminationForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Xem chi tiết các lần sử dụng";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
