using BaseImplementModule.Commons.Functions;
using StockManager.Functions.Forms;

namespace StockManager.Functions
{
    /// <summary>
    /// Consumables function and module start function. The detail dialog also shares this ID.
    /// </summary>
    public class ManagerMaterial : AbsFunction
    {
        public override string Description
        {
            get { return "Quản lý vật liệu tiêu hao"; }
        }

        public override string FunctionID
        {
            get { return "MD_09_01"; }
        }

        public override string FunctionName
        {
            get { return "Quản lý vật liệu tiêu hao"; }
        }

        public override void start()
        {
            Module.Show(typeof (MaterialManagerForm));
        }
    }
}
