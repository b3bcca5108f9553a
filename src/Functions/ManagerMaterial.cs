/*
 * Registers the consumable-materials function, which reports the material function ID and a
 * Vietnamese name and description; its start method opens MaterialManagerForm through the module.
 */
using BaseImplementModule.Commons.Functions;
using StockManager.Commons;
using StockManager.Functions.Forms;

namespace StockManager.Functions
{
    public class ManagerMaterial : AbsFunction
    {
        public override string Description
        {
            get { return "Quản lý vật liệu tiêu hao"; }
        }

        public override string FunctionID
        {
            get { return Constants.MATERIAL_FUNCTION_ID; }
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
