/*
 * Builds the SQL for three Stimulsoft report data sources over sales with modelo_doc '59': company
 * header fields, daily totals by tax rate and CST, and daily gross, net and cancelled totals. Each
 * Get..._SqlCommand handler writes query text into a data source's SqlCommand, splicing in the
 * date pickers and the PDV range boxes, which first pass through NumeroPdv. Both totals scripts
 * nest a cursor over serial numbers inside a cursor over totalizer keys, walk each day of the
 * range, and insert one temp-table row per serial and day that has sales. The nested classes
 * expose each result column as a typed property.
 */
using System;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using System.Globalization;
namespace Reports
{
    public partial class Relatório : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// The query takes no report inputs, so the company columns do not depend on the date or
        /// PDV filters.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, EventArgs e)
            {
            
Empresa.SqlCommand = @"SELECT CODLOJA, RAZAOSOCIAL, FANTASIA, CNPJ FROM EMPRESA";
            }
        /// <summary>
        /// Turns a PDV text box value into a plain integer string before it goes into SQL text.
        /// NumberStyles.Integer accepts surrounding whitespace and a leading sign, so " 12 " gives
        /// "12". Empty, null, non-numeric or out-of-range input gives "0".
        /// </summary>
        private static string NumeroPdv(string texto)
            {
            int numero;
            // The success flag is not checked, so a failed parse leaves numero at 0, and that 0
            // becomes the SQL bound.
            int.TryParse(texto, NumberStyles.Integer, CultureInfo.InvariantCulture, out numero);
            return numero.ToString(CultureInfo.InvariantCulture);
            }
        /// <summary>
        /// The result has one row for each (rate description, CST) pair, serial and day, but only
        /// for days on which that serial has at least one vdapdv row. For example, 2 pairs, 3
        /// serials and 5 such days give 30 rows.
        /// </summary>
        public void GetTotalizadores_SqlCommand(object sender, EventArgs e)
            {
            
// Dates go in as dd/MM/yyyy text and PDV bounds as quoted integer text, and SQL Server converts
// them when it assigns the DATE and INT variables. The pair cursor only counts non-cancelled
// items, but the serial cursor does not filter on CANCELADO. SUM over no matching items gives
// NULL, so such a day stores a NULL total. @PERCENTUAL takes percentual / 100 from the first
// cdaliquota row whose descrecf matches, so 18 becomes 0.18, or NULL when no row matches.
Totalizadores.SqlCommand = @"DECLARE @DTINICIO   DATE,
        @DTFIM      DATE,
        @DTEMISSAO  DATE,
        @NUMSERIE   VARCHAR(max),
        @CODTOT     VARCHAR(max),
        @PERCENTUAL DECIMAL(9, 4),
        @VLRTOTAL   DECIMAL(15, 2),
	    @CSTICMS VARCHAR(MAX),
        @PDV_DE     INT,
        @PDV_ATE    INT;

SET @DTINICIO = '" + DataInicial.Value.ToString("dd/MM/yyyy") + @"'
SET @DTFIM = '" + DataFinal.Value.ToString("dd/MM/yyyy") + @"'
SET @PDV_DE = '" + NumeroPdv(txtPdvDe.Text) + @"';
SET @PDV_ATE = '" + NumeroPdv(txtPdvAte.Text) + @"';

IF Object_id('TEMPDB..#TABELATEMP_CFE_CST') IS NOT NULL
DROP TABLE #tabelatemp_cfe_cst;

IF Object_id('TEMPDB..#TABELATEMP_CFE_CST') IS NOT NULL
DROP TABLE #tabelatemp_cfe_cst;

CREATE TABLE #tabelatemp_cfe_cst
	(
	numserie    VARCHAR(max),
	dtemissao   DATE,
	totalizador VARCHAR(max),
	percentual  DECIMAL(9, 4),
	vlrtotal    DECIMAL(15, 2),
	cst VARCHAR(MAX)
	);

DECLARE cursortot CURSOR FOR
SELECT I.DESCRALIQ, I.CSTICMS
	FROM   vdapdv V
         INNER JOIN vdapdvitem I
                 ON V.idvdapdv = I.idvdapdv
  WHERE  V.DTEMISSAO BETWEEN @DTINICIO AND @DTFIM
         AND V.codmovimento = 100
         AND V.modelo_doc = '59'
         AND V.cancelado = 'N'
         AND I.cancelado = 'N'
         AND V.tipo = 1
         AND V.numserieecf IS NOT NULL
         AND V.numserieecf != ''
         AND codpdv BETWEEN @PDV_DE AND @PDV_ATE
  GROUP  BY I.DESCRALIQ ,I.CSTICMS;

OPEN cursortot;

FETCH next FROM cursortot INTO @CODTOT, @CSTICMS;

WHILE @@FETCH_STATUS = 0
  BEGIN
      DECLARE cursorsat CURSOR FOR
SELECT DISTINCT numserieecf
	FROM   vdapdv
	WHERE  DTEMISSAO BETWEEN @DTINICIO AND @DTFIM
               AND codmovimento = 100
               AND modelo_doc = '59'
               AND tipo = 1
               AND numserieecf IS NOT NULL
               AND numserieecf != ''
               AND codpdv BETWEEN @PDV_DE AND @PDV_ATE;

      OPEN cursorsat;

      FETCH next FROM cursorsat INTO @NUMSERIE;

      WHILE @@FETCH_STATUS = 0
        BEGIN
SET @DTEMISSAO = @DTINICIO;

            WHILE( @DTEMISSAO <= @DTFIM )
              BEGIN
IF( EXISTS (SELECT *
	FROM   vdapdv
	WHERE  numserieecf = @NUMSERIE
                                     AND DTEMISSAO = @DTEMISSAO) )
                    BEGIN
SET @VLRTOTAL = NULL;
SET @PERCENTUAL = 0;

SELECT @VLRTOTAL = Sum(I.totalitemliq)
                        FROM   vdapdv V
                               INNER JOIN vdapdvitem I
                                       ON V.idvdapdv = I.idvdapdv
                        WHERE  V.DTEMISSAO = @DTEMISSAO
                               AND V.numserieecf = @NUMSERIE
                               AND I.descraliq = @CODTOT
                               AND V.codmovimento = 100
                               AND V.modelo_doc = '59'
                               AND V.cancelado = 'N'
                               AND I.cancelado = 'N'
                               AND V.tipo = 1
                               AND codpdv BETWEEN @PDV_DE AND @PDV_ATE
							   AND CSTICMS = @CSTICMS;

SET @PERCENTUAL = (SELECT TOP 1 percentual / 100
                                           FROM   cdaliquota
                                           WHERE  descrecf = @CODTOT);

INSERT INTO #tabelatemp_cfe_cst
	VALUES      (@NUMSERIE,
                                     @DTEMISSAO,
                                     @CODTOT,
                                     @PERCENTUAL,
                                     @VLRTOTAL,
							  @CSTICMS);
                    END;

SET @DTEMISSAO = Dateadd(day, 1, @DTEMISSAO);
              END;

            FETCH next FROM cursorsat INTO @NUMSERIE;
        END;

      CLOSE cursorsat;

      DEALLOCATE cursorsat;

      FETCH next FROM cursortot INTO @CODTOT, @CSTICMS;
  END;

CLOSE cursortot;

DEALLOCATE cursortot;

SELECT *
	FROM   #tabelatemp_cfe_cst
	ORDER  BY numserie,
          dtemissao,
          totalizador; ";
            }
        /// <summary>
        /// A cursor over the labels VLR. BRUTO, VLR. LÍQUIDO and VLR. CANC drives the same
        /// serial-and-day loop, and the label picks the sum. Gross adds TOTALITEM over all items.
        /// Net adds TOTALITEMLIQ only where both sale and item have CANCELADO = 'N'. Cancelled adds
        /// TOTALITEM where the sale is 'S', or where the sale is 'N' and the item is 'S', because
        /// AND binds tighter than OR.
        /// </summary>
        public void GetTotais_SqlCommand(object sender, EventArgs e)
            {
            
// The CASE on PERCENTUAL always yields NULL, since the cursor returns only the three labels it
// tests. The day check here also requires TIPO = 1.
Totais.SqlCommand = @"
DECLARE @DTINICIO DATE, @DTFIM DATE, @DTEMISSAO DATE, @NUMSERIE VARCHAR(MAX), @CODTOT VARCHAR(MAX), @PERCENTUAL DECIMAL(9,
4), @VLRTOTAL DECIMAL(15, 2), @TOTCANC VARCHAR(20), @TOTBRUTO VARCHAR(20), @TOTLIQ VARCHAR(20), @PDV_DE INT, @PDV_ATE
INT;
SET @TOTCANC = 'VLR. CANC';
SET @TOTBRUTO = 'VLR. BRUTO';
SET @TOTLIQ = 'VLR. LÍQUIDO';
SET @DTINICIO = '" + DataInicial.Value.ToString("dd/MM/yyyy") + @"'
SET @DTFIM = '" + DataFinal.Value.ToString("dd/MM/yyyy") + @"'
SET @PDV_DE = '" + NumeroPdv(txtPdvDe.Text) + @"';
SET @PDV_ATE = '" + NumeroPdv(txtPdvAte.Text) + @"';

IF OBJECT_ID('TEMPDB..#TABELATEMP_CFE_TOTAL') IS NOT NULL
    BEGIN
DROP TABLE #TABELATEMP_CFE_TOTAL;
    END;
CREATE TABLE #TABELATEMP_CFE_TOTAL(NUMSERIE VARCHAR(MAX), DTEMISSAO DATE, TOTALIZADOR VARCHAR(MAX), PERCENTUAL DECIMAL(9,
	4), VLRTOTAL DECIMAL(15, 2));
DECLARE CURSORTOT CURSOR
FOR
SELECT DISTINCT
	@TOTBRUTO
    UNION ALL
SELECT DISTINCT
	@TOTLIQ
    UNION ALL
SELECT DISTINCT
	@TOTCANC;
OPEN CURSORTOT;
FETCH NEXT FROM CURSORTOT INTO @CODTOT;
WHILE @@FETCH_STATUS = 0
    BEGIN
	   DECLARE CURSORSAT CURSOR
FOR SELECT DISTINCT
	NUMSERIEECF
	FROM   VDAPDV
	WHERE  DTEMISSAO BETWEEN @DTINICIO AND @DTFIM
			    AND CODMOVIMENTO = 100
			    AND MODELO_DOC = '59'
			    AND TIPO = 1
			    AND NUMSERIEECF IS NOT NULL
			    AND NUMSERIEECF != ''
			    AND CODPDV BETWEEN @PDV_DE AND @PDV_ATE;
	   OPEN CURSORSAT;
	   FETCH NEXT FROM CURSORSAT INTO @NUMSERIE;
	   WHILE @@FETCH_STATUS = 0
		  BEGIN
SET @DTEMISSAO = @DTINICIO;
			 WHILE(@DTEMISSAO <= @DTFIM)
				BEGIN
				    IF(EXISTS
						   (
SELECT *
	FROM   VDAPDV
	WHERE  NUMSERIEECF = @NUMSERIE
								 AND DTEMISSAO = @DTEMISSAO
								 AND TIPO = 1
						   )
					 )
					   BEGIN
SET @VLRTOTAL = NULL;
SET @PERCENTUAL = 0;
					      IF(@CODTOT = @TOTBRUTO)
						   BEGIN
SELECT @VLRTOTAL = SUM(I.TOTALITEM)
								FROM   VDAPDV AS V
									  INNER JOIN VDAPDVITEM AS I ON V.IDVDAPDV = I.IDVDAPDV
								WHERE  V.DTEMISSAO = @DTEMISSAO
									  AND V.NUMSERIEECF = @NUMSERIE
									  AND V.CODMOVIMENTO = 100
									  AND V.MODELO_DOC = '59'
									  AND V.TIPO = 1;
							 END;
					      ELSE
						   BEGIN
							   IF(@CODTOT = @TOTLIQ)
								    BEGIN
SELECT @VLRTOTAL = SUM(I.TOTALITEMLIQ)
									   FROM   VDAPDV AS V
											INNER JOIN VDAPDVITEM AS I ON V.IDVDAPDV = I.IDVDAPDV
									   WHERE  V.DTEMISSAO = @DTEMISSAO
											AND V.NUMSERIEECF = @NUMSERIE
											AND V.CODMOVIMENTO = 100
											AND V.MODELO_DOC = '59'
											AND V.CANCELADO = 'N'
											AND I.CANCELADO = 'N'
											AND V.TIPO = 1;
								    END;
							   ELSE
								    BEGIN
									   IF(@CODTOT = @TOTCANC)
										  BEGIN
SELECT @VLRTOTAL = SUM(I.TOTALITEM)
											 FROM   VDAPDV AS V
											INNER JOIN VDAPDVITEM AS I ON V.IDVDAPDV = I.IDVDAPDV
											 WHERE  V.DTEMISSAO = @DTEMISSAO
												   AND V.NUMSERIEECF = @NUMSERIE
												   AND V.CODMOVIMENTO = 100
												   AND V.MODELO_DOC = '59'
												   AND (V.CANCELADO = 'S' or V.CANCELADO = 'N' and I.CANCELADO = 'S')
												   AND V.TIPO = 1;
										  END;
								    END;
							 END;
INSERT INTO #TABELATEMP_CFE_TOTAL
	VALUES
	(@NUMSERIE, @DTEMISSAO, @CODTOT,
								 CASE
									WHEN @CODTOT = @TOTBRUTO
										OR @CODTOT = @TOTLIQ
										OR @CODTOT = @TOTCANC
									THEN NULL
									ELSE @PERCENTUAL
								 END, @VLRTOTAL
							    );
					   END;
SET @DTEMISSAO = DATEADD(DAY, 1, @DTEMISSAO);
				END;
			 FETCH NEXT FROM CURSORSAT INTO @NUMSERIE;
		  END;
	   CLOSE CURSORSAT;
	   DEALLOCATE CURSORSAT;
	   FETCH NEXT FROM CURSORTOT INTO @CODTOT;
    END;
CLOSE CURSORTOT;
DEALLOCATE CURSORTOT;
SELECT *
	FROM   #TABELATEMP_CFE_TOTAL
	ORDER BY NUMSERIE, DTEMISSAO, TOTALIZADOR;";
            }
		/// <summary>
		/// Typed view of the Empresa result. The base constructor gets the connection name, source
		/// name and alias, empty command text, and a final argument of 30, against 300 for the two
		/// totals sources.
		/// </summary>
		public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public EmpresaDataSource() : 
					base("LanveNexConnection", "Empresa", "Empresa", "", false, false, 30)
			{
			}
			/// <summary>
			/// Each property reads its column by name from the current row and converts it with
			/// StiReport.ChangeType. CNPJ, like the other three fields, is read as a string.
			/// </summary>
			public virtual string CODLOJA
			{
				get
				{
					return ((string)(StiReport.ChangeType(this["CODLOJA"], typeof(string), true)));
				}
			}
			public virtual string RAZAOSOCIAL
			{
				get
				{
					return ((string)(StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true)));
				}
			}
			public virtual string FANTASIA
			{
				get
				{
					return ((string)(StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
				}
			}
			public virtual string CNPJ
			{
				get
				{
					return ((string)(StiReport.ChangeType(this["CNPJ"], typeof(string), true)));
				}
			}
		}
		/// <summary>
		/// Typed view of the per-rate result. Its property names match the columns of
		/// #tabelatemp_cfe_cst, which the script returns with SELECT *.
		/// </summary>
		public class TotalizadoresDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public TotalizadoresDataSource() : 
					base("LanveNexConnection", "Totalizadores", "Totalizadores", "", false, false, 300)
			{
			}
			public virtual string NUMSERIE
			{
				get
				{
					return ((string)(StiReport.ChangeType(this["NUMSERIE"], typeof(string), true)));
				}
			}
			public virtual System.DateTime DTEMISSAO
			{
				get
				{
					return ((System.DateTime)(StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
				}
			}
			public virtual string TOTALIZADOR
			{
				get
				{
					return ((string)(StiReport.ChangeType(this["TOTALIZADOR"], typeof(string), true)));
				}
			}
			/// <summary>
			/// PERCENTUAL holds the stored fraction, such as 0.1800 for a rate of 18, not the
			/// percentage.
			/// </summary>
			public virtual decimal PERCENTUAL
			{
				get
				{
					return ((decimal)(StiReport.ChangeType(this["PERCENTUAL"], typeof(decimal), true)));
				}
			}
			/// <summary>
			/// VLRTOTAL is the SUM of TOTALITEMLIQ for one rate, CST, serial and day.
			/// </summary>
			public virtual decimal VLRTOTAL
			{
				get
				{
					return ((decimal)(StiReport.ChangeType(this["VLRTOTAL"], typeof(decimal), true)));
				}
			}
			/// <summary>
			/// CST carries the CSTICMS value from the outer cursor pair, so the same rate
			/// description can appear in several rows for one day with different CST codes.
			/// </summary>
			public virtual string CST
			{
				get
				{
					return ((string)(StiReport.ChangeType(this["CST"], typeof(string), true)));
				}
			}
		}
		/// <summary>
		/// Typed view of the totals result read from #TABELATEMP_CFE_TOTAL. It has no CST column,
		/// and TOTALIZADOR holds one of the three label strings.
		/// </summary>
		public class TotaisDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public TotaisDataSource() : 
					base("LanveNexConnection", "Totais", "Totais", "", false, false, 300)
			{
			}
			public virtual string NUMSERIE
			{
				get
				{
					return ((string)(StiReport.ChangeType(this["NUMSERIE"], typeof(string), true)));
				}
			}
			public virtual System.DateTime DTEMISSAO
			{
				get
				{
					return ((System.DateTime)(StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
				}
			}
			public virtual string TOTALIZADOR
			{
				get
				{
					return ((string)(StiReport.ChangeType(this["TOTALIZADOR"], typeof(string), true)));
				}
			}
			/// <summary>
			/// Read as Nullable&lt;decimal&gt;, since the totals script writes NULL into this
			/// column on every row.
			/// </summary>
			public virtual Nullable<decimal> PERCENTUAL
			{
				get
				{
					return ((Nullable<decimal>)(StiReport.ChangeType(this["PERCENTUAL"], typeof(Nullable<decimal>), true)));
				}
			}
			/// <summary>
			/// VLRTOTAL holds the gross, net or cancelled sum named by TOTALIZADOR for that serial
			/// and day.
			/// </summary>
			public virtual decimal VLRTOTAL
			{
				get
				{
					return ((decimal)(StiReport.ChangeType(this["VLRTOTAL"], typeof(decimal), true)));
				}
			}
		}
    }
}
