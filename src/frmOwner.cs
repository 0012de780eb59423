/*
 * Opens the generic master form on tbl_owner, keyed by own_id, with one caption for each cOwner
 * column in order.
 */
using StaticWeightSystem.Class;

namespace StaticWeightSystem
{
    public partial class frmOwner : frmMaster<cOwner>
    {
        public frmOwner()
            : base("tbl_owner", "own_id", "ข้อมูลผู้ประกอบการ", "รหัสผู้ประกอบการ", "ชื่อผู้ประกอบการ", "ที่อยู่", "โทรศัพท์", "เลขประจำตัวผู้เสียภาษี")
        {
        }
    }
}
