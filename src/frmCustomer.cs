using StaticWeightSystem.Class;

namespace StaticWeightSystem
{
    public partial class frmCustomer : frmMaster<cCustomer>
    {
        public frmCustomer()
            : base("tbl_customer", "cust_id", "ข้อมูลลูกค้า", "รหัสลูกค้า", "ชื่อลูกค้า", "ที่อยู่", "โทรศัพท์", "โทรสาร", "หมายเหตุ")
        {
        }
    }
}
