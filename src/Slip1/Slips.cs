/*
 * Crystal Reports classes for the weighing slips, with no added members.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace StaticWeightSystem.Slip1
{
    public class slip : ReportClass { }
    public class slip1 : ReportClass { }
    public class slip2 : ReportClass { }
}
