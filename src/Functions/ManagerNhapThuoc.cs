/*
 * Registers the pharmaceutical stock-intake function, which reports the NHAP_THUOC_ID constant and
 * a Vietnamese name and description; its start method opens NhapThuocForm through the module.
 */
using BaseImplementModule.Commons.Functions;
using StockManager.Commons;
using StockManager.Functions.Forms;

namespace StockManager.Functions
{
    public class ManagerNhapThuoc : AbsFunction
    {
        public override string Description
        {
            get { return "Nhập kho dược phẩm"; }
        }

        public override string FunctionID
        {
            get { return Constants.NHAP_THUOC_ID; }
        }

        public override string FunctionName
        {
            get { return "Nhập kho dược phẩm"; }
        }

        public override void start()
        {
            Module.Show(typeof(NhapThuocForm));
        }
    }
}
