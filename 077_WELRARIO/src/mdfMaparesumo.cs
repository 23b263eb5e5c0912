/*
 * Edits one row of CDMAPARESUMO. InitializeComponent lays out one box per column, taking the
 * columns from the Contadores and Valores tables and the sixteen TA to TP totals, and AddCampo
 * records each box in Campos under its column name. Campos then drives everything else: Load fills
 * each box from the stored row, or sets it to zero on an insert, and ToConfirm writes each box
 * back. Each box is read and written as a decimal or an integer according to its AutoTypeValue. A
 * new column needs only a new table entry, as long as its name is unique.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Kcms.Controls;
using Kcms.Class;
using Kcms.Database;
using Kcms.Dialog;
using Kcms.Models;

namespace WELRARIO
{
    /// <summary>
    /// Edit form for one mapa resumo (CDMAPARESUMO): the day's reading of one ECF, with its
    /// counters, its grand totals and its totals per tax rate (TA to TP).
    /// </summary>
    public class mdfMaparesumo : mdlBaseEdit
    {
        /// <summary>
        /// Owns every kcmTextBox built here, including those made by AddCampo, so that Dispose
        /// releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TabPage tbAliquotas;
        private Label lblDtMapa;
        private kcmTextBox txtDtMapa;

        /// <summary>One box per column of CDMAPARESUMO the form edits, keyed by the column.</summary>
        private readonly Dictionary<string, kcmTextBox> Campos = new Dictionary<string, kcmTextBox>();

        /// <summary>
        /// Each row is a column name and its caption; they become integer boxes in the left column
        /// of the general page.
        /// </summary>
        private static readonly string[,] Contadores = {
            { "PDV", "PDV" }, { "NRECF", "Nº ECF" }, { "NRREDUC", "Nº Redução Z" }, { "COREINICIO", "Reinícios (CRO)" },
            { "COOINICIAL", "COO inicial" }, { "COOFINAL", "COO final" }, { "COCANCELFISCAL", "Cancelamentos fiscais" } };

        /// <summary>
        /// Each row is a column name and its caption; they become two-decimal boxes in the right
        /// column of the general page.
        /// </summary>
        private static readonly string[,] Valores = {
            { "GTINICIAL", "GT inicial" }, { "GTTOTAL", "GT final" }, { "TOTBRUTO", "Venda bruta" }, { "TOTLIQ", "Venda líquida" },
            { "TOTCANCEL", "Cancelamentos" }, { "TOTDESC", "Descontos" }, { "TOTISENTO", "Isento" },
            { "TOTNTRIB", "Não tributado" }, { "TOTSUBSTRIB", "Substituição tributária" } };

        public mdfMaparesumo()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This must run before Load, because Load only walks the boxes that AddCampo has already
        /// put in Campos. Rows are 26 pixels apart: COOFINAL (i = 5) sits at y = 38 + 130 = 168,
        /// and on the rate page TJ (i = 9) sits at x = 8 + 252 = 260, y = 9 + 26 = 35.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbAliquotas = new System.Windows.Forms.TabPage();
            this.lblDtMapa = new System.Windows.Forms.Label();
            this.txtDtMapa = new Kcms.Controls.kcmTextBox(this.components);
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDtMapa
            // 
            this.lblDtMapa.AutoSize = true;
            this.lblDtMapa.Location = new System.Drawing.Point(8, 12);
            this.lblDtMapa.Name = "lblDtMapa";
            this.lblDtMapa.Text = "Data";
            // 
            // txtDtMapa
            // 
            this.txtDtMapa.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Date;
            this.txtDtMapa.Location = new System.Drawing.Point(150, 9);
            this.txtDtMapa.Name = "txtDtMapa";
            this.txtDtMapa.Size = new System.Drawing.Size(80, 20);
            this.txtDtMapa.TabIndex = 0;
            // 
            // tbGeneral: the date, the counters (left) and the totals (right)
            // 
            this.tbGeneral.Controls.Add(this.lblDtMapa);
            this.tbGeneral.Controls.Add(this.txtDtMapa);
            for (int i = 0; i < Contadores.GetLength(0); i++)
                AddCampo(this.tbGeneral, Contadores[i, 0], Contadores[i, 1], enmAutoTypeValue.Integer, 8, 38 + i * 26);
            for (int i = 0; i < Valores.GetLength(0); i++)
                AddCampo(this.tbGeneral, Valores[i, 0], Valores[i, 1], enmAutoTypeValue.Decimal, 260, 9 + i * 26);
            this.tbGeneral.Size = new System.Drawing.Size(512, 250);
            // 
            // tbAliquotas: the totals of the tax rates TA to TP, in two columns
            // 
            this.tbAliquotas.Name = "tbAliquotas";
            this.tbAliquotas.Text = "Alíquotas";
            this.tbAliquotas.UseVisualStyleBackColor = true;
            for (int i = 0; i < 16; i++)
            {
                string Totalizador = "T" + (char)('A' + i);
                AddCampo(this.tbAliquotas, "TOT" + Totalizador, "Alíquota " + Totalizador, enmAutoTypeValue.Decimal, 8 + (i / 8) * 252, 9 + (i % 8) * 26);
            }
            // 
            // tcEdit
            // 
            this.tcEdit.Controls.Add(this.tbAliquotas);
            this.tcEdit.Size = new System.Drawing.Size(520, 276);
            this.tcEdit.TabIndex = 0;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(326, 292);
            this.btnConfirmar.TabIndex = 1;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(433, 292);
            this.btnCancelar.TabIndex = 2;
            // 
            // mdfMaparesumo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(536, 328);
            this.Name = "mdfMaparesumo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mapa resumo";
            this.Load += new System.EventHandler(this.mdfMaparesumo_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>Puts a caption and its box for column on the page, the box 142 pixels to the right of x.</summary>
        private void AddCampo(Control Pagina, string Coluna, string Titulo, enmAutoTypeValue Tipo, int x, int y)
        {
            Label lbl = new Label();
            lbl.AutoSize = true;
            lbl.Location = new System.Drawing.Point(x, y + 3);
            lbl.Text = Titulo;
            kcmTextBox txt = new kcmTextBox(this.components);
            txt.AutoTypeValue = Tipo;
            // Every caption gets the same 142-pixel slot, so the boxes line up in a column
            // whatever the caption length.
            txt.Location = new System.Drawing.Point(x + 142, y);
            txt.Name = "txt" + Coluna;
            txt.Size = new System.Drawing.Size(Tipo == enmAutoTypeValue.Decimal ? 95 : 70, 20);
            txt.TextAlign = HorizontalAlignment.Right;
            Pagina.Controls.Add(lbl);
            Pagina.Controls.Add(txt);
            // Dictionary.Add throws on a duplicate key, so a column repeated across the tables or
            // the TA to TP loop fails while the form is built.
            Campos.Add(Coluna, txt);
        }

        /// <summary>
        /// An update fills the boxes from the stored row; an insert starts on the server's today
        /// with every number at zero.
        /// </summary>
        private void mdfMaparesumo_Load(object sender, EventArgs e)
        {
            if (StatusForm == enmStatusForm.Update)
            {
                this.Text = "Alterar mapa resumo";
                // The ID is bound as a parameter, not concatenated into the SQL text.
                System.Data.DataSet ds = Global.Dados.db.AsDataset("SELECT * FROM CDMAPARESUMO WHERE ID = @ID", new Dictionary<string, object> { { "@ID", ID.ToInt() } });
                // When no row comes back, the title still changes but the boxes keep their
                // designer defaults.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    txtDtMapa.AsDateTime = ConvertValue.ToDateTime("DTMAPA", ds);
                    foreach (KeyValuePair<string, kcmTextBox> Campo in Campos)
                    {
                        // Decimals are written as formatted text with two places; other boxes go
                        // through AsInt.
                        if (Campo.Value.AutoTypeValue == enmAutoTypeValue.Decimal)
                            Campo.Value.Text = ConvertValue.ToDecimal(Campo.Key, ds).ToString("#,##0.00");
                        else
                            Campo.Value.AsInt = ConvertValue.ToInt(Campo.Key, ds);
                    }
                }
            }
            else
            {
                this.Text = "Incluir mapa resumo";
                // The server clock is used, so the default date does not depend on the
                // workstation's clock.
                txtDtMapa.AsDateTime = Global.Dados.db.DateTimeServer();
                foreach (KeyValuePair<string, kcmTextBox> Campo in Campos)
                    Campo.Value.Text = Campo.Value.AutoTypeValue == enmAutoTypeValue.Decimal ? "0,00" : "0";
            }
            txtDtMapa.Select();
        }

        /// <summary>
        /// Writes the row (an insert takes the next ID) and closes as confirmed; without a date, or
        /// when the write fails, the form stays open.
        /// </summary>
        public override void ToConfirm()
        {
            // An empty or unparsable date is read as DateTime.MinValue, and that is what blocks
            // saving here.
            if (txtDtMapa.AsDateTime == DateTime.MinValue)
            {
                Msg.Warning("Falta preencher : \n - A data do mapa resumo");
                txtDtMapa.Select();
                return;
            }

            // A single server timestamp feeds both DTALTER and HRALTER, so the date and time of
            // the change come from the same instant.
            DateTime DataHoraServidor = Global.Dados.db.DateTimeServer();
            // sa is a shared builder, and clearing it keeps fields left over from an earlier
            // statement out of this one.
            Global.Dados.sa.Clear();
            Global.Dados.sa.Table = "CDMAPARESUMO";
            Global.Dados.sa.AddField("DTMAPA", enmTypeDateField.DateOnly, txtDtMapa.AsDateTime);
            foreach (KeyValuePair<string, kcmTextBox> Campo in Campos)
            {
                if (Campo.Value.AutoTypeValue == enmAutoTypeValue.Decimal)
                    Global.Dados.sa.AddField(Campo.Key, Campo.Value.AsDecimal);
                else
                    Global.Dados.sa.AddField(Campo.Key, Campo.Value.AsInt);
            }
            Global.Dados.sa.AddField("DTALTER", enmTypeDateField.DateOnly, DataHoraServidor);
            Global.Dados.sa.AddField("HRALTER", enmTypeDateField.TimeOnly, DataHoraServidor);

            bool Ok;
            if (StatusForm == enmStatusForm.Insert)
            {
                int Generator;
                // Insert fills Generator with the new key of the ID column, which is then stored
                // in ID.
                Ok = Global.Dados.sa.Insert(out Generator, "ID");
                ID.CentralObject = Generator;
            }
            else
            {
                // ID is added as a field so that the @ID in the WHERE clause has a value to bind.
                Global.Dados.sa.AddField("ID", ID.ToInt());
                Ok = Global.Dados.sa.Update(" WHERE ID = @ID");
            }

            // Only a successful write calls the base, which closes the form as confirmed.
            if (Ok)
                base.ToConfirm();
            else
                Msg.Error("Ocorreu um erro enquanto o sistema tentava gravar no banco");
        }
    }
}
