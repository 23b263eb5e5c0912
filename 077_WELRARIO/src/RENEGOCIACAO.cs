/*
 * Loads and saves a renegotiation header from RENEGOCIACAO together with its item rows from
 * RENEGOCIACAOITEM, using the base class's db and sa. bsRENEGOCIACAO keeps the header in Tab and
 * one bsRENEGOCIACAOITEM per item in Itens. Save writes the header first, takes the new key on
 * insert, then deletes the items and reinserts every one of them under that key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Kcms.Database;
using Kcms.Sql_Assistant;
using Kcms.Class;

namespace WELRARIO
{
    public class RENEGOCIACAO
    {
        public Int32 IDRENEGOCIACAO { get; set; }
        public Int32 CODCLI{ get; set; }
        public DateTime DHRENEGOCIACAO { get; set; }
       
    } // Fim da Classe
    public class bsRENEGOCIACAO : mdlCrud
    {
        /// <summary>
        /// Tab and Itens are created here, so neither one is null after construction.
        /// </summary>
        public bsRENEGOCIACAO(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa) 
        {
            Tab = new RENEGOCIACAO();
            Itens = new List<bsRENEGOCIACAOITEM>();
        }

        public RENEGOCIACAO Tab { get; set; }
        public List<bsRENEGOCIACAOITEM> Itens { get; set; }

        /// <summary>
        /// Reads the header by id. If it is found, the item list is cleared and rebuilt from the
        /// item rows, each item opened by its IDRENEGOCIACAOITEM. With no header row, Tab and Itens
        /// keep their current contents.
        /// </summary>
        public override void Open(Int32 id)
        {
            System.Data.DataSet dt = base.db.AsDataset("Select IDRENEGOCIACAO, CODCLI, DHRENEGOCIACAO from RENEGOCIACAO where IDRENEGOCIACAO = " + id.ToString());
            if (dt.Tables.Count != 0)
            {
                if (dt.Tables[0].Rows.Count != 0)
                {
                    Tab.IDRENEGOCIACAO = ConvertValue.ToInt("IDRENEGOCIACAO", dt);
                    Tab.CODCLI = ConvertValue.ToInt("CODCLI", dt);
                    Tab.DHRENEGOCIACAO = ConvertValue.ToDateTime("DHRENEGOCIACAO", dt);
                    
                    // **** Abrindo Itens da Renegociacao ****
                    System.Data.DataSet dt1 = base.db.AsDataset("Select * From RENEGOCIACAOITEM where IDRENEGOCIACAO = " + id.ToString());
                    if (dt1.Tables.Count != 0)
                    {
                        this.Itens.Clear();
                        for (int i = 0; i < dt1.Tables[0].Rows.Count; ++i)
                        {
                            bsRENEGOCIACAOITEM Bs = new bsRENEGOCIACAOITEM(base.db, base.sa);
                            Bs.Open(ConvertValue.ToInt("IDRENEGOCIACAOITEM", i, dt1));
                            this.Itens.Add(Bs);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when the header write and every item insert succeed. Items are deleted
        /// and reinserted even on update, so their stored rows are replaced on each save.
        /// </summary>
        public override bool Save(enmCrud tp)
        {
            base.sa.Clear();

            base.sa.Table = "RENEGOCIACAO";

            base.sa.AddField("CODCLI", Tab.CODCLI);
            base.sa.AddField("DHRENEGOCIACAO", enmTypeDateField.DateTime, Tab.DHRENEGOCIACAO);

            bool ret = false;
            if (tp == enmCrud.Inserting)
            {
                int out_NUM = 0;
                ret = base.sa.Insert(out out_NUM, "IDRENEGOCIACAO");
                Tab.IDRENEGOCIACAO = out_NUM;
            }
            else
                ret = base.sa.Update("where IDRENEGOCIACAO=" + Tab.IDRENEGOCIACAO.ToString());


            if (ret == true)
            {
                this.db.ToModify("Delete from RENEGOCIACAOITEM where IDRENEGOCIACAO =" + Tab.IDRENEGOCIACAO.ToString());
                for (int i = 0; i < Itens.Count; ++i)
                {
                    // Each item takes the header key before it is inserted; after a fresh insert,
                    // that is the key just returned by sa.Insert.
                    Itens[i].Tab.IDRENEGOCIACAO = Tab.IDRENEGOCIACAO;
                    if (!Itens[i].Save(enmCrud.Inserting))
                        ret = false;
                }
            }

            return ret;
        }

    }// Fim do BS
}
