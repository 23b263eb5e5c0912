/*
 * Represents one LANC_CTA_CONTABIL row, an amount with a debit account and a credit account, and
 * maps it to the database through the mdlCrud base. Each account is stored twice, as an id and as
 * a code string. Save sends both pairs exactly as held, and nothing here checks that they agree.
 * Open fills the held object from a select on IDLANC_CTA_CONTABIL, and Save inserts without that
 * key or updates the row it names. Assign copies values field by field, so wrappers keep their own
 * objects.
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
#region LANC_CTA_CONTABIL
////////////////////////////////////////////////LANC_CTA_CONTABIL
/// <summary>
/// Lançamento em conta contábil (débito/crédito)
/// </summary>
public class LANC_CTA_CONTABIL
{
    private int _IDLANC_CTA_CONTABIL = 0;
    private int _IDPLANOCTA_CONTABILDEB = 0;
    private int _IDPLANOCTA_CONTABILCRED = 0;
    private String _CODPLANOCTA_CONTABILDEB = "";
    private String _CODPLANOCTA_CONTABILCRED = "";
    /// <summary>
    /// DHEMISSAO defaults to the construction time and is saved with both its date and time parts.
    /// </summary>
    private DateTime _DHEMISSAO = System.DateTime.Now;
    private decimal _VALOR = 0;
    /// <summary>
    /// CODORIGEM starts as the null character and is read back with ToChar. It and IDREF are saved
    /// as given, with no check here on which values are allowed.
    /// </summary>
    private char _CODORIGEM = '\0';
    private int _IDREF = 0;
    public int IDLANC_CTA_CONTABIL { get { return _IDLANC_CTA_CONTABIL; } set { _IDLANC_CTA_CONTABIL = value; } }
    public int IDPLANOCTA_CONTABILDEB { get { return _IDPLANOCTA_CONTABILDEB; } set { _IDPLANOCTA_CONTABILDEB = value; } }
    public int IDPLANOCTA_CONTABILCRED { get { return _IDPLANOCTA_CONTABILCRED; } set { _IDPLANOCTA_CONTABILCRED = value; } }
    public string CODPLANOCTA_CONTABILDEB { get { return _CODPLANOCTA_CONTABILDEB; } set { _CODPLANOCTA_CONTABILDEB = value; } }
    public string CODPLANOCTA_CONTABILCRED { get { return _CODPLANOCTA_CONTABILCRED; } set { _CODPLANOCTA_CONTABILCRED = value; } }
    public DateTime DHEMISSAO { get { return _DHEMISSAO; } set { _DHEMISSAO = value; } }
    public decimal VALOR { get { return _VALOR; } set { _VALOR = value; } }
    public char CODORIGEM { get { return _CODORIGEM; } set { _CODORIGEM = value; } }
    public int IDREF { get { return _IDREF; } set { _IDREF = value; } }

    public void Assign(LANC_CTA_CONTABIL tb)
    {
        this.IDLANC_CTA_CONTABIL = tb.IDLANC_CTA_CONTABIL;
        this.IDPLANOCTA_CONTABILDEB = tb.IDPLANOCTA_CONTABILDEB;
        this.IDPLANOCTA_CONTABILCRED = tb.IDPLANOCTA_CONTABILCRED;
        this.CODPLANOCTA_CONTABILDEB = tb.CODPLANOCTA_CONTABILDEB;
        this.CODPLANOCTA_CONTABILCRED = tb.CODPLANOCTA_CONTABILCRED;
        this.DHEMISSAO = tb.DHEMISSAO;
        this.VALOR = tb.VALOR;
        this.CODORIGEM = tb.CODORIGEM;
        this.IDREF = tb.IDREF;
    }
}
//////////////////////////////////////////////// LANC_CTA_CONTABIL BS
public class bsLANC_CTA_CONTABIL : mdlCrud
{
    private LANC_CTA_CONTABIL _Tab = new LANC_CTA_CONTABIL();
    public bsLANC_CTA_CONTABIL(DatabaseConnection adb, SqlAssistant asa)
        : base(adb, asa)
    {
    }
    public LANC_CTA_CONTABIL Tab
    {
        get { return _Tab; }
        set { _Tab = value; }
    }
    public override void Open(int id)
    {
        // If the select yields no table or no row, nothing below runs and the held object keeps
        // its previous values.
        DataSet wd = base.db.AsDataset(" Select * from LANC_CTA_CONTABIL where IDLANC_CTA_CONTABIL = " + id.ToString());
        if (wd.Tables.Count > 0)
        {
            if (wd.Tables[0].Rows.Count > 0)
            {
                _Tab.IDLANC_CTA_CONTABIL = ConvertValue.ToInt("IDLANC_CTA_CONTABIL", wd);
                _Tab.IDPLANOCTA_CONTABILDEB = ConvertValue.ToInt("IDPLANOCTA_CONTABILDEB", wd);
                _Tab.IDPLANOCTA_CONTABILCRED = ConvertValue.ToInt("IDPLANOCTA_CONTABILCRED", wd);
                _Tab.CODPLANOCTA_CONTABILDEB = ConvertValue.ToString("CODPLANOCTA_CONTABILDEB", wd);
                _Tab.CODPLANOCTA_CONTABILCRED = ConvertValue.ToString("CODPLANOCTA_CONTABILCRED", wd);
                _Tab.DHEMISSAO = ConvertValue.ToDateTime("DHEMISSAO", wd);
                _Tab.VALOR = ConvertValue.ToDecimal("VALOR", wd);
                _Tab.CODORIGEM = ConvertValue.ToChar("CODORIGEM", wd);
                _Tab.IDREF = ConvertValue.ToInt("IDREF", wd);

            }
        }
    }

    /// <summary>
    /// Fills the held object from bs.Tab, so later edits to either wrapper do not reach the other's
    /// properties.
    /// </summary>
    public void Assign(bsLANC_CTA_CONTABIL bs)
    {
        _Tab.Assign(bs.Tab);
    }

    public override bool Save(enmCrud tp)
    {
        // Clear comes before Table and AddField, since the assistant comes from the caller and may
        // hold fields from another save.
        base.sa.Clear();
        base.sa.Table = "LANC_CTA_CONTABIL";
        base.sa.AddField("IDPLANOCTA_CONTABILDEB", _Tab.IDPLANOCTA_CONTABILDEB);
        base.sa.AddField("IDPLANOCTA_CONTABILCRED", _Tab.IDPLANOCTA_CONTABILCRED);
        base.sa.AddField("CODPLANOCTA_CONTABILDEB", _Tab.CODPLANOCTA_CONTABILDEB);
        base.sa.AddField("CODPLANOCTA_CONTABILCRED", _Tab.CODPLANOCTA_CONTABILCRED);
        // Uses the DateTime kind, so one column takes both date and time, unlike the split DTALTER
        // and HRALTER kinds in CDALIQUOTA.
        base.sa.AddField("DHEMISSAO", Kcms.Database.enmTypeDateField.DateTime, _Tab.DHEMISSAO);
        base.sa.AddField("VALOR", _Tab.VALOR);
        base.sa.AddField("CODORIGEM", _Tab.CODORIGEM);
        base.sa.AddField("IDREF", _Tab.IDREF);


        if (tp == Kcms.Sql_Assistant.enmCrud.Insert)
        {
            // The key column is only named here; no new IDLANC_CTA_CONTABIL is copied back into
            // _Tab.
            return base.sa.Insert("IDLANC_CTA_CONTABIL");
        }
        // Any other enmCrud value updates the row whose key equals the held IDLANC_CTA_CONTABIL.
        return base.sa.Update(" where IDLANC_CTA_CONTABIL = " + _Tab.IDLANC_CTA_CONTABIL.ToString());


    }
}
#endregion
