using System.Collections.Generic;
using Kcms.Database;
using Kcms.Sql_Assistant;

namespace Kcms.Solus.Data
{
    /// <summary>One LANC_CONTAS_RATEIOS row: the part of an account movement that goes to one account of PLANO_CONTAS.</summary>
    public class bsLANC_CONTAS_RATEIOS : mdlCrud
    {
        public class Linha
        {
            public int IDLANCCONTAS { get; set; }
            public int IDPLANOCONTAS { get; set; }
            public decimal VLRRATEIO { get; set; }
        }

        public Linha Tab { get; } = new Linha();

        public bsLANC_CONTAS_RATEIOS(DatabaseConnection db, SqlAssistant sa)
            : base(db, sa)
        {
        }

        /// <summary>Inserts the row (the caller deletes the movement's old rows first).</summary>
        public bool Save()
        {
            sa.Clear();
            sa.Table = "LANC_CONTAS_RATEIOS";
            sa.AddField("IDLANCCONTAS", Tab.IDLANCCONTAS);
            sa.AddField("IDPLANOCONTAS", Tab.IDPLANOCONTAS);
            sa.AddField("VLRRATEIO", Tab.VLRRATEIO);
            return sa.Insert();
        }
    }
}
