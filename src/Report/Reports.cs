/*
 * Crystal Reports classes, one for each report layout. None of them adds members to ReportClass.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace StaticWeightSystem.Report
{
    public class rpt_std : ReportClass { }
    public class rpt_goods : ReportClass { }
    public class rpt_customer : ReportClass { }
    public class rpt_driver : ReportClass { }
    public class rpt_pricing : ReportClass { }
    public class rpt_group_by_goods : ReportClass { }
    public class rpt_group_by_custom : ReportClass { }
    public class rpt_group_by_truck_id : ReportClass { }
}
