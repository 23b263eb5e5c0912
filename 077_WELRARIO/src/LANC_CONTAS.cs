/*
 * Holds one account entry from the LANC_CONTAS table and moves it between the database and memory
 * through the base class's db connection and sa SQL builder. LANC_CONTAS is the field container,
 * and bsLANC_CONTAS owns one of them in Tab. Open fills Tab from the row matching IDLANCCONTAS,
 * and Save sends every field except the key, then inserts or updates depending on tp. DTPGTO is
 * the only nullable field, and both directions carry its null explicitly instead of falling back
 * to a default date.
 */
using System;

using Kcms.Sql_Assistant;
using Kcms.Database;
using Kcms.Class;

namespace WELRARIO
{
    public class LANC_CONTAS
    {
	    public Int32 IDLANCCONTAS  		{ get { return _IDLANCCONTAS; } 			set {_IDLANCCONTAS = value;} }
	    public Int32 CODCONTA  		{ get { return _CODCONTA; } 			set {_CODCONTA = value;} }
                                                     
	    public Int32 CODFORMA  		{ get { return _CODFORMA; } 			set {_CODFORMA = value;} }
        public DateTime DTMOVTO  		{ get { return _DTMOVTO; } 			set {_DTMOVTO = value;} }
	    /// <summary>
	    /// Nullable so that an entry with no payment date can be told apart from one that has a
	    /// date; Open and Save map null to and from a database null.
	    /// </summary>
	    public DateTime? DTPGTO  		{ get { return _DTPGTO; } 			set {_DTPGTO = value;} }
	    public String TIPOTRANS  		{ get { return _TIPOTRANS; } 			set {_TIPOTRANS = value;} }
	    public String NRCHEQUE  		{ get { return _NRCHEQUE; } 			set {_NRCHEQUE = value;} }
	    public Boolean BAIXADO  		{ get { return _BAIXADO; } 			set {_BAIXADO = value;} }
	    public String HISTORICO  		{ get { return _HISTORICO; } 			set {_HISTORICO = value;} }
	    public Decimal VLRTOTAL  		{ get { return _VLRTOTAL; } 			set {_VLRTOTAL = value;} }
        public String ESTORNOS  		{ get { return _ESTORNOS; } 			set {_ESTORNOS = value; } }
	    public DateTime DTALTER  		{ get { return _DTALTER; } 			set {_DTALTER = value;} }
	    public DateTime HRALTER  		{ get { return _HRALTER; } 			set {_HRALTER = value;} }
	    public Int32 IDSERVER  		{ get { return _IDSERVER; } 			set {_IDSERVER = value;} }
        public Boolean ENVIADO          { get { return _ENVIADO; }              set { _ENVIADO = value; } }
        public Int32 IDHISTORICOCONTAS  { get { return _IDHISTORICOCONTAS; }    set { _IDHISTORICOCONTAS = value; } }
        public Decimal SALDO            { get { return _SALDO; }                set { _SALDO = value;} }
	    
        private Int32 _IDLANCCONTAS = 0;
	    private Int32 _CODCONTA = 0;        
        private Int32 _CODFORMA = 0;	    
        /// <summary>
        /// A new entry defaults to the current moment for DTMOVTO, DTALTER and HRALTER, with no
        /// payment date, not settled, not sent and a zero total.
        /// </summary>
        private  DateTime _DTMOVTO = DateTime.Now;
	    private  DateTime? _DTPGTO = null;
	    private  String _TIPOTRANS = "";
	    private  String _NRCHEQUE = "";
	    private  Boolean _BAIXADO = false;
	    private  String _HISTORICO = "";
	    private  Decimal _VLRTOTAL = 0;
	    private  String _ESTORNOS = "";
        private  DateTime _DTALTER = DateTime.Now;
	    private  DateTime _HRALTER = DateTime.Now;
	    private  Int32 _IDSERVER = 0;
        private Boolean _ENVIADO = false;
        private  Int32 _IDHISTORICOCONTAS = 0;
        private Decimal _SALDO = 0.00m;

	    /// <summary>
	    /// Copies the field values of tb into this instance; a null tb throws on the first read.
	    /// </summary>
	    public void Assign(LANC_CONTAS tb)
	    {
	      IDLANCCONTAS = tb.IDLANCCONTAS;
	      CODCONTA = tb.CODCONTA;
	      CODFORMA = tb.CODFORMA;
	      DTMOVTO = tb.DTMOVTO;
	      DTPGTO = tb.DTPGTO;
	      TIPOTRANS = tb.TIPOTRANS;
	      NRCHEQUE = tb.NRCHEQUE;
	      BAIXADO = tb.BAIXADO;
	      HISTORICO = tb.HISTORICO;
	      VLRTOTAL = tb.VLRTOTAL;
	      ESTORNOS = tb.ESTORNOS;
	      DTALTER = tb.DTALTER;
	      HRALTER = tb.HRALTER;
	      IDSERVER = tb.IDSERVER;
          ENVIADO = tb.ENVIADO;
          IDHISTORICOCONTAS = tb.IDHISTORICOCONTAS;
	    } 
    } // Fim da Classe

    public class bsLANC_CONTAS : mdlCrud
    {
        private LANC_CONTAS _Tab = new LANC_CONTAS();

        public bsLANC_CONTAS(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa)
        {

        }

        public LANC_CONTAS Tab { get { return _Tab; } set { _Tab = value; } }
        /// <summary>
        /// Reads the entry whose IDLANCCONTAS equals id; if there is no table or no row, Tab keeps
        /// its current values.
        /// </summary>
        public override void Open(Int32 id)
        {
            System.Data.DataSet dt = base.db.AsDataset(" Select * from LANC_CONTAS where IDLANCCONTAS = " + id.ToString());
            if (dt.Tables.Count != 0)
            {
                if (dt.Tables[0].Rows.Count != 0)
                {
                    _Tab.IDLANCCONTAS = ConvertValue.ToInt("IDLANCCONTAS", dt);
                    _Tab.CODCONTA = ConvertValue.ToInt("CODCONTA", dt);
                    _Tab.CODFORMA = ConvertValue.ToInt("CODFORMA", dt);
                    _Tab.DTMOVTO = ConvertValue.ToDateTime("DTMOVTO", dt);

                    // DTPGTO is first read as text. Null or empty text becomes a null date, and
                    // only otherwise is the column converted to DateTime, so a missing payment
                    // date never goes through ToDateTime.
                    var _DTPGTO = ConvertValue.ToString("DTPGTO", dt);

                    if (string.IsNullOrEmpty(_DTPGTO))
                        _Tab.DTPGTO = null;
                    else
                        _Tab.DTPGTO = ConvertValue.ToDateTime("DTPGTO", dt);

                    _Tab.TIPOTRANS = ConvertValue.ToString("TIPOTRANS", dt);
                    _Tab.NRCHEQUE = ConvertValue.ToString("NRCHEQUE", dt);
                    _Tab.BAIXADO = ConvertValue.ToBool("BAIXADO", dt);
                    _Tab.HISTORICO = ConvertValue.ToString("HISTORICO", dt);
                    _Tab.VLRTOTAL = ConvertValue.ToDecimal("VLRTOTAL", dt);
                    _Tab.ESTORNOS = ConvertValue.ToString("ESTORNOS", dt);
                    _Tab.DTALTER = ConvertValue.ToDateTime("DTALTER", dt);
                    _Tab.HRALTER = ConvertValue.ToDateTime("HRALTER", dt);
                    _Tab.IDSERVER = ConvertValue.ToInt("IDSERVER", dt);
                    _Tab.ENVIADO = ConvertValue.ToBool("ENVIADO", dt);
                    _Tab.SALDO = ConvertValue.ToDecimal("SALDO", dt);
                    _Tab.IDHISTORICOCONTAS = ConvertValue.ToInt("IDHISTORICOCONTAS", dt);
                    
                }
            }     
        }

        public void Assign(bsLANC_CONTAS bs)
        {
            this._Tab.Assign(bs.Tab);
        }

        /// <summary>
        /// Builds the field list on sa, then inserts or updates depending on tp and returns what sa
        /// reports. IDLANCCONTAS is not sent as a field, and on insert the generated key is not
        /// copied back into Tab.
        /// </summary>
        public override Boolean Save(enmCrud tp)
        {
            base.sa.Clear();

            base.sa.Table = "LANC_CONTAS";

            base.sa.AddField("CODCONTA", _Tab.CODCONTA);
            base.sa.AddField("CODFORMA", _Tab.CODFORMA);
            // DTMOVTO and DTALTER are written as dates and HRALTER as a time, so the stored change
            // moment is split across two columns taken from two DateTime values.
            base.sa.AddField("DTMOVTO", enmTypeDateField.Date, _Tab.DTMOVTO);

            // A set DTPGTO is written as a date. When it is null, the (String)null cast selects
            // the String overload of AddField, which passes null for the column.
            if (_Tab.DTPGTO != null)
                base.sa.AddField("DTPGTO", enmTypeDateField.Date, _Tab.DTPGTO.Value);
            else
                base.sa.AddField("DTPGTO", (String)null);

            base.sa.AddField("TIPOTRANS", _Tab.TIPOTRANS);
            base.sa.AddField("NRCHEQUE", _Tab.NRCHEQUE);
            base.sa.AddField("BAIXADO", _Tab.BAIXADO);
            base.sa.AddField("HISTORICO", _Tab.HISTORICO);
            base.sa.AddField("VLRTOTAL", _Tab.VLRTOTAL);
            base.sa.AddField("ESTORNOS", _Tab.ESTORNOS);
            base.sa.AddField("DTALTER", enmTypeDateField.Date, _Tab.DTALTER);
            base.sa.AddField("HRALTER", enmTypeDateField.Time, _Tab.HRALTER);
            base.sa.AddField("IDSERVER", _Tab.IDSERVER);
            base.sa.AddField("ENVIADO", _Tab.ENVIADO);
            base.sa.AddField("IDHISTORICOCONTAS", _Tab.IDHISTORICOCONTAS);
            base.sa.AddField("SALDO", _Tab.SALDO);

            Boolean voltou = false;
            if (tp == enmCrud.Inserting)
            {
                voltou = base.sa.Insert("IDLANCCONTAS");
            }
            else
            {
                // Update targets the row with Tab's current IDLANCCONTAS, which Open sets; with
                // the default of 0, the WHERE clause uses key 0.
                voltou = base.sa.Update(" where IDLANCCONTAS = " + _Tab.IDLANCCONTAS.ToString());
            }
            return voltou;
        }
    }//FIM DO BS
}
