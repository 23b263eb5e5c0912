/*
 * Holds one CDMOEDA row and loads or saves it through the mdlCrud base. Open reads by CODMOEDA,
 * and Save writes DESCRICAO, CIFRAOMOEDA, VLRMOEDA and INATIVO. Assign copies every property from
 * another instance, so a bsCDMOEDA can take over another one's values while keeping its own held
 * object.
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
#region CDMOEDA
////////////////////////////////////////////////CDMOEDA
public class CDMOEDA
{
    private int _CODMOEDA = 0;
    private String _DESCRICAO = "";
    private String _CIFRAOMOEDA = "";
    private decimal _VLRMOEDA = 0;
    private Boolean _INATIVO;
    public int CODMOEDA { get { return _CODMOEDA; } set { _CODMOEDA = value; } }
    public string DESCRICAO { get { return _DESCRICAO; } set { _DESCRICAO = value; } }
    public string CIFRAOMOEDA { get { return _CIFRAOMOEDA; } set { _CIFRAOMOEDA = value; } }
    public decimal VLRMOEDA { get { return _VLRMOEDA; } set { _VLRMOEDA = value; } }
    public Boolean INATIVO { get { return _INATIVO; } set { _INATIVO = value; } }

    /// <summary>
    /// Copies all five properties one by one. Afterwards, changing this instance does not change
    /// tb's properties, since they are value types and immutable strings.
    /// </summary>
    public void Assign(CDMOEDA tb)
    {
        this.CODMOEDA = tb.CODMOEDA;
        this.DESCRICAO = tb.DESCRICAO;
        this.CIFRAOMOEDA = tb.CIFRAOMOEDA;
        this.VLRMOEDA = tb.VLRMOEDA;
        this.INATIVO = tb.INATIVO;
    }
}
//////////////////////////////////////////////// CDMOEDA BS
public class bsCDMOEDA : mdlCrud
{
    private CDMOEDA _Tab = new CDMOEDA();
    public bsCDMOEDA(DatabaseConnection adb, SqlAssistant asa)
        : base(adb, asa)
    {
    }
    public CDMOEDA Tab
    {
        get { return _Tab; }
        set { _Tab = value; }
    }
    public override void Open(int id)
    {
        System.Data.DataSet ds = base.db.AsDataset(" Select * from CDMOEDA where CODMOEDA = " + id.ToString());
        if (ds.Tables.Count > 0)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                _Tab.CODMOEDA = ConvertValue.ToInt("CODMOEDA", ds);
                _Tab.DESCRICAO = ConvertValue.ToString("DESCRICAO", ds);
                _Tab.CIFRAOMOEDA = ConvertValue.ToString("CIFRAOMOEDA", ds);
                _Tab.VLRMOEDA = ConvertValue.ToDecimal("VLRMOEDA", ds);
                _Tab.INATIVO = ConvertValue.ToBool("INATIVO", ds);

            }
        }
    }

    /// <summary>
    /// Copies into the held object instead of taking bs.Tab itself, so the two bsCDMOEDA instances
    /// keep separate objects.
    /// </summary>
    public void Assign(bsCDMOEDA bs)
    {
        _Tab.Assign(bs.Tab);
    }

    public override bool Save(enmCrud tp)
    {
        // The assistant is cleared and retargeted before fields are added, since it is passed in
        // from outside and may still carry another table's fields.
        base.sa.Clear();
        base.sa.Table = "CDMOEDA";
        base.sa.AddField("DESCRICAO", _Tab.DESCRICAO);
        base.sa.AddField("CIFRAOMOEDA", _Tab.CIFRAOMOEDA);
        base.sa.AddField("VLRMOEDA", _Tab.VLRMOEDA);
        base.sa.AddField("INATIVO", _Tab.INATIVO);
        if (tp == Kcms.Sql_Assistant.enmCrud.Insert)
        {
            // CODMOEDA is not added as a field. It is passed only as the key column name, and no
            // new key value is copied back into _Tab here.
            return base.sa.Insert("CODMOEDA");
        }
        return base.sa.Update(" where CODMOEDA = " + _Tab.CODMOEDA.ToString());


    }
}
#endregion
