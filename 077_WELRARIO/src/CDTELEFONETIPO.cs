/*
 * Holds one phone type (a code and a description) from CDTELEFONETIPO and reads or writes it
 * through the base class's db and sa; bsCDTELEFONE opens one of these for each phone it loads.
 */
using System;

using Kcms.Class;
using Kcms.Database;
using Kcms.Sql_Assistant;


namespace WELRARIO
{
    public class CDTELEFONETIPO
    {
	    public Int32 CODTELEFONETIPO  		{ get { return _CODTELEFONETIPO; } 			set {_CODTELEFONETIPO = value;} }
	    public String DESCRICAO  		{ get { return _DESCRICAO; } 			set {_DESCRICAO = value;} }
		 
	    private  Int32 _CODTELEFONETIPO = 0;
	    private  String _DESCRICAO = "";
		
	    public void Assign(CDTELEFONETIPO tb)
	    {
	      CODTELEFONETIPO = tb.CODTELEFONETIPO;
	      DESCRICAO = tb.DESCRICAO;	
	    } 
    } // Fim da Classe
 
    public class bsCDTELEFONETIPO: mdlCrud
    {
        private CDTELEFONETIPO _Tab = new CDTELEFONETIPO();

        public bsCDTELEFONETIPO(DatabaseConnection adb, SqlAssistant asa): base(adb, asa)
        {

        }

        public CDTELEFONETIPO Tab { get { return _Tab; } set { _Tab = value; } }

        /// <summary>
        /// If no row matches id, Tab keeps its previous values, so an unknown code leaves the
        /// description as it was, which is empty by default.
        /// </summary>
        public override void Open(Int32 id)
        {
            System.Data.DataSet dt = base.db.AsDataset(" Select * from CDTELEFONETIPO where CODTELEFONETIPO = " + id.ToString());
            if (dt.Tables.Count != 0)
            {
			    if (dt.Tables[0].Rows.Count != 0)
			    {
				    _Tab.CODTELEFONETIPO = ConvertValue.ToInt("CODTELEFONETIPO", dt);
				    _Tab.DESCRICAO = ConvertValue.ToString("DESCRICAO", dt);
				    
			    }
            }
        }
		
		public void Assign(bsCDTELEFONETIPO bs)
		{
		    this._Tab.Assign(bs.Tab);
		}
 
        /// <summary>
        /// Only DESCRICAO is written. CODTELEFONETIPO names the key column for Insert and selects
        /// the row on update, and the generated key is not read back into Tab.
        /// </summary>
        public override Boolean Save(enmCrud tp)
        {
            base.sa.Clear();

	        base.sa.Table = "CDTELEFONETIPO";

	        base.sa.AddField("DESCRICAO",  _Tab.DESCRICAO);	
 
	        Boolean voltou = false; 
	        if (tp == enmCrud.Inserting)	
	        {
		        voltou = base.sa.Insert("CODTELEFONETIPO");
	        }
	        else
	        {
		        voltou = base.sa.Update(" where CODTELEFONETIPO = " + _Tab.CODTELEFONETIPO.ToString());
	        }
	        return voltou;           
        }
    }//FIM DO BS
}
