using StaticWeightSystem.Class;

namespace StaticWeightSystem
{
    public partial class frmDriver : frmMaster<cDriver>
    {
        /// <summary>
        /// The table name and key column come first, then this form's Thai captions.
        /// </summary>
        public frmDriver()
            : base("tbl_driver", "driver_id", "พนักงานขับรถ", "รหัสพนักงานขับรถ", "ชื่อพนักงานขับรถ", "ที่อยู่", "โทรศัพท์", "โทรสาร", "หมายเหตุ")
        {
        }
    }
}
