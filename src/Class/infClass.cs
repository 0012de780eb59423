using System.Data.SqlClient;

namespace StaticWeightSystem.Class
{
    /// <summary>
    /// A table of the program: its DDL, and the commands that write one record of it.
    /// </summary>
    public interface infClass
    {
        string Create();
        string Drop();
        SqlCommand Save();
        SqlCommand Update();
        string Columns();
        string DataValues();
    }
}
