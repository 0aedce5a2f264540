using System;
using System.Data;

namespace Sto_Move_Torberel
{
    /// <summary>
    /// The typed data set that repBarimtTorberel fills: the document's receipt headers (zarlaga)
    /// and their lines (zarlaga_lines), with the columns its queries return, the receipt fields
    /// that its e-receipt step writes and the columns its bands bind.
    /// </summary>
    public class DataSet1 : DataSet
    {
        public TypedTable zarlaga { get; } = new TypedTable("zarlaga",
            "id:int", "as_code", "gareg_no", "createdDate:date", "status", "total_price:dec", "total_vat:dec",
            "total_citytax:dec", "org_bill_id", "org_code_date", "row_no", "ref_no", "su", "su_name",
            "is_hybrid:bool", "bill_no", "tr_uuid", "lottery", "qr_data");

        public TypedTable zarlaga_lines { get; } = new TypedTable("zarlaga_lines",
            "id:int", "print_flag", "ftr06code_id", "invoiceNo", "customerName", "customerTin", "hybridLotteryNo",
            "status", "amount:dec", "balance:dec", "row_no", "ref_no");

        public DataSet1()
        {
            Tables.Add(zarlaga);
            Tables.Add(zarlaga_lines);
        }

        public class TypedTable : TypedTableBase<DataRow>
        {
            public TypedTable(string name, params string[] columns)
            {
                TableName = name;
                foreach (string c in columns)
                {
                    string[] p = c.Split(':');
                    Type type = p.Length == 1 ? typeof(string) : p[1] == "int" ? typeof(int) : p[1] == "dec" ? typeof(decimal) : p[1] == "bool" ? typeof(bool) : typeof(DateTime);
                    Columns.Add(p[0], type);
                }
            }
        }
    }
}
