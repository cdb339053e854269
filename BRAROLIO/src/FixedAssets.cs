/*
 * Declares an empty public class in the BRAROLIO namespace, with no fields, properties or methods.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Transactions;

namespace BRAROLIO
{
    public class FixedAssets
    {
    }
}
