using StaticWeightSystem.Class;

namespace StaticWeightSystem
{
    public partial class frmUsername : frmMaster<cLogin>
    {
        public frmUsername()
            : base("tbl_username", "userid", "กำหนดผู้ใช้งาน", "รหัสผู้ใช้", "ชื่อผู้ใช้", "รหัสผ่าน")
        {
            password = "tsp";
        }
    }
}
