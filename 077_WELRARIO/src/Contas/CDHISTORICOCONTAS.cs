/*
 * Holds one row of the CDHISTORICOCONTAS table in a plain data class and moves it to and from the
 * database through a companion class built on mdlCrud. Open fills the companion's single Tab
 * instance from a query by key. Save writes Tab back through the base class's SQL assistant,
 * either inserting a new row or updating the row with Tab's key.
 */
#region "Using Directives"

using System;
using Kcms.Class;
using Kcms.Sql_Assistant;
using Kcms.Database;
using System.Data;

#endregion

namespace WELRARIO.Contas
{
    public class CDHISTORICOCONTAS
    {
        #region "Propriedades"

        private int _IDHISTORICOCONTAS = 0;
        public int IDHISTORICOCONTAS
        {
            get { return _IDHISTORICOCONTAS; }
            set { _IDHISTORICOCONTAS = value; }
        }

        private string _HISTORICO = "";
        public string HISTORICO
        {
            get { return _HISTORICO; }
            set { _HISTORICO = value; }
        }

        /// <summary>
        /// Defaults to the moment the object is constructed, so a record saved without setting it
        /// carries that local time.
        /// </summary>
        private DateTime _DHCADASTRO = DateTime.Now;
        public DateTime DHCADASTRO
        {
            get { return _DHCADASTRO; }
            set { _DHCADASTRO = value; }
        }

        private int _IDPLANO_CTA_CONTABIL = 0;
        public int IDPLANO_CTA_CONTABIL
        {
            get { return _IDPLANO_CTA_CONTABIL; }
            set { _IDPLANO_CTA_CONTABIL = value; }
        }

        private bool _INATIVO = false;
        public bool INATIVO
        {
            get { return _INATIVO; }
            set { _INATIVO = value; }
        }

        #endregion

        #region "Rotinas"

        /// <summary>
        /// Copies all five fields from tb onto this instance; tb must not be null, since each field
        /// is read from it.
        /// </summary>
        public void Assign(CDHISTORICOCONTAS tb)
        {
            IDHISTORICOCONTAS = tb.IDHISTORICOCONTAS;
            HISTORICO = tb.HISTORICO;
            DHCADASTRO = tb.DHCADASTRO;
            IDPLANO_CTA_CONTABIL = tb.IDPLANO_CTA_CONTABIL;
            INATIVO = tb.INATIVO;
        }

        #endregion
    }

    public class bsCDHISTORICOCONTAS : mdlCrud
    {
        #region "Propriedades"

        /// <summary>
        /// The one record that Open fills and Save writes; replacing it through the setter changes
        /// what the next Save sends.
        /// </summary>
        private CDHISTORICOCONTAS _Tab = new CDHISTORICOCONTAS();
        public CDHISTORICOCONTAS Tab
        {
            get { return _Tab; }
            set { _Tab = value; }
        }

        #endregion

        #region "Construtores"

        public bsCDHISTORICOCONTAS(DatabaseConnection adb, SqlAssistant asa)
            : base(adb, asa)
        {
        }

        #endregion

        #region "Metodos"
        /// <summary>
        /// Reads every column of the row whose key equals id. When the query returns no table or no
        /// row, Tab keeps whatever it held before, so Tab alone does not show whether the id was
        /// found.
        /// </summary>
        public override void Open(int id)
        {
            DataSet dt;

            dt = db.AsDataset(" Select * from CDHISTORICOCONTAS where IDHISTORICOCONTAS = " + id);
            if (dt.Tables.Count > 0)
            {
                if (dt.Tables[0].Rows.Count > 0)
                {
                    _Tab.IDHISTORICOCONTAS = ConvertValue.ToInt("IDHISTORICOCONTAS", dt);
                    _Tab.HISTORICO = ConvertValue.ToString("HISTORICO", dt);
                    _Tab.DHCADASTRO = ConvertValue.ToDateTime("DHCADASTRO", dt);
                    _Tab.IDPLANO_CTA_CONTABIL = ConvertValue.ToInt("IDPLANO_CTA_CONTABIL", dt);
                    _Tab.INATIVO = ConvertValue.ToBool("INATIVO", dt);
                }
            }
        }
        public void Assign(bsCDHISTORICOCONTAS bs)
        {
            _Tab.Assign(bs.Tab);
        }
        /// <summary>
        /// Lists the four non-key columns in the assistant; the key itself is never added. Insert
        /// passes the key column name to sa.Insert. Any other enmCrud value is treated as an update
        /// of the row whose key is Tab.IDHISTORICOCONTAS.
        /// </summary>
        public override bool Save(enmCrud tp)
        {
            // Clearing first keeps fields from an earlier use of the shared assistant out of this
            // statement.
            sa.Clear();
            sa.Table = "CDHISTORICOCONTAS";
            sa.AddField("HISTORICO", _Tab.HISTORICO);
            sa.AddField("DHCADASTRO", enmTypeDateField.DateTime, _Tab.DHCADASTRO);
            sa.AddField("IDPLANO_CTA_CONTABIL", _Tab.IDPLANO_CTA_CONTABIL);
            sa.AddField("INATIVO", _Tab.INATIVO);
            if (tp == enmCrud.Insert)
                return sa.Insert("IDHISTORICOCONTAS");
            else
                return sa.Update(" where IDHISTORICOCONTAS = " + _Tab.IDHISTORICOCONTAS);
        }

        #endregion
    }
}
