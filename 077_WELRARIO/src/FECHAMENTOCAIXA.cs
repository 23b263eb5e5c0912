/*
 * Carries one FECHAMENTOCAIXA row, with its PDV, date, operator code, status, cancellation count
 * and a set of decimal totals. The row is moved to and from the database through the mdlCrud base.
 * Open fills the held FECHAMENTOCAIXA from a select on IDFECHAMENTO. Save sends every property
 * except IDFECHAMENTO through the base SqlAssistant, then inserts, or updates the row whose
 * IDFECHAMENTO matches the held object. Assign, on both the data class and the wrapper, copies
 * values field by field, so two wrappers never end up sharing one FECHAMENTOCAIXA through it.
 */
using System;
using Kcms.Class;
using Kcms.Controls;
using System.Windows.Forms;
using System.Data;

using Kcms.Functions;
using Kcms.Forms;
using Kcms.LogEvents;

using Kcms.Database;
using Kcms.Security;
using Kcms.Sql_Assistant;
using Kcms.Solus.Data;

using System.Drawing.Imaging;
using Kcms.Help;
#region FECHAMENTOCAIXA
////////////////////////////////////////////////FECHAMENTOCAIXA
/// <summary>
/// Fechamento Caixa
/// </summary>
public class FECHAMENTOCAIXA
{
    private int _IDFECHAMENTO = 0;
    private int _PDV = 0;
    /// <summary>
    /// Defaults to the moment the object is built, so a new record saved without setting it is
    /// stamped with that time.
    /// </summary>
    private DateTime _DTFECHAMENTO = System.DateTime.Now;
    private decimal _VLRTOTALVENDAS = 0;
    private decimal _VLRTOTALSUPRIMENTO = 0;
    private decimal _VLRTOTALABERTURA = 0;
    private decimal _VLRTOTALSANGRIA = 0;
    private decimal _VLRTOTALCONTRAVALE = 0;
    private decimal _VLRTOTALDESCONTO = 0;
    private decimal _VLRTOTALACRESCIMO = 0;
    private decimal _VLRTOTALCANCELADOS = 0;
    /// <summary>
    /// NRCANCELAMENTOS is a count held as int, while the VLR properties are decimal amounts; Open
    /// reads them with ToInt and ToDecimal to match.
    /// </summary>
    private int _NRCANCELAMENTOS = 0;
    private decimal _VLRINFORMADO = 0;
    private int _CODOPER = 0;
    private String _STATUS = "";
    public int IDFECHAMENTO { get { return _IDFECHAMENTO; } set { _IDFECHAMENTO = value; } }
    public int PDV { get { return _PDV; } set { _PDV = value; } }
    public DateTime DTFECHAMENTO { get { return _DTFECHAMENTO; } set { _DTFECHAMENTO = value; } }
    public decimal VLRTOTALVENDAS { get { return _VLRTOTALVENDAS; } set { _VLRTOTALVENDAS = value; } }
    public decimal VLRTOTALSUPRIMENTO { get { return _VLRTOTALSUPRIMENTO; } set { _VLRTOTALSUPRIMENTO = value; } }
    public decimal VLRTOTALABERTURA { get { return _VLRTOTALABERTURA; } set { _VLRTOTALABERTURA = value; } }
    public decimal VLRTOTALSANGRIA { get { return _VLRTOTALSANGRIA; } set { _VLRTOTALSANGRIA = value; } }
    public decimal VLRTOTALCONTRAVALE { get { return _VLRTOTALCONTRAVALE; } set { _VLRTOTALCONTRAVALE = value; } }
    public decimal VLRTOTALDESCONTO { get { return _VLRTOTALDESCONTO; } set { _VLRTOTALDESCONTO = value; } }
    public decimal VLRTOTALACRESCIMO { get { return _VLRTOTALACRESCIMO; } set { _VLRTOTALACRESCIMO = value; } }
    public decimal VLRTOTALCANCELADOS { get { return _VLRTOTALCANCELADOS; } set { _VLRTOTALCANCELADOS = value; } }
    public int NRCANCELAMENTOS { get { return _NRCANCELAMENTOS; } set { _NRCANCELAMENTOS = value; } }
    public decimal VLRINFORMADO { get { return _VLRINFORMADO; } set { _VLRINFORMADO = value; } }
    public int CODOPER { get { return _CODOPER; } set { _CODOPER = value; } }
    public string STATUS { get { return _STATUS; } set { _STATUS = value; } }
    /// <summary>
    /// Copies all fifteen properties, including IDFECHAMENTO, so an instance filled this way and
    /// then saved as an update targets tb's row.
    /// </summary>
    public void Assign(FECHAMENTOCAIXA tb)
    {
        this.IDFECHAMENTO = tb.IDFECHAMENTO;
        this.PDV = tb.PDV;
        this.DTFECHAMENTO = tb.DTFECHAMENTO;
        this.VLRTOTALVENDAS = tb.VLRTOTALVENDAS;
        this.VLRTOTALSUPRIMENTO = tb.VLRTOTALSUPRIMENTO;
        this.VLRTOTALABERTURA = tb.VLRTOTALABERTURA;
        this.VLRTOTALSANGRIA = tb.VLRTOTALSANGRIA;
        this.VLRTOTALCONTRAVALE = tb.VLRTOTALCONTRAVALE;
        this.VLRTOTALDESCONTO = tb.VLRTOTALDESCONTO;
        this.VLRTOTALACRESCIMO = tb.VLRTOTALACRESCIMO;
        this.VLRTOTALCANCELADOS = tb.VLRTOTALCANCELADOS;
        this.NRCANCELAMENTOS = tb.NRCANCELAMENTOS;
        this.VLRINFORMADO = tb.VLRINFORMADO;
        this.CODOPER = tb.CODOPER;
        this.STATUS = tb.STATUS;
    }
}
//////////////////////////////////////////////// FECHAMENTOCAIXA BS
public class bsFECHAMENTOCAIXA : mdlCrud
{
    private FECHAMENTOCAIXA _Tab = new FECHAMENTOCAIXA();
    public bsFECHAMENTOCAIXA(DatabaseConnection adb, SqlAssistant asa)
        : base(adb, asa)
    {
    }
    public FECHAMENTOCAIXA Tab
    {
        get { return _Tab; }
        set { _Tab = value; }
    }
    public override void Open(int id)
    {
        // When no row matches id, the checks below skip every assignment. The held object then
        // keeps its previous values, including its old IDFECHAMENTO.
        DataSet wd = base.db.AsDataset(" Select * from FECHAMENTOCAIXA where IDFECHAMENTO = " + id.ToString());
        if (wd.Tables.Count > 0)
        {
            if (wd.Tables[0].Rows.Count > 0)
            {
                _Tab.IDFECHAMENTO = ConvertValue.ToInt("IDFECHAMENTO", wd);
                _Tab.PDV = ConvertValue.ToInt("PDV", wd);
                _Tab.DTFECHAMENTO = ConvertValue.ToDateTime("DTFECHAMENTO", wd);
                _Tab.VLRTOTALVENDAS = ConvertValue.ToDecimal("VLRTOTALVENDAS", wd);
                _Tab.VLRTOTALSUPRIMENTO = ConvertValue.ToDecimal("VLRTOTALSUPRIMENTO", wd);
                _Tab.VLRTOTALABERTURA = ConvertValue.ToDecimal("VLRTOTALABERTURA", wd);
                _Tab.VLRTOTALSANGRIA = ConvertValue.ToDecimal("VLRTOTALSANGRIA", wd);
                _Tab.VLRTOTALCONTRAVALE = ConvertValue.ToDecimal("VLRTOTALCONTRAVALE", wd);
                _Tab.VLRTOTALDESCONTO = ConvertValue.ToDecimal("VLRTOTALDESCONTO", wd);
                _Tab.VLRTOTALACRESCIMO = ConvertValue.ToDecimal("VLRTOTALACRESCIMO", wd);
                _Tab.VLRTOTALCANCELADOS = ConvertValue.ToDecimal("VLRTOTALCANCELADOS", wd);
                _Tab.NRCANCELAMENTOS = ConvertValue.ToInt("NRCANCELAMENTOS", wd);
                _Tab.VLRINFORMADO = ConvertValue.ToDecimal("VLRINFORMADO", wd);
                _Tab.CODOPER = ConvertValue.ToInt("CODOPER", wd);
                _Tab.STATUS = ConvertValue.ToString("STATUS", wd);

            }
        }
    }

    /// <summary>
    /// Fills the held object from bs.Tab rather than sharing that reference.
    /// </summary>
    public void Assign(bsFECHAMENTOCAIXA bs)
    {
        _Tab.Assign(bs.Tab);
    }

    public override bool Save(enmCrud tp)
    {
        // Clear and Table come first because the assistant is handed in by the caller and may hold
        // fields from an earlier save.
        base.sa.Clear();
        base.sa.Table = "FECHAMENTOCAIXA";
        base.sa.AddField("PDV", _Tab.PDV);
        // DTFECHAMENTO is added as the text from DateTime.ToString(), whose format follows the
        // current culture. It does not use the enmTypeDateField overload used for dates elsewhere.
        base.sa.AddField("DTFECHAMENTO", _Tab.DTFECHAMENTO.ToString());
        base.sa.AddField("VLRTOTALVENDAS", _Tab.VLRTOTALVENDAS);
        base.sa.AddField("VLRTOTALSUPRIMENTO", _Tab.VLRTOTALSUPRIMENTO);
        base.sa.AddField("VLRTOTALABERTURA", _Tab.VLRTOTALABERTURA);
        base.sa.AddField("VLRTOTALSANGRIA", _Tab.VLRTOTALSANGRIA);
        base.sa.AddField("VLRTOTALCONTRAVALE", _Tab.VLRTOTALCONTRAVALE);
        base.sa.AddField("VLRTOTALDESCONTO", _Tab.VLRTOTALDESCONTO);
        base.sa.AddField("VLRTOTALACRESCIMO", _Tab.VLRTOTALACRESCIMO);
        base.sa.AddField("VLRTOTALCANCELADOS", _Tab.VLRTOTALCANCELADOS);
        base.sa.AddField("NRCANCELAMENTOS", _Tab.NRCANCELAMENTOS);
        base.sa.AddField("VLRINFORMADO", _Tab.VLRINFORMADO);
        base.sa.AddField("CODOPER", _Tab.CODOPER);
        base.sa.AddField("STATUS", _Tab.STATUS);

        if (tp == Kcms.Sql_Assistant.enmCrud.Insert)
        {
            // IDFECHAMENTO is not among the fields; it is named only as the key column. Insert's
            // result is returned without copying any new key into _Tab.
            return base.sa.Insert("IDFECHAMENTO");
        }
        // Any enmCrud value other than Insert updates by the held IDFECHAMENTO, so it must already
        // be set, for example by Open or Assign. With the default 0 the clause is where
        // IDFECHAMENTO = 0.
        return base.sa.Update(" where IDFECHAMENTO = " + _Tab.IDFECHAMENTO.ToString());


    }

}
#endregion
