/*
 * Holds one person record from the CDPESSOAS table together with that person's phones, loading and
 * saving both through the base class's database connection (db) and SQL builder (sa). CDPESSOAS
 * carries the fields, and bsCDPESSOAS owns one of them in Tab plus a list of bsCDTELEFONE in
 * Itens. Open fills Tab from the row whose CODPESSOA matches the id, then opens one bsCDTELEFONE
 * per phone row. Save writes Tab first and rewrites the phone rows only after that succeeds, so
 * the person key is known before any phone is stored.
 */
using System;
using System.Collections.Generic;

using Kcms.Class;
using Kcms.Database;
using Kcms.Sql_Assistant;


namespace WELRARIO
{
    /// <summary>
    /// Field container mirroring the CDPESSOAS columns; it does no database work and is filled by
    /// bsCDPESSOAS.Open or by Assign.
    /// </summary>
    public class CDPESSOAS 
    {
        public Int32 CODPESSOA { get { return _CODPESSOA; } set { _CODPESSOA = value; } }
        public String ENDERECO { get { return _ENDERECO; } set { _ENDERECO = value; } }
        public Int32 NRCASA { get { return _NRCASA; } set { _NRCASA = value; } }
        public String COMPLEMENTO { get { return _COMPLEMENTO; } set { _COMPLEMENTO = value; } }
        public String BAIRRO { get { return _BAIRRO; } set { _BAIRRO = value; } }
        public String CEP { get { return _CEP; } set { _CEP = value; } }
        public String CXPOSTAL { get { return _CXPOSTAL; } set { _CXPOSTAL = value; } }
        public String CIDADE { get { return _CIDADE; } set { _CIDADE = value; } }
        public String ESTADO { get { return _ESTADO; } set { _ESTADO = value; } }
        public String EMAIL { get { return _EMAIL; } set { _EMAIL = value; } }
        public String WEBSITE { get { return _WEBSITE; } set { _WEBSITE = value; } }
        public String OBS { get { return _OBS; } set { _OBS = value; } }
        public DateTime DHCADAST { get { return _DHCADAST; } set { _DHCADAST = value; } }
        public DateTime DHALTER { get { return _DHALTER; } set { _DHALTER = value; } }
        public Boolean INATIVO { get { return _INATIVO; } set { _INATIVO = value; } }
        public String RAZAOSOCIAL { get { return _RAZAOSOCIAL; } set { _RAZAOSOCIAL = value; } }
        public String FANTASIA { get { return _FANTASIA; } set { _FANTASIA = value; } }
        public String CNPJ { get { return _CNPJ; } set { _CNPJ = value; } }
        public String IE { get { return _IE; } set { _IE = value; } }
        public String RG { get { return _RG; } set { _RG = value; } }
        public String CPF { get { return _CPF; } set { _CPF = value; } }
        public DateTime DTNASC { get { return _DTNASC; } set { _DTNASC = value; } }
        public String TIPOJURFIS { get { return _TIPOJURFIS; } set { _TIPOJURFIS = value; } }        
 
        /// <summary>
        /// A new record starts with key 0, empty strings and not inactive, and both DHCADAST and
        /// DHALTER are set to the moment the object is built.
        /// </summary>
        private  Int32 _CODPESSOA = 0;
        private  String _ENDERECO = "";
        private  Int32 _NRCASA = 0;
        private  String _COMPLEMENTO = "";
        private  String _BAIRRO = "";
        private  String _CEP = "";
        private  String _CXPOSTAL = "";
        private  String _CIDADE = "";
        private  String _ESTADO = "";
        private  String _EMAIL = "";
        private  String _WEBSITE = "";
        private  String _OBS = "";
        private  DateTime _DHCADAST = DateTime.Now;
        private  DateTime _DHALTER = DateTime.Now;
        private  Boolean _INATIVO = false;
        private  String _RAZAOSOCIAL = "";
        private  String _FANTASIA = "";
        private  String _CNPJ = "";
        private  String _IE = "";
        private  String _RG = "";
        private  String _CPF = "";
        /// <summary>
        /// new DateTime() is DateTime.MinValue, so a record that was never opened or assigned
        /// carries that value as its birth date.
        /// </summary>
        private  DateTime _DTNASC = new DateTime();
        /// <summary>
        /// Unlike the other strings this one has no initializer, so it starts as null and Save
        /// passes null to AddField if nothing sets it.
        /// </summary>
        private  String _TIPOJURFIS;        

        /// <summary>
        /// Copies the field values of tb into this instance one by one, including the key
        /// CODPESSOA; tb itself is not kept, so later changes to tb do not reach this object. A
        /// null tb throws NullReferenceException on the first read.
        /// </summary>
        public void Assign(CDPESSOAS tb)
        { 
            CODPESSOA   = tb.CODPESSOA;
            ENDERECO    = tb.ENDERECO;
            NRCASA      = tb.NRCASA;
            COMPLEMENTO = tb.COMPLEMENTO;
            BAIRRO      = tb.BAIRRO;
            CEP         = tb.CEP;
            CXPOSTAL    = tb.CXPOSTAL;
            CIDADE      = tb.CIDADE;
            ESTADO      = tb.ESTADO;
            EMAIL       = tb.EMAIL;
            WEBSITE     = tb.WEBSITE;
            OBS         = tb.OBS;
            DHCADAST    = tb.DHCADAST;
            DHALTER     = tb.DHALTER;
            INATIVO     = tb.INATIVO;
            RAZAOSOCIAL = tb.RAZAOSOCIAL;
            FANTASIA    = tb.FANTASIA;
            CNPJ        = tb.CNPJ;
            IE          = tb.IE;
            RG          = tb.RG;
            CPF         = tb.CPF;
            DTNASC      = tb.DTNASC;
            TIPOJURFIS  = tb.TIPOJURFIS;             
         }
    } // Fim da Classe
    
    /// <summary>
    /// Ties a CDPESSOAS record (Tab) to its phone list (Itens) and implements the mdlCrud Open and
    /// Save pair for both.
    /// </summary>
    public class bsCDPESSOAS: mdlCrud  
    {
        
        private CDPESSOAS _Tab = new CDPESSOAS();
        /// <summary>
        /// Phones for this person. Save reinserts every entry in this list, so whatever the list
        /// holds at save time becomes the stored phone set.
        /// </summary>
        private List<bsCDTELEFONE> _Itens = new List<bsCDTELEFONE>();

        public bsCDPESSOAS(DatabaseConnection adb, SqlAssistant asa):base(adb, asa)
        {

        }

        public CDPESSOAS Tab { get { return _Tab; } set { _Tab = value; } }
        
        public List<bsCDTELEFONE> Itens { get { return _Itens; } set { _Itens = value; } } 

        /// <summary>
        /// Loads the person whose CODPESSOA equals id. If no table or no row comes back, Tab and
        /// Itens are left exactly as they were.
        /// </summary>
        public override  void Open(Int32 id)
        {
            
            // The phone query runs before the person query, but its rows are used only once the
            // person row has been found.
            System.Data.DataSet ds = base.db.AsDataset("SELECT * FROM CDTELEFONE  WHERE CODPESSOA = " +id.ToString());
            
            System.Data.DataSet dt = base.db.AsDataset(" Select * from CDPESSOAS  where CODPESSOA = " + id.ToString());
            if (dt.Tables.Count != 0)
            {
			    if (dt.Tables[0].Rows.Count != 0)
			    {
				    // Each named column is read from dt and converted by the ConvertValue helper
				    // chosen for that field's type.
				    _Tab.CODPESSOA = ConvertValue.ToInt("CODPESSOA", dt);
				    _Tab.ENDERECO = ConvertValue.ToString("ENDERECO", dt);
				    _Tab.NRCASA = ConvertValue.ToInt("NRCASA", dt);
				    _Tab.COMPLEMENTO = ConvertValue.ToString("COMPLEMENTO", dt);
				    _Tab.BAIRRO = ConvertValue.ToString("BAIRRO", dt);
				    _Tab.CEP = ConvertValue.ToString("CEP", dt);
				    _Tab.CXPOSTAL = ConvertValue.ToString("CXPOSTAL", dt);
				    _Tab.CIDADE = ConvertValue.ToString("CIDADE", dt);
				    _Tab.ESTADO = ConvertValue.ToString("ESTADO", dt);
				    _Tab.EMAIL = ConvertValue.ToString("EMAIL", dt);
				    _Tab.WEBSITE = ConvertValue.ToString("WEBSITE", dt);
				    _Tab.OBS = ConvertValue.ToString("OBS", dt);
				    _Tab.DHCADAST = ConvertValue.ToDateTime("DHCADAST", dt);
				    _Tab.DHALTER = ConvertValue.ToDateTime("DHALTER", dt);
				    _Tab.INATIVO = ConvertValue.ToBool("INATIVO", dt);
				    _Tab.RAZAOSOCIAL = ConvertValue.ToString("RAZAOSOCIAL", dt);
				    _Tab.FANTASIA = ConvertValue.ToString("FANTASIA", dt);
				    _Tab.CNPJ = ConvertValue.ToString("CNPJ", dt);
				    _Tab.IE = ConvertValue.ToString("IE", dt);
				    _Tab.RG = ConvertValue.ToString("RG", dt);
				    _Tab.CPF = ConvertValue.ToString("CPF", dt);
				    _Tab.DTNASC = ConvertValue.ToDateTime("DTNASC", dt);
				    _Tab.TIPOJURFIS = ConvertValue.ToString("TIPOJURFIS", dt);
				    if (ds.Tables.Count != 0)
				    {			
					    // Each phone row yields a new bsCDTELEFONE that shares this object's db
					    // and sa, is opened by its IDTELEFONE (which also loads its phone type)
					    // and is appended to Itens. With three phone rows, three objects are
					    // added.
					    for (int i = 0; i < ds.Tables[0].Rows.Count; ++i) 
					    {
						    bsCDTELEFONE Bs = new bsCDTELEFONE(base.db, base.sa);
						    Bs.Open(ConvertValue.ToInt("IDTELEFONE", i, ds));
						    Itens.Add(Bs);
					    }
				    }
			   }
            }
        }

        /// <summary>
        /// Copies only the person fields; the phone list Itens of bs is not copied.
        /// </summary>
        public void Assign(bsCDPESSOAS bs)
        {
            this._Tab.Assign(bs.Tab);
        }

        /// <summary>
        /// Writes the person row as an insert or an update depending on tp, then rewrites the
        /// phones. The result is true only if the person write and every phone insert return true.
        /// </summary>
        public override Boolean Save(enmCrud tp)
        {
            // sa is shared with the phone objects created in Open, and each phone Save clears it
            // again. That is why the person fields are built and sent here before any phone is
            // saved.
            base.sa.Clear();

	        base.sa.Table = "CDPESSOAS";

	        // CODPESSOA is not added as a field: on insert it comes back from Insert, and on
	        // update it is used only in the WHERE clause.
	        base.sa.AddField("ENDERECO",  _Tab.ENDERECO);
	        base.sa.AddField("NRCASA", _Tab.NRCASA);
	        base.sa.AddField("COMPLEMENTO",  _Tab.COMPLEMENTO);
	        base.sa.AddField("BAIRRO",  _Tab.BAIRRO);
	        base.sa.AddField("CEP",  _Tab.CEP);
	        base.sa.AddField("CXPOSTAL",  _Tab.CXPOSTAL);
	        base.sa.AddField("CIDADE",  _Tab.CIDADE);
	        base.sa.AddField("ESTADO",  _Tab.ESTADO);
	        base.sa.AddField("EMAIL",  _Tab.EMAIL);
	        base.sa.AddField("WEBSITE",  _Tab.WEBSITE);
	        base.sa.AddField("OBS",  _Tab.OBS);
	        // The enmTypeDateField argument tells sa how much of each DateTime to write. DHCADAST
	        // and DHALTER keep both date and time, while DTNASC keeps only the date.
	        base.sa.AddField("DHCADAST", enmTypeDateField.DateTime, _Tab.DHCADAST);
	        base.sa.AddField("DHALTER", enmTypeDateField.DateTime, _Tab.DHALTER);
	        base.sa.AddField("INATIVO",  _Tab.INATIVO);
	        base.sa.AddField("RAZAOSOCIAL",  _Tab.RAZAOSOCIAL);
	        base.sa.AddField("FANTASIA",  _Tab.FANTASIA);
	        base.sa.AddField("CNPJ",  _Tab.CNPJ);
	        base.sa.AddField("IE",  _Tab.IE);
	        base.sa.AddField("RG",  _Tab.RG);
	        base.sa.AddField("CPF",  _Tab.CPF);
	        base.sa.AddField("DTNASC", enmTypeDateField.Date,  _Tab.DTNASC);
	        base.sa.AddField("TIPOJURFIS",  _Tab.TIPOJURFIS);	
 
	        Boolean voltou = false; 
	        if (tp == enmCrud.Inserting)	
	        {
		        // Insert hands back the new key through out_CODPESSOA, and Tab takes it so that
		        // the phones saved below are linked to the new row.
		        Int32 out_CODPESSOA = 0;
		                        voltou = base.sa.Insert(out out_CODPESSOA,"CODPESSOA");
		                        _Tab.CODPESSOA = out_CODPESSOA;
	        }
	        else
	        {
		        // Update rewrites the row whose CODPESSOA matches Tab's current key, so
		        // Tab.CODPESSOA must first be set by Open or Assign; otherwise key 0 is used.
		        voltou = base.sa.Update(" where CODPESSOA = " + _Tab.CODPESSOA.ToString());
	        }
	        if (voltou == true)
            {
               // All existing phones are deleted and each item is inserted again, so phone ids
               // change on every save. An item that fails to insert makes the save return false.
               base.db.ToModify("DELETE FROM CDTELEFONE WHERE CODPESSOA = " + Global.Dados.dbu.QuotedStr(_Tab.CODPESSOA.ToString()));
               for (int i = 0; i < Itens.Count; i++)
               {
                  // Each phone is stamped with the person key before it is inserted, so phones
                  // loaded under one person and saved under another move to the new key.
                  Itens[i].Tab.CODPESSOA = _Tab.CODPESSOA;
                  if (!Itens[i].Save(enmCrud.Inserting))
                     voltou = false;
               }                                   
            }
            return voltou;           
        }

    }//FIM DO BS
}
