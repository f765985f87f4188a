/*
 * Plain data classes for a VAT table: a named table holds its VAT lines, a retention value and
 * account, and creation, update and deletion stamps. Nothing here computes or validates values.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace BusinessObjects
{
    public class Modelos_Contabilidad
    {

        public class VatTable
        {

            public string name { get; set; }
            public List<VatTableLine> vat_table_lines { get; set; }
            public decimal retention_value { get; set; }
            public int retention_account { get; set; }
            public string createdAt { get; set; }
            public DeletedAt deletedAt { get; set; }
            public string updatedAt { get; set; }
        }

        public class VatTableLine
        {
            public decimal vat_value { get; set; }
            public decimal surcharge_value { get; set; }
            public int vat_account { get; set; }
            public int surcharge_account { get; set; }
            public int order { get; set; }
        }

        /// <summary>
        /// The deletion stamp is a time string paired with a valid flag, instead of a nullable
        /// value.
        /// </summary>
        public class DeletedAt
        {
            public string time { get; set; }
            public bool valid { get; set; }
        }

    }

}
