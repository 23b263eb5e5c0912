/*
 * Maps one CDALIQUOTA row to a plain property holder and moves it to and from the database through
 * the mdlCrud base. bsCDALIQUOTA.Open fills its held CDALIQUOTA object from a select on CODALIQ.
 * Save pushes every property through the base SqlAssistant as an insert, or as an update keyed on
 * that same CODALIQ value. Callers usually Open or set Tab, edit its properties, then call Save.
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
#region CDALIQUOTA
////////////////////////////////////////////////CDALIQUOTA
public class CDALIQUOTA
{
    private decimal _CODALIQ = 0;
    private String _DESCRCAD = "";
    private String _DESCRECF = "";
    private decimal _PERCENTUAL = 0;
    /// <summary>
    /// DTALTER and HRALTER both start at the construction time; Save writes only the date part of
    /// the first and only the time part of the second.
    /// </summary>
    private DateTime _DTALTER = System.DateTime.Now;
    private DateTime _HRALTER = System.DateTime.Now;
    private int _IDSERVER = 0;
    private String _ENVIADO = "";
    private Boolean _INATIVO = false;
    public decimal CODALIQ { get { return _CODALIQ; } set { _CODALIQ = value; } }
    public string DESCRCAD { get { return _DESCRCAD; } set { _DESCRCAD = value; } }
    public string DESCRECF { get { return _DESCRECF; } set { _DESCRECF = value; } }
    public decimal PERCENTUAL { get { return _PERCENTUAL; } set { _PERCENTUAL = value; } }
    public DateTime DTALTER { get { return _DTALTER; } set { _DTALTER = value; } }
    public DateTime HRALTER { get { return _HRALTER; } set { _HRALTER = value; } }
    public int IDSERVER { get { return _IDSERVER; } set { _IDSERVER = value; } }
    public string ENVIADO { get { return _ENVIADO; } set { _ENVIADO = value; } }
    public Boolean INATIVO { get { return _INATIVO; } set { _INATIVO = value; } }
}
//////////////////////////////////////////////// CDALIQUOTA BS
public class bsCDALIQUOTA : mdlCrud
{
    private CDALIQUOTA _Tab = new CDALIQUOTA();
    public bsCDALIQUOTA(DatabaseConnection adb, SqlAssistant asa)
        : base(adb, asa)
    {
    }
    public CDALIQUOTA Tab
    {
        get { return _Tab; }
        set { _Tab = value; }
    }
    public override void Open(int id)
    {
        // The row is copied into the existing _Tab. When the select returns no table or no row,
        // nothing is assigned and _Tab keeps whatever values it held before.
        DataSet wd = base.db.AsDataset(" Select * from CDALIQUOTA where CODALIQ = " + id.ToString());
        if (wd.Tables.Count > 0)
        {
            if (wd.Tables[0].Rows.Count > 0)
            {
                _Tab.CODALIQ = ConvertValue.ToDecimal("CODALIQ", wd);
                _Tab.DESCRCAD = ConvertValue.ToString("DESCRCAD", wd);
                _Tab.DESCRECF = ConvertValue.ToString("DESCRECF", wd);
                _Tab.PERCENTUAL = ConvertValue.ToDecimal("PERCENTUAL", wd);
                _Tab.DTALTER = ConvertValue.ToDateTime("DTALTER", wd);
                _Tab.HRALTER = ConvertValue.ToDateTime("HRALTER", wd);
                _Tab.IDSERVER = ConvertValue.ToInt("IDSERVER", wd);
                _Tab.ENVIADO = ConvertValue.ToString("ENVIADO", wd);
                _Tab.INATIVO = ConvertValue.ToBool("INATIVO", wd);

            }
        }
    }

    /// <summary>
    /// Clears the shared assistant first, so no field left from an earlier save on it is sent.
    /// CODALIQ is sent on both insert and update.
    /// </summary>
    public override bool Save(enmCrud tp)
    {
        base.sa.Clear();
        base.sa.Table = "CDALIQUOTA";

        base.sa.AddField("CODALIQ", _Tab.CODALIQ);
        base.sa.AddField("DESCRCAD", _Tab.DESCRCAD);
        base.sa.AddField("DESCRECF", _Tab.DESCRECF);
        base.sa.AddField("PERCENTUAL", _Tab.PERCENTUAL);
        base.sa.AddField("DTALTER", Kcms.Database.enmTypeDateField.Date, _Tab.DTALTER);
        base.sa.AddField("HRALTER", Kcms.Database.enmTypeDateField.Time, _Tab.HRALTER);
        base.sa.AddField("IDSERVER", _Tab.IDSERVER);
        base.sa.AddField("ENVIADO", _Tab.ENVIADO);
        base.sa.AddField("INATIVO", _Tab.INATIVO);


        if (tp == Kcms.Sql_Assistant.enmCrud.Insert)
        {
            int NewId = 0;
            // Insert reports the generated CODALIQ through NewId. On failure Save returns false
            // and _Tab.CODALIQ is left as it was.
            if (base.sa.Insert(out NewId, "CODALIQ"))
            {
                // The int key widens to the decimal property, so a later Save with any other
                // enmCrud value updates this new row instead of inserting again.
                Tab.CODALIQ = NewId;
                return true;
            }
            else
            {
                return false;
            }
        }
        // Every enmCrud value other than Insert ends here, so the row to change is picked only by
        // the current _Tab.CODALIQ. With the default 0 the clause reads where CODALIQ = 0.
        return base.sa.Update(" where CODALIQ = " + _Tab.CODALIQ.ToString());

    }

}
#endregion
