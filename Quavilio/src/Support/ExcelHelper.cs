/*
 * Declares a public helper class that has no members or state.
 */
using System.Data.SqlClient;
using System.Data.OleDb;


namespace Quavilio.Support
{
    public class ExcelHelper
    {
    }
}
