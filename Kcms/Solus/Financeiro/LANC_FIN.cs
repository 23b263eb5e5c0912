using System;

/// <summary>
/// One LANC_FIN row (a title to receive, TIPOTRANS 'C', or to pay, 'D'), plus the names and
/// flags the screens show with it. It sits in the global namespace because the program's own
/// global row classes (LANC_CHEQUES_ITEM.lanc_fin) name it without any using.
/// </summary>
public class LANC_FIN
{
    public int IDLANCFIN { get; set; }
    public string NRTITULO { get; set; } = "";
    public string HISTORICO { get; set; } = "";
    public string STATUS { get; set; } = "";
    /// <summary>Which screen wrote the title: 'L' typed in Lançamento, 'C' from a cheque.</summary>
    public string IDLANCTELAS { get; set; } = "";
    public int IDREF { get; set; }
    public int IDLANCCONTAS { get; set; }
    public int CODCLIENTE { get; set; }
    public int CODFORNECEDOR { get; set; }
    public DateTime DTEMISSAO { get; set; }
    public DateTime DTVENC { get; set; }
    public DateTime DTPGTO { get; set; }
    public decimal VLRINICIAL { get; set; }
    public decimal VLRTITULO { get; set; }
    public decimal VLRPAGO { get; set; }
    /// <summary>Interest per day, in percent.</summary>
    public decimal PERJUROS { get; set; }
    public decimal VLRJUROS { get; set; }
    public decimal PERCDESC { get; set; }
    public decimal VLRDESC { get; set; }
    public decimal PERCACRES { get; set; }
    public decimal VLRACRES { get; set; }

    /// <summary>The user who settles the title (written to CODUSUARIO).</summary>
    public int CODUSER { get; set; }
    /// <summary>The client's name (CDCLIENTES.RAZAOSOCIAL).</summary>
    public string CLIENTE { get; set; } = "";
    public string NOMEFORNECEDOR { get; set; } = "";
    /// <summary>False for a title already paid with a cheque, which the cheque screen may not drop.</summary>
    public bool PERMITEREMOVER { get; set; } = true;

    internal LANC_FIN Copy()
    {
        return (LANC_FIN)MemberwiseClone();
    }
}
