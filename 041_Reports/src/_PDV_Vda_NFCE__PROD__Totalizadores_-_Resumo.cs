/*
 * Builds the SQL text for the three data sources of a sales summary report and defines typed row
 * accessors for their results. Each Get..._SqlCommand handler writes a query into the matching
 * data source's SqlCommand. The Totalizadores and Totais handlers embed the current values of the
 * start and end date controls and the two PDV range text boxes, so the query follows whatever the
 * dialog holds when the handler runs. The nested data source classes then read the returned
 * columns by name, converting the current row's value to each property's declared type.
 */
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Dialogs;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Reports
{
    public partial class Relatório_NFC_e : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Takes no filter values, so the data source receives every row of the EMPRESA table with
        /// its store code, legal name, trade name and CNPJ.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            this.Empresa.SqlCommand = "SELECT CODLOJA, RAZAOSOCIAL, FANTASIA, CNPJ " +
                                      "FROM EMPRESA";
        }

        /// <summary>
        /// Fills Totalizadores with one row per issue date and per distinct (DESCRALIQ, CSTICMS)
        /// pair found among the qualifying sales in the date and PDV range, ordered by date and
        /// then totalizer. For example, two pairs and a three-day range with sales on all three
        /// days give six rows, with VLRTOTAL 0 for any day where a pair had no items.
        /// </summary>
        public void GetTotalizadores_SqlCommand(object sender, System.EventArgs e)
        {
            int pdvDe;
            int pdvAte;
            // TryParse sets the out value to 0 when the text is empty or not a valid int, so a
            // blank box still yields a numeric range. Blanks in both boxes give the range 0 to 0.
            int.TryParse(txtPdvDe.Text, out pdvDe);
            int.TryParse(txtPdvAte.Text, out pdvAte);

            // The script drops any leftover #tabelatemp_NFCE_cst so a rerun in the same session
            // starts empty. It then walks a cursor over the distinct pairs, with an inner loop
            // over each day from @DTINICIO to @DTFIM. A day is processed only if vdapdv holds any
            // row with that date, checked without the other filters, so days with no sales at all
            // are skipped rather than reported as zero. Each processed day sums items with the
            // cursor's filters plus that day, totalizer and CST, and a NULL sum is stored as 0.
            this.Totalizadores.SqlCommand = this.ToString("DECLARE @DTINICIO date,\r\n" +
                "        @DTFIM date,\r\n" +
                "        @DTEMISSAO date,\r\n" +
                "        @CODTOT varchar(max),\r\n" + 
                "        @PERCENTUAL decimal(9, 4),\r\n" + 
                "        @VLRTOTAL decimal(15, 2),\r\n" + 
                "        @CSTICMS varchar(max),\r\n" + 
                "        @PDV_DE int,\r\n" +
                "        @PDV_ATE int,\r\n" +
                "        @modelo_doc char(2) = 65;\r\n" +
                "\r\n" +
                "SET @DTINICIO = '" + DataInicial.Value.ToString("dd/MM/yyyy") + "'\r\n" +
                "SET @DTFIM = '" + DataFinal.Value.ToString("dd/MM/yyyy") + "'\r\n" +
                "SET @PDV_DE = '" + pdvDe.ToString() + "';\r\n" +
                "SET @PDV_ATE = '" + pdvAte.ToString() + "';\r\n" +
                "\r\n" +
                "IF OBJECT_ID('TEMPDB..#TABELATEMP_NFCE_CST') IS NOT NULL\r\n" +
                "DROP TABLE #tabelatemp_NFCE_cst;\r\n" +
                "\r\n" +
                "CREATE TABLE #tabelatemp_NFCE_cst (\r\n" +
                "	dtemissao date,\r\n" +
                "	totalizador varchar(max),\r\n" + 
                "	percentual decimal(9, 4),\r\n" + 
                "	vlrtotal decimal(15, 2),\r\n" + 
                "	cst varchar(max)\r\n" +
                "	);\r\n" + 
                "\r\n" +
                "DECLARE cursortot CURSOR FOR\r\n" +
                "SELECT\r\n" +
                "	I.DESCRALIQ,\r\n" +
                "	I.CSTICMS\r\n" +
                "	FROM vdapdv V\r\n" +
                "INNER JOIN vdapdvitem I\r\n" +
                "    ON V.idvdapdv = I.idvdapdv\r\n" +
                "WHERE V.DTEMISSAO BETWEEN @DTINICIO AND @DTFIM\r\n" +
                "AND V.codmovimento = 100\r\n" +
                "AND V.modelo_doc = @modelo_doc\r\n" +
                "AND V.cancelado = 'N'\r\n" +
                "AND I.cancelado = 'N'\r\n" +
                "AND V.tipo = 1\r\n" +
                "AND ISNULL(V.CHAVE_ACESSO, '') <> ''\r\n" +
                "AND codpdv BETWEEN @PDV_DE AND @PDV_ATE\r\n" +
                "GROUP BY I.DESCRALIQ,\r\n" +
                "         I.CSTICMS;\r\n" +
                "\r\n" +
                "OPEN cursortot;\r\n" +
                "\r\n" +
                "FETCH NEXT FROM cursortot INTO @CODTOT, @CSTICMS;\r\n" +
                "\r\n" +
                "WHILE @@FETCH_STATUS = 0\r\n" +
                "BEGIN\r\n" +
                "SET @DTEMISSAO = @DTINICIO;\r\n" +
                "\r\n" +
                "    WHILE (@DTEMISSAO <= @DTFIM)\r\n" +
                "    BEGIN\r\n" +
                "IF (EXISTS (SELECT\r\n" +
                "	*\r\n" +
                "	FROM vdapdv\r\n" +
                "	WHERE DTEMISSAO = @DTEMISSAO)\r\n" +
                "            )\r\n" +
                "        BEGIN\r\n" +
                "SET @VLRTOTAL = NULL;\r\n" +
                "SET @PERCENTUAL = 0;\r\n" +
                "\r\n" +
                "SELECT\r\n" +
                "	@VLRTOTAL = SUM(I.totalitemliq)\r\n" +
                "            FROM vdapdv V\r\n" +
                "            INNER JOIN vdapdvitem I\r\n" +
                "                ON V.idvdapdv = I.idvdapdv\r\n" +
                "            WHERE V.DTEMISSAO = @DTEMISSAO\r\n" +
                "            AND I.descraliq = @CODTOT\r\n" +
                "            AND V.codmovimento = 100\r\n" +
                "            AND V.modelo_doc = @modelo_doc\r\n" +
                "            AND V.cancelado = 'N'\r\n" +
                "            AND I.cancelado = 'N'\r\n" +
                "            AND V.tipo = 1\r\n" +
                "			AND ISNULL(V.CHAVE_ACESSO, '') <> ''\r\n" +
                "            AND codpdv BETWEEN @PDV_DE AND @PDV_ATE\r\n" +
                "            AND CSTICMS = @CSTICMS;\r\n" +
                "\r\n" +
                "SET @PERCENTUAL = (SELECT TOP 1\r\n" +
                "                percentual / 100\r\n" +
                "            FROM cdaliquota\r\n" +
                "            WHERE descrecf = @CODTOT);\r\n" +
                "\r\n" +
                "INSERT INTO #tabelatemp_NFCE_cst\r\n" +
                "	VALUES (@DTEMISSAO, @CODTOT, @PERCENTUAL, isnull(@VLRTOTAL, 0), @CSTICMS);\r\n" +
                "        END;\r\n" +
                "\r\n" +
                "SET @DTEMISSAO = DATEADD(DAY, 1, @DTEMISSAO);\r\n" +
                "    END;\r\n" +
                "\r\n" +
                "    FETCH NEXT FROM cursortot INTO @CODTOT, @CSTICMS;\r\n" +
                "END;\r\n" +
                "\r\n" +
                "CLOSE cursortot;\r\n" +
                "\r\n" +
                "DEALLOCATE cursortot;\r\n" +
                "\r\n" +
                "SELECT\r\n" +
                "	*\r\n" +
                "	FROM #tabelatemp_NFCE_cst\r\n" +
                "	ORDER BY dtemissao,totalizador;");
        }        	
	
		/// <summary>
		/// Fills Totais with up to three rows per issue date, labelled 'VLR. BRUTO', 'VLR. CANC'
		/// and 'VLR. LÍQUIDO', each with PERCENTUAL 0. Only dates that have a gross total appear,
		/// because the cancelled and net rows are built by left-joining onto the gross table.
		/// </summary>
		public void GetTotais_SqlCommand(object sender, System.EventArgs e)
        {
            int pdvDe;
            int pdvAte;
            // Parses the PDV range as in GetTotalizadores_SqlCommand: empty or unparsable text
            // becomes 0.
            int.TryParse(txtPdvDe.Text, out pdvDe);
            int.TryParse(txtPdvAte.Text, out pdvAte);

            // Both temp tables are dropped first so reruns start empty. The gross sum takes items
            // whose cancel flag matches their sale's flag (both 'N' or both 'S'), so cancelled
            // sales count toward gross. The cancelled sum takes every item of sales flagged 'S'.
            // Net subtracts the two: gross 1000.00 and cancelled 150.00 give 850.00. A date with
            // no cancelled sale gets a 'VLR. CANC' row of 0, and its net equals its gross. UNION
            // also drops duplicate rows across the three selects.
            this.Totais.SqlCommand = "DECLARE		@DTINICIO		DATE, \r\n" +
                "			@DTFIM			DATE, \r\n" +
                "			@PDV_DE			INT, \r\n" +
                "			@PDV_ATE		INT,\r\n" +
                "			@MODELO_DOC		CHAR(2);\r\n" +
                "\r\n" +
                "SET @DTINICIO =	'" + DataInicial.Value.ToString("dd/MM/yyyy") + "'\r\n" +
                "SET @DTFIM =	'" + DataFinal.Value.ToString("dd/MM/yyyy") + "'\r\n" +
                "SET @PDV_DE =	'" + pdvDe.ToString() + "';\r\n" +
                "SET @PDV_ATE =	'" + pdvAte.ToString() + "';\r\n" +
                "SET @MODELO_DOC = '65';\r\n" +
                "\r\n" +
                "IF OBJECT_ID('TEMPDB..#TempTotalBrutoNfce') IS NOT NULL\r\n" +
                "    BEGIN\r\n" +
                "DROP TABLE #TempTotalBrutoNfce;\r\n" +
                "    END;\r\n" +
                "CREATE TABLE #TempTotalBrutoNfce(DTEMISSAO DATE, TOTALIZADOR VARCHAR(MAX), PERCENTUAL DECIMAL(9,\r\n" +
                "	4), VLRTOTAL DECIMAL(15, 2));\r\n" +
                "\r\n" +
                "\r\n" +
                "IF OBJECT_ID('TEMPDB..#TempTotalCanceladoNfce') IS NOT NULL\r\n" +
                "    BEGIN\r\n" +
                "DROP TABLE #TempTotalCanceladoNfce;\r\n" +
                "    END;\r\n" +
                "CREATE TABLE #TempTotalCanceladoNfce(DTEMISSAO DATE, TOTALIZADOR VARCHAR(MAX), PERCENTUAL DECIMAL(9,\r\n" +
                "	4), VLRTOTAL DECIMAL(15, 2));\r\n" +
                "\r\n" +
                "insert	into #TempTotalBrutoNfce\r\n" +
                "	(DTEMISSAO, TOTALIZADOR, PERCENTUAL, VLRTOTAL)\r\n" +
                "	SELECT	v.DTEMISSAO, 'VLR. BRUTO', 0, SUM(I.TOTALITEMLIQ)\r\n" +
                "		FROM	VDAPDV AS V\r\n" +
                "		INNER	JOIN VDAPDVITEM AS I ON V.IDVDAPDV = I.IDVDAPDV\r\n" +
                "WHERE	V.DTEMISSAO BETWEEN @DTINICIO AND @DTFIM\r\n" +
                "AND		V.CODMOVIMENTO = 100\r\n" +
                "AND		V.MODELO_DOC = @MODELO_DOC\r\n" +
                "AND		V.TIPO = 1\r\n" +
                "AND		(I.CANCELADO = 'N' and v.cancelado = 'N' or I.CANCELADO = 'S' and v.cancelado = 'S')\r\n" +
                "AND		isnull(v.chave_acesso, '') <> ''\r\n" +
                "AND		codpdv BETWEEN @PDV_DE AND @PDV_ATE\r\n" +
                "group	by v.DTEMISSAO\r\n" +
                "\r\n" +
                "insert	into #TempTotalCanceladoNfce\r\n" +
                "	(DTEMISSAO, TOTALIZADOR, PERCENTUAL, VLRTOTAL)\r\n" +
                "	SELECT	V.DTEMISSAO, 'VLR. CANC', 0, SUM(I.TOTALITEMLIQ)\r\n" +
                "		FROM	VDAPDV AS V\r\n" +
                "		INNER	JOIN VDAPDVITEM AS I ON V.IDVDAPDV = I.IDVDAPDV\r\n" +
                "WHERE	v.DTEMISSAO BETWEEN @DTINICIO AND @DTFIM\r\n" +
                "AND		V.CODMOVIMENTO = 100\r\n" +
                "AND		V.MODELO_DOC = @MODELO_DOC\r\n" +
                "AND		V.CANCELADO = 'S'\r\n" +
                "AND		V.TIPO = 1\r\n" +
                "AND		isnull(v.chave_acesso, '') <> ''\r\n" +
                "AND		codpdv BETWEEN @PDV_DE AND @PDV_ATE\r\n" +
                "group	by V.DTEMISSAO\r\n" +
                "\r\n" +
                "\r\n" +
                "select	*\r\n" +
                "	from	#TempTotalBrutoNfce\r\n" +
                "\r\n" +
                "union \r\n" +
                "\r\n" +
                "select	b.DTEMISSAO, isnull(c.TOTALIZADOR, 'VLR. CANC'), 0, isnull(c.VLRTOTAL, 0)\r\n" +
                "	from	#TempTotalBrutoNfce as b\r\n" +
                "	left	join #TempTotalCanceladoNfce as c\r\n" +
                "	on		c.DTEMISSAO = b.DTEMISSAO\r\n" +
                "\r\n" +
                "union\r\n" +
                "\r\n" +
                "select	b.DTEMISSAO, 'VLR. LÍQUIDO', 0, isnull(b.VLRTOTAL, 0) - isnull(c.VLRTOTAL, 0)\r\n" +
                "	from	#TempTotalBrutoNfce as b\r\n" +
                "	left	join #TempTotalCanceladoNfce as c\r\n" +
                "	on		c.DTEMISSAO = b.DTEMISSAO\r\n" +
                "	group	by b.DTEMISSAO, b.VLRTOTAL, c.VLRTOTAL";
        }

        #region StiReport Designer generated code - do not modify
        /// <summary>
        /// Row accessor for the Empresa query. Each getter looks its value up by column name in the
        /// current row, so property names must match the columns selected in GetEmpresa_SqlCommand.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", false, false, 30)
            {
            }
            
            /// <summary>
            /// Returns the CODLOJA column of the current row converted to string through
            /// ChangeType.
            /// </summary>
            public virtual string CODLOJA
            {
                get
                {
                    return ((string)(this.ChangeType(this["CODLOJA"], typeof(string), true)));
                }
            }
            
            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return ((string)(this.ChangeType(this["RAZAOSOCIAL"], typeof(string), true)));
                }
            }
            
            public virtual string FANTASIA
            {
                get
                {
                    return ((string)(this.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }

            public virtual string CNPJ
            {
                get
                {
                    return ((string)(this.ChangeType(this["CNPJ"], typeof(string), true)));
                }
            }
        }

        /// <summary>
        /// Row accessor for the Totalizadores query. Its five properties mirror the columns of
        /// #tabelatemp_NFCE_cst returned by the final SELECT *, so renaming a temp-table column
        /// requires renaming the matching property.
        /// </summary>
        public class TotalizadoresDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public TotalizadoresDataSource() : 
                    base("LanveNexConnection", "Totalizadores", "Totalizadores", "", false, false, 300)
            {
            }
            
            /// <summary>
            /// The temp table stores dtemissao as a SQL date, so the value carries only the day,
            /// with a midnight time part.
            /// </summary>
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return ((System.DateTime)(this.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string TOTALIZADOR
            {
                get
                {
                    return ((string)(this.ChangeType(this["TOTALIZADOR"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Holds cdaliquota.percentual divided by 100 for the row's totalizer, so a stored 18
            /// arrives as 0.18. The lookup takes TOP 1 without an ordering and yields NULL when no
            /// cdaliquota row matches the description.
            /// </summary>
            public virtual decimal PERCENTUAL
            {
                get
                {
                    return ((decimal)(this.ChangeType(this["PERCENTUAL"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VLRTOTAL
            {
                get
                {
                    return ((decimal)(this.ChangeType(this["VLRTOTAL"], typeof(decimal), true)));
                }
            }

            /// <summary>
            /// Carries the CSTICMS value the row was grouped by. Two rows can share a date and
            /// totalizer and differ only in this column.
            /// </summary>
            public virtual string CST
            {
                get
                {
                    return ((string)(this.ChangeType(this["CST"], typeof(string), true)));
                }
            }
        }

        /// <summary>
        /// Row accessor for the Totais query. The column names come from the first select of its
        /// UNION, which reads #TempTotalBrutoNfce.
        /// </summary>
        public class TotaisDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public TotaisDataSource() : 
                    base("LanveNexConnection", "Totais", "Totais", "", false, false, 300)
            {
            }
            
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return ((System.DateTime)(this.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string TOTALIZADOR
            {
                get
                {
                    return ((string)(this.ChangeType(this["TOTALIZADOR"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Every select in the Totais query writes 0 into this column, so rows from that query
            /// carry a non-null value.
            /// </summary>
            public virtual System.Nullable<decimal> PERCENTUAL
            {
                get
                {
                    return ((System.Nullable<decimal>)(this.ChangeType(this["PERCENTUAL"], typeof(System.Nullable<decimal>), true)));
                }
            }
            
            /// <summary>
            /// For 'VLR. LÍQUIDO' rows this is gross minus cancelled, and it is negative whenever a
            /// date's cancelled sum is larger than its gross sum.
            /// </summary>
            public virtual decimal VLRTOTAL
            {
                get
                {
                    return ((decimal)(this.ChangeType(this["VLRTOTAL"], typeof(decimal), true)));
                }
            }
        }
		#endregion StiReport Designer generated code - do not modify
    }
}
