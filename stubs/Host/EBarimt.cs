// Stand-in for the host program's EBarimt_Staffs library (requests e-receipts, "e-barimt", from the
// tax authority's PosAPI service), written for this project from the plug-in's calls. The service
// cannot be reached from here: every request answers that it is not reachable and leaves no result.
using System.Data.SqlClient;

namespace EBarimt_Staffs
{
    public class VAT_Common_Output
    {
        public string msg = string.Empty;
    }

    public class VatDataResult
    {
        public bool success;
        public string billId = string.Empty;
        public string lottery = string.Empty;
        public string qrData = string.Empty;
    }

    public static class Actions
    {
        // The last request's result; null when none arrived.
        public static VatDataResult vatDataResult;

        public static VAT_Common_Output PUT_VAT(string trUuid, SqlConnection conn, object x, string s, bool b)
        {
            vatDataResult = null;
            return new VAT_Common_Output { msg = "E-barimt: the tax authority's PosAPI service is not reachable; no receipt was issued for " + trUuid + "." };
        }
    }
}
