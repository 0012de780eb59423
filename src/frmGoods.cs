using StaticWeightSystem.Class;

namespace StaticWeightSystem
{
    public partial class frmGoods : frmMaster<cGoods>
    {
        /// <summary>
        /// The table name and key column come first, then this form's Thai captions.
        /// </summary>
        public frmGoods()
            : base("tbl_goods", "goods_id", "ข้อมูลสินค้า", "รหัสสินค้า", "ชื่อสินค้า", "ราคา/หน่วย", "นน/หน่วย", "หน่วยนับ", "หมายเหตุ 1", "หมายเหตุ 2")
        {
        }
    }
}
