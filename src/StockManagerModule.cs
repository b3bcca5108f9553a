/*
 * Defines the pharmacy stock module and its header panel. StockManagerModule names the module,
 * makes the material function its start function and, after base initialization, creates a
 * FormSpaceHolder. FormSpaceHolder shows three command links. Its Init tags each registered
 * function with its link and subscribes to the module's activate and deactivate events, so the
 * matching link is highlighted or cleared. Clicking a link asks the module to activate that
 * function by ID, and forms the module shows are placed in panel_FormHolder through FormContainer.
 */
using System.Windows.Forms;
using BaseImplementModule.Commons.Forms;
using BaseImplementModule.Commons.Module;
using GenericCommandLink;
using StockManager.Commons;
using StockManager.Functions.Forms;
using StockManager.Properties;

namespace StockManager
{
    public class StockManagerModule : AbstractModule
    {
        public override string StartFunctionID
        {
            get { return Constants.MATERIAL_FUNCTION_ID; }
        }

        /// <summary>
        /// Base initialization runs first, and then the holder is assigned, giving the module its
        /// header and form area.
        /// </summary>
        protected override void InitModule()
        {
            base.InitModule();
            FormSpaceHolder = new FormSpaceHolder();
        }

        public override string ModuleID
        {
            get { return Constants.MODULE_ID; }
        }

        public override System.Drawing.Image getModuleIcon()
        {
            return Resources.md_login_logo_on;
        }

        public override string ModuleName
        {
            get { return "Dược phẩm"; }
        }

        public override string Description
        {
            get { return "Quản lý dược phẩm"; }
        }

        public override string FileHelp
        {
            get { return "hepl.html"; }
        }

        public override Shortcut ShortCutKey
        {
            get { return Shortcut.CtrlE; }
        }
    }

    public class FormSpaceHolder : BaseFormSpaceHolder
    {
        private CommandLink fVatLieuTieuHao;
        private Panel panel_forms;
        private Panel panel_FormHolder;
        private CommandLink cmdXuatThuoc;
        private CommandLink cmdNhapThuoc;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            fVatLieuTieuHao = new CommandLink();
            panel_forms = new Panel();
            panel_FormHolder = new Panel();
            cmdNhapThuoc = new CommandLink();
            cmdXuatThuoc = new CommandLink();
            headerPanel_FunctionButton.SuspendLayout();
            SuspendLayout();
            // 
            // headerPanel_FunctionButton
            // 
            headerPanel_FunctionButton.Controls.Add(cmdXuatThuoc);
            headerPanel_FunctionButton.Controls.Add(cmdNhapThuoc);
            headerPanel_FunctionButton.Controls.Add(fVatLieuTieuHao);
            headerPanel_FunctionButton.Size = new System.Drawing.Size(749, 42);
            // 
            // fVatLieuTieuHao
            // 
            fVatLieuTieuHao.BackColor = System.Drawing.Color.Transparent;
            fVatLieuTieuHao.DescriptionText = "";
            fVatLieuTieuHao.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            fVatLieuTieuHao.HeaderText = "Vật liệu tiêu hao";
            fVatLieuTieuHao.Image = Resources.md_login_logo_on;
            fVatLieuTieuHao.ImageVerticalAlign = CommandLink.VerticalAlign.Middle;
            fVatLieuTieuHao.Location = new System.Drawing.Point(17, 5);
            fVatLieuTieuHao.Name = "fVatLieuTieuHao";
            fVatLieuTieuHao.Size = new System.Drawing.Size(146, 30);
            fVatLieuTieuHao.TabIndex = 9;
            fVatLieuTieuHao.Click += new System.EventHandler(fVatLieuTieuHao_Click);
            // 
            // panel_forms
            // 
            panel_forms.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right));
            panel_forms.BackColor = System.Drawing.SystemColors.ActiveCaption;
            panel_forms.Location = new System.Drawing.Point(0, 73);
            panel_forms.Name = "panel_forms";
            panel_forms.Size = new System.Drawing.Size(858, 416);
            panel_forms.TabIndex = 6;
            // 
            // panel_FormHolder
            // 
            panel_FormHolder.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right));
            panel_FormHolder.BackColor = System.Drawing.Color.WhiteSmoke;
            panel_FormHolder.Location = new System.Drawing.Point(0, 73);
            panel_FormHolder.Name = "panel_FormHolder";
            panel_FormHolder.Size = new System.Drawing.Size(749, 382);
            panel_FormHolder.TabIndex = 6;
            // 
            // cmdNhapThuoc
            // 
            cmdNhapThuoc.BackColor = System.Drawing.Color.Transparent;
            cmdNhapThuoc.DescriptionText = "";
            cmdNhapThuoc.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cmdNhapThuoc.HeaderText = "Nhập dược phẩm";
            cmdNhapThuoc.Image = Resources.md_06_07_logo_on;
            cmdNhapThuoc.ImageVerticalAlign = CommandLink.VerticalAlign.Middle;
            cmdNhapThuoc.Location = new System.Drawing.Point(172, 5);
            cmdNhapThuoc.Name = "cmdNhapThuoc";
            cmdNhapThuoc.Size = new System.Drawing.Size(146, 30);
            cmdNhapThuoc.TabIndex = 10;
            cmdNhapThuoc.Click += new System.EventHandler(cmdNhapThuoc_Click);
            // 
            // cmdXuatThuoc
            // 
            cmdXuatThuoc.BackColor = System.Drawing.Color.Transparent;
            cmdXuatThuoc.DescriptionText = "";
            cmdXuatThuoc.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cmdXuatThuoc.HeaderText = "Xuất dược phẩm";
            cmdXuatThuoc.Image = Resources.md_06_03_logo_on;
            cmdXuatThuoc.ImageVerticalAlign = CommandLink.VerticalAlign.Middle;
            cmdXuatThuoc.Location = new System.Drawing.Point(327, 5);
            cmdXuatThuoc.Name = "cmdXuatThuoc";
            cmdXuatThuoc.Size = new System.Drawing.Size(146, 30);
            cmdXuatThuoc.TabIndex = 11;
            cmdXuatThuoc.Click += new System.EventHandler(cmdXuatThuoc_Click);
            // 
            // FormSpaceHolder
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(panel_FormHolder);
            Name = "FormSpaceHolder";
            Size = new System.Drawing.Size(749, 455);
            Controls.SetChildIndex(headerPanel_FunctionButton, 0);
            Controls.SetChildIndex(panel_FormHolder, 0);
            headerPanel_FunctionButton.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        public FormSpaceHolder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tag links each function to its command link, and the event handlers below read it back;
        /// functions with these three IDs are expected to be registered already when Init runs.
        /// </summary>
        public override void Init()
        {
            Module.getFunctionWithId(Constants.MATERIAL_FUNCTION_ID).Tag = fVatLieuTieuHao;
            Module.getFunctionWithId(Constants.NHAP_THUOC_ID).Tag = cmdNhapThuoc;
            Module.getFunctionWithId(Constants.XUAT_THUOC_ID).Tag = cmdXuatThuoc;

            Module.OnActiveFunction += Module_OnActiveFunction;
            Module.OnUnActiveFunction += Module_OnUnActiveFunction;
        }

        /// <summary>
        /// Forms hosted by the module are added to this panel's controls; the panel sits below the
        /// header and stretches with the holder.
        /// </summary>
        public override Control.ControlCollection FormContainer
        {
            get { return panel_FormHolder.Controls; }
        }

        /// <summary>
        /// Ignores senders that are not functions or whose Tag holds no CommandLink, so functions
        /// without a header link are skipped without error.
        /// </summary>
        private void Module_OnActiveFunction(object sender, System.EventArgs e)
        {
            var func = sender as BaseImplementModule.Commons.Functions.AbsFunction;
            if (func == null) return;

            var cmd = func.Tag as CommandLink;
            if (cmd == null) return;
            cmd.setActive(true);
        }

        /// <summary>
        /// Works like the handler above, but clears the highlight on the deactivated function's
        /// link.
        /// </summary>
        private void Module_OnUnActiveFunction(object sender, System.EventArgs e)
        {
            var func = sender as BaseImplementModule.Commons.Functions.AbsFunction;
            if (func == null) return;

            var cmd = func.Tag as CommandLink;
            if (cmd == null) return;
            cmd.setActive(false);
        }

        private void FormSpaceHolder_Load(object sender, System.EventArgs e)
        {
            Module.OnActiveFunction += Module_OnActiveFunction;
        }

        private void fVatLieuTieuHao_Click(object sender, System.EventArgs e)
        {
            // Each link click only passes a function ID; the module carries out the activation.
            Module.activeWithFunction(Constants.MATERIAL_FUNCTION_ID);
        }

        private void cmdNhapThuoc_Click(object sender, System.EventArgs e)
        {
            Module.activeWithFunction(Constants.NHAP_THUOC_ID);
        }

        private void cmdXuatThuoc_Click(object sender, System.EventArgs e)
        {
            Module.activeWithFunction(Constants.XUAT_THUOC_ID);
        }
    }
}
