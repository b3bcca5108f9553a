/*
 * Registers the pharmaceutical stock-issue function, which reports the XUAT_THUOC_ID constant and
 * a Vietnamese name and description; its start method opens XuatThuocForm through the module.
 */
using BaseImplementModule.Commons.Functions;
using StockManager.Commons;
using StockManager.Functions.Forms;

namespace StockManager.Functions
{
    public class ManagerXuatThuoc : AbsFunction
    {
        public override string Description
        {
            get { return "Xuất kho dược phẩm"; }
        }

        public override string FunctionID
        {
            get { return Constants.XUAT_THUOC_ID; }
        }

        public override string FunctionName
        {
            get { return "Xuất kho dược phẩm"; }
        }

        public override void start()
        {
            Module.Show(typeof(XuatThuocForm));
        }
    }
}
