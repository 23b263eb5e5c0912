/*
 * Loads and saves one row of the RENEGOCIACAOITEM table through the Tab record. Open reads the row
 * with a given key into Tab. Save writes Tab's fields back through the SqlAssistant: it either
 * inserts a new row and takes its generated key, or updates the row that matches Tab's current
 * key. Tab is the state both methods share, so its key must be set, by Open or by hand, before an
 * update.
 */
using System.Linq;
using Kcms.Sql_Assistant;
using Kcms.Database;
using Kcms.Functions;
using Kcms.Class;


namespace WELRARIO
{       
	    ///<summary>
	    ///Classe para acesso a tabela RENEGOCIACAOITEM
	    ///</summary>
        public class bsRENEGOCIACAOITEM : mdlCrud
        {

            ///<summary>
            ///Construtura da classe
            ///</summary>
            public bsRENEGOCIACAOITEM(DatabaseConnection adb, SqlAssistant asa)
                : base(adb, asa)
            {
                // Open and Save write to Tab's members directly, so Tab must not be null.
                Tab = new RENEGOCIACAOITEM();
            }

            ///<summary>
            ///Registro a ser manipulado
            ///</summary>
            public RENEGOCIACAOITEM Tab { get; set; }

            ///<summary>
            ///Recupera registro na tabela RENEGOCIACAOITEM com base no ID - Chave Primária
            ///</summary>
            public override void Open(int id)
            {
                System.Data.DataSet ds = db.AsDataset("Select IDRENEGOCIACAOITEM, IDRENEGOCIACAO, IDLANCFIN, STATUS from RENEGOCIACAOITEM" +
                      " where IDRENEGOCIACAOITEM = " + id.ToString());

                // If no row matches, Tab keeps whatever values it held before, and the caller gets
                // no signal.
                if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                {
                    Tab.IDRENEGOCIACAOITEM = ConvertValue.ToInt("IDRENEGOCIACAOITEM", ds);
                    Tab.IDRENEGOCIACAO = ConvertValue.ToInt("IDRENEGOCIACAO", ds);
                    Tab.IDLANCFIN = ConvertValue.ToInt("IDLANCFIN", ds);
                    Tab.STATUS = ConvertValue.ToString("STATUS", ds);
                }
            }

            ///<summary>
            ///Salva registro na tabela RENEGOCIACAOITEM
            ///</summary>
            public override bool Save(enmCrud tp)
            {

                // Clears the fields left by any earlier Save on this object.
                sa.Clear();
                sa.Table = "RENEGOCIACAOITEM";
                // The key column is not added here; Insert produces it, and Update uses it only in
                // the where clause.
                sa.AddField("IDRENEGOCIACAO", this.Tab.IDRENEGOCIACAO); 
                sa.AddField("IDLANCFIN", this.Tab.IDLANCFIN); 
                sa.AddField("STATUS", this.Tab.STATUS);					                

                bool ret = false;
                if (tp == enmCrud.Insert)
                {
                    int pk;
                    // Insert returns the new key through pk. It is copied into Tab so that a later
                    // Save with Update targets the same row.
                    ret = sa.Insert(out pk, "IDRENEGOCIACAOITEM");
                    Tab.IDRENEGOCIACAOITEM = pk;
                }
                else
                {
                    // Updates only the row whose key equals Tab's current IDRENEGOCIACAOITEM.
                    ret = sa.Update("where IDRENEGOCIACAOITEM=" + Tab.IDRENEGOCIACAOITEM.ToString());
                }
                return ret;
            }
         
        }
}
