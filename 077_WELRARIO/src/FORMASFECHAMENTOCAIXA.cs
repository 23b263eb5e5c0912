/*
 * Holds one FORMASFECHAMENTOCAIXA row, tied to a FECHAMENTOCAIXA row through IDFECHAMENTO, and
 * loads or saves it through the mdlCrud base. Open and Save map VLRTOTALVENDAFORMA to the column
 * VLR_TOTAL_VENDA_FORMA. Save chooses which extra columns to write from the operation and from
 * DESCRICAO. ALTERAR is only carried in memory and copied by Assign; neither Open nor Save touches
 * it.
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
#region FORMASFECHAMENTOCAIXA
////////////////////////////////////////////////FORMASFECHAMENTOCAIXA
/// <summary>
/// Fechamento do caixa forma de recebimento
/// </summary>
public class FORMASFECHAMENTOCAIXA
{
    private int _IDFORMAFECHAMENTOCAIXA = 0;
    private int _IDFECHAMENTO = 0;
    private decimal _VLRFORMA = 0;
    private decimal _VLRTOTALVENDAFORMA = 0;
    private String _DESCRICAO = "";
    private int _IDCONDFORMA = 0;
    private decimal _VLRINFORMADO = 0;
    private Boolean _ALTERAR = false;
    public int IDFORMAFECHAMENTOCAIXA { get { return _IDFORMAFECHAMENTOCAIXA; } set { _IDFORMAFECHAMENTOCAIXA = value; } }
    public int IDFECHAMENTO { get { return _IDFECHAMENTO; } set { _IDFECHAMENTO = value; } }
    public decimal VLRFORMA { get { return _VLRFORMA; } set { _VLRFORMA = value; } }
    public decimal VLRTOTALVENDAFORMA { get { return _VLRTOTALVENDAFORMA; } set { _VLRTOTALVENDAFORMA = value; } }
    public string DESCRICAO { get { return _DESCRICAO; } set { _DESCRICAO = value; } }
    public int IDCONDFORMA { get { return _IDCONDFORMA; } set { _IDCONDFORMA = value; } }
    public decimal VLRINFORMADO { get { return _VLRINFORMADO; } set { _VLRINFORMADO = value; } }
    public Boolean ALTERAR { get { return _ALTERAR; } set { _ALTERAR = value; } }

    public void Assign(FORMASFECHAMENTOCAIXA tb)
    {
        this.IDFORMAFECHAMENTOCAIXA = tb.IDFORMAFECHAMENTOCAIXA;
        this.IDFECHAMENTO = tb.IDFECHAMENTO;
        this.VLRFORMA = tb.VLRFORMA;
        this.VLRTOTALVENDAFORMA = tb.VLRTOTALVENDAFORMA;
        this.DESCRICAO = tb.DESCRICAO;
        this.IDCONDFORMA = tb.IDCONDFORMA;
        this.VLRINFORMADO = tb.VLRINFORMADO;
        this.ALTERAR = tb.ALTERAR;
    }
}
//////////////////////////////////////////////// FORMASFECHAMENTOCAIXA BS
public class bsFORMASFECHAMENTOCAIXA : mdlCrud
{
    private FORMASFECHAMENTOCAIXA _Tab = new FORMASFECHAMENTOCAIXA();
    public bsFORMASFECHAMENTOCAIXA(DatabaseConnection adb, SqlAssistant asa)
        : base(adb, asa)
    {
    }
    public FORMASFECHAMENTOCAIXA Tab
    {
        get { return _Tab; }
        set { _Tab = value; }
    }
    public override void Open(int id)
    {
        DataSet wd = base.db.AsDataset(" Select * from FORMASFECHAMENTOCAIXA where IDFORMAFECHAMENTOCAIXA = " + id.ToString());
        if (wd.Tables.Count > 0)
        {
            if (wd.Tables[0].Rows.Count > 0)
            {
                _Tab.IDFORMAFECHAMENTOCAIXA = ConvertValue.ToInt("IDFORMAFECHAMENTOCAIXA", wd);
                _Tab.IDFECHAMENTO = ConvertValue.ToInt("IDFECHAMENTO", wd);
                _Tab.VLRFORMA = ConvertValue.ToDecimal("VLRFORMA", wd);
                // The column name has underscores that the property name lacks; Save writes the
                // same VLR_TOTAL_VENDA_FORMA column.
                _Tab.VLRTOTALVENDAFORMA = ConvertValue.ToDecimal("VLR_TOTAL_VENDA_FORMA", wd);
                _Tab.DESCRICAO = ConvertValue.ToString("DESCRICAO", wd);
                _Tab.IDCONDFORMA = ConvertValue.ToInt("IDCONDFORMA", wd);
                _Tab.VLRINFORMADO = ConvertValue.ToDecimal("VLRINFORMADO", wd);

            }
        }
    }

    /// <summary>
    /// Copies into the held object, ALTERAR included, instead of sharing bs.Tab.
    /// </summary>
    public void Assign(bsFORMASFECHAMENTOCAIXA bs)
    {
        _Tab.Assign(bs.Tab);
    }

    public override bool Save(enmCrud tp)
    {
        base.sa.Clear();
        base.sa.Table = "FORMASFECHAMENTOCAIXA";
        // These five columns go out on both insert and update. IDFORMAFECHAMENTOCAIXA is never
        // added as a field.
        base.sa.AddField("IDFECHAMENTO", _Tab.IDFECHAMENTO);
        base.sa.AddField("VLRFORMA", _Tab.VLRFORMA);
        base.sa.AddField("DESCRICAO", _Tab.DESCRICAO);
        base.sa.AddField("IDCONDFORMA", _Tab.IDCONDFORMA);
        base.sa.AddField("VLRINFORMADO", _Tab.VLRINFORMADO);
        if (tp == Kcms.Sql_Assistant.enmCrud.Insert)
        {
            // On insert the total is always written, whatever DESCRICAO holds.
            base.sa.AddField("VLR_TOTAL_VENDA_FORMA", _Tab.VLRTOTALVENDAFORMA);
            return base.sa.Insert("IDFORMAFECHAMENTOCAIXA");
        }
        // DESCRICAO must not be null here because ToUpper is called on it; the field starts as an
        // empty string. Case is ignored: Dinheiro becomes DINHEIRO and skips this block, so the
        // update leaves VLR_TOTAL_VENDA_FORMA and the three columns below as stored. Cartao
        // instead adds the total and sets those three to 0.
        if (_Tab.DESCRICAO.ToUpper() != "DINHEIRO")
        {
            base.sa.AddField("VLR_TOTAL_VENDA_FORMA", _Tab.VLRTOTALVENDAFORMA);
            // These three columns have no property in this class, so here they can only be written
            // as the fixed 0.
            base.sa.AddField("VLRSANGRIAFORMA", 0);
            base.sa.AddField("VLRSUPRIMENTOFORMA", 0);
            base.sa.AddField("VLRRECARGA", 0);
        }
        // The update is keyed on the held IDFORMAFECHAMENTOCAIXA, which has to be set beforehand,
        // for example by Open or Assign.
        return base.sa.Update(" where IDFORMAFECHAMENTOCAIXA = " + _Tab.IDFORMAFECHAMENTOCAIXA.ToString());


    }
}
#endregion
