/*
 * Two plain data classes with no database access of their own. LANC_CHEQUES_ITEM refers to a
 * LANC_CHEQUES through IDLANCCHEQUES and holds a LANC_FIN in lanc_fin.
 */
using System;

public class LANC_CHEQUES
{
    /// <summary>
    /// The four string properties start as empty strings rather than null; the two DateTime
    /// properties keep default(DateTime).
    /// </summary>
    public LANC_CHEQUES()
    {
        this.CODBANCO = "";
        this.AGENCIA = "";
        this.CTACORRENTE = "";
        this.NRCHEQUE = "";
    }

    public int IDLANCCHEQUES { get; set; }
    public int IDLANCFIN { get; set; }
    public string CODBANCO { get; set; }
    public string AGENCIA { get; set; }
    public string CTACORRENTE { get; set; }
    public string NRCHEQUE { get; set; }
    public DateTime DTALTER { get; set; }
    public DateTime HRALTER { get; set; }

    public void Assign(LANC_CHEQUES tb)
    {
        this.IDLANCCHEQUES = tb.IDLANCCHEQUES;
        this.IDLANCFIN = tb.IDLANCFIN;
        this.CODBANCO = tb.CODBANCO;
        this.AGENCIA = tb.AGENCIA;
        this.CTACORRENTE = tb.CTACORRENTE;
        this.NRCHEQUE = tb.NRCHEQUE;
        this.DTALTER = tb.DTALTER;
        this.HRALTER = tb.HRALTER;
    }
}

public class LANC_CHEQUES_ITEM
{
    /// <summary>
    /// proprietario and cpf_cnpj start empty rather than null; lanc_fin stays null until it is set
    /// or copied by Assign.
    /// </summary>
    public LANC_CHEQUES_ITEM()
    {
        this.proprietario = "";
        this.cpf_cnpj = "";
    }

    public int idlanc_cheques_item { get; set; }
    public string proprietario { get; set; }
    public string cpf_cnpj { get; set; }
    public int IDLANCCHEQUES { get; set; }
    public int IDLANCFIN_PAGO { get; set; }

    public LANC_FIN lanc_fin { get; set; }


    public void Assign(LANC_CHEQUES_ITEM tb)
    {
        this.idlanc_cheques_item = tb.idlanc_cheques_item;
        this.proprietario = tb.proprietario;
        this.cpf_cnpj = tb.cpf_cnpj;
        this.IDLANCCHEQUES = tb.IDLANCCHEQUES;
        this.IDLANCFIN_PAGO = tb.IDLANCFIN_PAGO;
        // lanc_fin is assigned as is, not through an Assign of its own.
        this.lanc_fin = tb.lanc_fin;
    }

}
