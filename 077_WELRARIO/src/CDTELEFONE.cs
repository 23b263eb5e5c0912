/*
 * Holds one phone row from CDTELEFONE together with its phone type, reading and writing it through
 * the base class's db and sa. CDTELEFONE carries the fields, and bsCDTELEFONE owns one of them in
 * Tab plus a bsCDTELEFONETIPO in TipoTel built on the same connection and SQL builder. Open reads
 * the phone row and then opens its type by CODTELEFONETIPO, while Save writes only the phone row.
 */
using System;

using Kcms.Class;
using Kcms.Database;
using Kcms.Sql_Assistant;

namespace WELRARIO
{
    public class CDTELEFONE
    {
	    public Int32 IDTELEFONE  		{ get { return _IDTELEFONE; } 			set {_IDTELEFONE = value;} }
	    public Int32 CODTELEFONETIPO  		{ get { return _CODTELEFONETIPO; } 			set {_CODTELEFONETIPO = value;} }
	    public Int32 CODPESSOA  		{ get { return _CODPESSOA; } 			set {_CODPESSOA = value;} }
	    public String NRTEL  		{ get { return _NRTEL; } 			set {_NRTEL = value;} }
	    public String CONTATO  		{ get { return _CONTATO; } 			set {_CONTATO = value;} }
 
	    private  Int32 _IDTELEFONE = 0;
	    private  Int32 _CODTELEFONETIPO = 0;
	    private  Int32 _CODPESSOA = 0;
	    private  String _NRTEL = "";
	    private  String _CONTATO = "";
	    public void Assign(CDTELEFONE tb)
	    {
	      IDTELEFONE = tb.IDTELEFONE;
	      CODTELEFONETIPO = tb.CODTELEFONETIPO;
	      CODPESSOA = tb.CODPESSOA;
	      NRTEL = tb.NRTEL;
	      CONTATO = tb.CONTATO;	
	    } 
    } // Fim da Classe
 
    public class bsCDTELEFONE: mdlCrud
    {
        private bsCDTELEFONETIPO _TipoTel;
        private CDTELEFONE _Tab = new CDTELEFONE();

        public bsCDTELEFONE(DatabaseConnection adb, SqlAssistant asa): base(adb, asa)
        {
            // TipoTel is created here, so it is never null after construction, even before Open
            // runs.
            _TipoTel = new bsCDTELEFONETIPO(adb, asa);            
        }

        public CDTELEFONE Tab { get { return _Tab; } set { _Tab = value; } }

        public bsCDTELEFONETIPO TipoTel { get { return _TipoTel; } set { _TipoTel = value; } }

        /// <summary>
        /// If no row matches id, Tab and TipoTel keep their current values and the type is not
        /// opened.
        /// </summary>
        public override void Open(Int32 id)
        {
            System.Data.DataSet dt = base.db.AsDataset(" Select * from CDTELEFONE where IDTELEFONE = " + id.ToString());
            if (dt.Tables.Count != 0)
            {
			    if (dt.Tables[0].Rows.Count != 0)
			    {
				    _Tab.IDTELEFONE = ConvertValue.ToInt("IDTELEFONE", dt);
				    _Tab.CODTELEFONETIPO = ConvertValue.ToInt("CODTELEFONETIPO", dt);
				    _Tab.CODPESSOA = ConvertValue.ToInt("CODPESSOA", dt);
				    _Tab.NRTEL = ConvertValue.ToString("NRTEL", dt);
				    _Tab.CONTATO = ConvertValue.ToString("CONTATO", dt);
                    // The type is opened from the code just read, so TipoTel always matches this
                    // row's CODTELEFONETIPO.
                    _TipoTel.Open(_Tab.CODTELEFONETIPO);
				    
			    }
            }
        }
		
		/// <summary>
		/// Unlike the person Assign, this copies both the phone fields and the phone-type fields of
		/// bs.
		/// </summary>
		public void Assign(bsCDTELEFONE bs)
		{
		    this._Tab.Assign(bs._Tab);
            this._TipoTel.Assign(bs._TipoTel);
		}
 
        /// <summary>
        /// IDTELEFONE is never sent as a field: on insert only its column name goes to Insert, and
        /// on update it selects the row. TipoTel is not saved here.
        /// </summary>
        public override Boolean Save(enmCrud tp)
        {
            base.sa.Clear();

	        base.sa.Table = "CDTELEFONE";

	        base.sa.AddField("CODTELEFONETIPO",  _Tab.CODTELEFONETIPO);
	        base.sa.AddField("CODPESSOA",  _Tab.CODPESSOA);
	        base.sa.AddField("NRTEL",  _Tab.NRTEL);
	        base.sa.AddField("CONTATO",  _Tab.CONTATO);	
 
	        Boolean voltou = false; 
	        if (tp == enmCrud.Inserting)	
	        {
		        voltou = base.sa.Insert("IDTELEFONE");
	        }
	        else
	        {
		        voltou = base.sa.Update(" where IDTELEFONE = " + _Tab.IDTELEFONE.ToString());
	        }
	        return voltou;           
        }
    }//FIM DO BS
}
