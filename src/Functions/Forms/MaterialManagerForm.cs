/*
 * Start screen of the consumables function: a bold heading and one button that asks the module to
 * show DetailUserMaterialInExaminationForm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BaseImplementModule.Commons.Forms;
using StockManager.Commons;

namespace StockManager.Functions.Forms
{
    /// <summary>
    /// Consumables screen, the module's start screen. It opens the dialog that lists each use of a
    /// consumable in examinations.
    /// </summary>
    public class MaterialManagerForm : BaseForm
    {
        private Label label1;
        private Button bt_ViewDetail;
        private System.ComponentModel.IContainer components = null;

        public MaterialManagerForm()
        {
            InitializeComponent();
            // FunctionID is set after InitializeComponent and ties this screen to the consumables
            // function ID in Constants.
            FunctionID = Constants.MATERIAL_FUNCTION_ID;
        }

        private void bt_ViewDetail_Click(object sender, EventArgs e)
        {
            // Only the type is passed, so Module decides how the detail form is created and
            // displayed.
            Module.Show(typeof(DetailUserMaterialInExaminationForm));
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
            label1 = new Label();
            bt_ViewDetail = new Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(13, 13);
            label1.Name = "label1";
            label1.TabIndex = 0;
            label1.Text = "QUẢN LÝ VẬT LIỆU TIÊU HAO";
            // 
            // bt_ViewDetail
            // 
            bt_ViewDetail.Location = new Point(16, 45);
            bt_ViewDetail.Name = "bt_ViewDetail";
            bt_ViewDetail.Size = new Size(200, 30);
            bt_ViewDetail.TabIndex = 1;
            bt_ViewDetail.Text = "&Xem chi tiết các lần sử dụng";
            bt_ViewDetail.UseVisualStyleBackColor = true;
            bt_ViewDetail.Click += new EventHandler(bt_ViewDetail_Click);
            // 
            // MaterialManagerForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(bt_ViewDetail);
            Controls.Add(label1);
            Name = "MaterialManagerForm";
            Size = new Size(749, 382);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
