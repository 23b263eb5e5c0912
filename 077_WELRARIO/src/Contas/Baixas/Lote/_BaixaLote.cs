/*
 * Holds one title's data for a batch settlement: seven decimal amounts, identifiers, texts, two
 * dates and several flags. There is no logic; every property stores and returns values unchanged.
 * Numbers start at zero and strings empty.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using Kcms.Sql_Assistant;
using Kcms.Forms;
using Kcms.Controls;
using Kcms.Models;
using Kcms.Security;
using Kcms.LogEvents;
using Kcms.Dialog ;

namespace WELRARIO.Contas.Baixas.Lote
{
    public class _BaixaLote
    {
        /// <summary>
        /// These seven amounts use explicit backing fields declared at the end; the accessors add
        /// no checks, so negative values are kept as given.
        /// </summary>
        public decimal VlrInicial { get { return vlrInicial; } set { vlrInicial = value; } }
        public decimal VlrTitulo { get { return vlrTitulo; } set { vlrTitulo = value; } }
        public decimal PercJuros { get { return percJuros; } set { percJuros = value; } }
        public decimal VlrJuros { get { return vlrJuros; } set { vlrJuros = value; } }
        public decimal VlrDesconto { get { return vlrDesconto; } set { vlrDesconto = value; } }
        public decimal VlrBaixa { get { return vlrBaixa; } set { vlrBaixa = value; } }
        public decimal VlrBruto { get { return vlrBruto; } set { vlrBruto = value; } }

        /// <summary>
        /// Starts true, so each new item is marked for settlement until a caller clears it.
        /// </summary>
        public bool Baixar { get; set; } = true;
        public int Codigo { get; set; } = 0 ;
        public int IdLancConta { get; set; } = 0;
        public int CodCli { get; set; } = 0;

        public string NrTitulo { get; set; } = "";

        public string Historico { get; set; } = "";

        /// <summary>
        /// Both dates are taken from FNC.DataServidor when each instance is created.
        /// </summary>
        public DateTime DtEmissao { get; set; } = FNC.DataServidor;

        public DateTime DtVenc { get; set; } = FNC.DataServidor;

        public string FormaPagamento { get; set; } = "";
        public string RazaoSocial { get; set; } = "";
        public string Fantasia { get; set; } = "";
        public bool Agendado { get; set; } = false;
        public bool Confirmado { get; set; } = false;

        private decimal vlrInicial = 0;
        private decimal vlrTitulo = 0; // vlrTitulo varivanel só é utilizada para manipular o campo vlrTitulo.
        private decimal percJuros = 0;
        private decimal vlrJuros = 0;
        private decimal vlrDesconto = 0;
        private decimal vlrBaixa = 0;
        private decimal vlrBruto = 0;

    }
}
