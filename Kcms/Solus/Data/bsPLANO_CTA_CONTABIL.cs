using System;
using System.Collections.Generic;
using System.Data;
using Kcms.Class;
using Kcms.Database;
using Kcms.Sql_Assistant;

/// <summary>
/// One account of the ledger chart (PLANO_CTA_CONTABIL): IDSUP is its parent's id, 0 for a root.
/// It sits in the global namespace because the chart's screens (WELRARIO.Plano_de_Contas) name it
/// without a using of the framework's Solus namespaces.
/// </summary>
public class bsPLANO_CTA_CONTABIL : mdlCrud
{
    public class Linha
    {
        public int IDPLANO_CTA_CONTABIL { get; set; }
        public int IDSUP { get; set; }
        public string CODPLANOCONTAS { get; set; } = "";
        public string DESCRICAO { get; set; } = "";
        /// <summary>True for an account that takes postings (shown with " *" in the tree).</summary>
        public bool GERA_MOVTO { get; set; }
        public bool INATIVO { get; set; }
        public DateTime DHCADAST { get; set; }
        public DateTime DTALTER { get; set; }
        public DateTime HRALTER { get; set; }
    }

    public Linha Tab { get; } = new Linha();

    public bsPLANO_CTA_CONTABIL(DatabaseConnection db, SqlAssistant sa)
        : base(db, sa)
    {
    }

    public override void Open(int id)
    {
        DataSet ds = db.AsDataset("SELECT * FROM PLANO_CTA_CONTABIL WHERE IDPLANO_CTA_CONTABIL = @ID",
                                  new Dictionary<string, object> { { "@ID", id } });
        if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            return;
        Tab.IDPLANO_CTA_CONTABIL = ConvertValue.ToInt("IDPLANO_CTA_CONTABIL", ds);
        Tab.IDSUP = ConvertValue.ToInt("IDSUP", ds);
        Tab.CODPLANOCONTAS = ConvertValue.ToString("CODPLANOCONTAS", ds);
        Tab.DESCRICAO = ConvertValue.ToString("DESCRICAO", ds);
        Tab.GERA_MOVTO = ConvertValue.ToBool("GERA_MOVTO", ds);
        Tab.INATIVO = ConvertValue.ToBool("INATIVO", ds);
        Tab.DHCADAST = ConvertValue.ToDateTime("DHCADAST", ds);
        Tab.DTALTER = ConvertValue.ToDateTime("DTALTER", ds);
        Tab.HRALTER = ConvertValue.ToDateTime("HRALTER", ds);
    }

    /// <summary>Insert gives the account the next id and puts it in Tab; update writes Tab over its row.</summary>
    public override bool Save(enmCrud tp)
    {
        sa.Clear();
        sa.Table = "PLANO_CTA_CONTABIL";
        sa.AddField("IDSUP", Tab.IDSUP);
        sa.AddField("CODPLANOCONTAS", Tab.CODPLANOCONTAS);
        sa.AddField("DESCRICAO", Tab.DESCRICAO);
        sa.AddField("GERA_MOVTO", Tab.GERA_MOVTO);
        sa.AddField("INATIVO", Tab.INATIVO);
        sa.AddField("DHCADAST", enmTypeDateField.DateTime, Tab.DHCADAST);
        sa.AddField("DTALTER", enmTypeDateField.Date, Tab.DTALTER);
        sa.AddField("HRALTER", enmTypeDateField.Time, Tab.HRALTER);
        if (tp == enmCrud.Insert)
        {
            int id;
            bool gravou = sa.Insert(out id, "IDPLANO_CTA_CONTABIL");
            Tab.IDPLANO_CTA_CONTABIL = id;
            return gravou;
        }
        sa.AddField("IDPLANO_CTA_CONTABIL", Tab.IDPLANO_CTA_CONTABIL);
        return sa.Update("WHERE IDPLANO_CTA_CONTABIL = @IDPLANO_CTA_CONTABIL");
    }
}
