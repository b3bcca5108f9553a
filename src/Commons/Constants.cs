/*
 * Fixed string IDs for one module and its functions, inlined into callers at compile time.
 */
namespace StockManager.Commons
{
    public class Constants
    {
        public const string MODULE_ID = "MD_09";
        /// <summary>
        /// Each function ID is the module ID plus a two-digit suffix.
        /// </summary>
        public const string MATERIAL_FUNCTION_ID = "MD_09_01";
        public const string NHAP_THUOC_ID = "MD_09_02";
        public const string XUAT_THUOC_ID = "MD_09_03";
    }
}
