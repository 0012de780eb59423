/*
 * Holds default date and time format strings as shared, writable static fields.
 */
namespace StaticWeightSystem
{
    internal static class Variable
    {
        public static string FMT_DATE = "dd/MM/yy";
        public static string FMT_TIME = "HH:mm";
    }    
}
