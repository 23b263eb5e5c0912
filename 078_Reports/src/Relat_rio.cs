/*
 * Builds a three-page Stimulsoft report whose pages each show a rich-text block filled by a
 * GetValue handler. Each handler ignores its sender and assigns an RTF document to e.Value.
 * Together the three blocks show one continuous set of numbered license clauses in Portuguese,
 * split by hand so each part fits one page. The first two handlers return fixed markup. The third
 * appends two columns of the EMPRESA data source, so its output depends on that source's current
 * row when the value is requested.
 */
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Relatório : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// First-page components: a header band holding the rich text, a footer band and a
        /// watermark. Page2 and Page3 repeat the same pattern with their own instances. The fields
        /// are public, so the report's event wiring and expressions can reach them by name.
        /// </summary>
        public StiPage Page1;
        public StiPageHeaderBand PageHeaderBand1;
        public StiRichText RichText1;
        public StiPageFooterBand PageFooterBand1;
        public StiWatermark Page1_Watermark;
        public StiPage Page2;
        public StiPageHeaderBand PageHeaderBand2;
        public StiRichText RichText2;
        public StiPageFooterBand PageFooterBand2;
        public StiWatermark Page2_Watermark;
        public StiPage Page3;
        public StiPageHeaderBand PageHeaderBand3;
        public StiRichText RichText3;
        public StiPageFooterBand PageFooterBand3;
        public StiWatermark Page3_Watermark;
        /// <summary>
        /// Printer settings for the whole report rather than for any single page.
        /// </summary>
        public Stimulsoft.Report.Print.StiPrinterSettings Relatório_PrinterSettings;
        /// <summary>
        /// Data source read only by RichText3__GetValue in this code, for its RAZAOSOCIAL and CNPJ
        /// columns.
        /// </summary>
        public EMPRESADataSource EMPRESA;

        /// <summary>
        /// Report constructor
        /// </summary>
        public Relatório()
        {
            // Component set-up is delegated to InitializeComponent; the constructor does no other
            // work.
            InitializeComponent();
        }

        /// <summary>
        /// Supplies page one's text. It runs clauses 1 to 4 and stops at a clause boundary, so
        /// RichText2 opens with that clause's sole paragraph. Moving text between handlers means
        /// moving it between pages, so clause order has to be kept across all three strings.
        /// </summary>
        public void RichText1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
// A verbatim string keeps every backslash literal, so RTF control words and the \'hh escapes for
// accented characters reach the RTF parser unchanged. The \ansicpg1252 header tells the parser
// which code page those hex escapes refer to. Each RTF line break is written as \par, not as a
// source newline, so the source's own line breaks add no paragraphs.
e.Value = @"{\rtf1\ansi\ansicpg1252\deff0\deflang1046{\fonttbl{\f0\fswiss\fprq2\fcharset0 Calibri;}}
\viewkind4\uc1\pard\sa200\sl276\slmult1\lang1033\f0\fs22\par
\tab\tab\b\fs24 TERMO DE CONDI\'c7\'d5ES PARA OUTORGA DE LICEN\'c7A DE USO DE SOFTWARE\par
\b0\fs22\par
\lang1046\b 1\b0 .\tab\b Partes \par
\b0\par
S\'e3o partes neste TERMO DE CONDI\'c7\'d5ES PARA LICEN\'c7A, na qualidade de LICENCIANTE, a DRABERIX F\'c1BRICA DE SOFTWARES E AUTOMA\'c7\'c3O LTDA, sediada \'e0 Rua Exemplo, 100, Centro - Cidade Exemplo - SP, Estado de S\'e3o Paulo, inscrita no C.N.P.J. sob o n\'ba 00.000.000/0000-00; e na qualidade de LICENCIADO  a pessoa  f\'edsica ou jur\'eddica que adquiriu o PROGRAMA  qualificada na nota fiscal que acompanha o referido PROGRAMA.\par
\b 2.\tab Concess\'e3o da Licen\'e7a: \b0 A LICENCIANTE outorga \'e0 LICENCIADA uma licen\'e7a de uso por prazo determinado, em car\'e1ter n\'e3o exclusivo e intransfer\'edvel, para utiliza\'e7\'e3o em sistema mono-usu\'e1rio, na forma de c\'f3digo objeto, do programa de computador identificado na nota fiscal que o acompanha, sendo denominado simplesmente PROGRAMA, composto pelo(s) CD\rquote s ou DVD\rquote s, contendo gravado o  programa de computador; \par
b) Manual do usu\'e1rio e    c) toda documenta\'e7\'e3o e informa\'e7\'f5es correlatas.\par
Par\'e1grafo \'fanico - Caso o LICENCIADO necessite instalar o PROGRAMA em mais do que um equipamento ou pretenda utiliz\'e1-lo em rede ou quaisquer outros sistemas multi-usu\'e1rios, dever\'e1 adquirir previamente licen\'e7as adicionais, mediante o pagamento do pre\'e7o da licen\'e7a de uso ent\'e3o em vigor. \par
\b 3.\tab Dos Valores \b0 - Na data de emiss\'e3o da Nota Fiscal que acompanha o programa e tamb\'e9m mensalmente, o LICENCIADO pagar\'e1 \'e0 LICENCIANTE ou seus parceiros/representantes, antecipadamente, a taxa de licen\'e7a de uso mensal (\ldblquote loca\'e7\'e3o comercial\rdblquote ), de acordo com os valores definidos na tabela de pre\'e7os da Licenciante ou seus parceiros/ representantes, sendo que o valor de tabela ser\'e1 atualizado anual e cumulativamente, de acordo com o \'edndice da varia\'e7\'e3o do IGP-M, independente do tempo de in\'edcio de utiliza\'e7\'e3o do programa, de acordo com o calend\'e1rio de reajuste anual da LICENCIANTE.\par
Par\'e1grafo \'fanico - O atraso ou n\'e3o pagamento da taxa de licen\'e7a de uso implicar\'e1 na suspens\'e3o autom\'e1tica e imediata da referida licen\'e7a, sendo uso do programa bloqueado por 30 (trinta) dias para regulariza\'e7\'e3o, sob pena de rescis\'e3o da licen\'e7a nos termos da cl\'e1usula 8. \par
\b 4.\tab Direitos de Propriedade: \b0 O LICENCIADO reconhece expressamente que o PROGRAMA, assim como os logotipos, marcas, ins\'edgnias, s\'edmbolos, sinais distintivos, manual(is), documenta\'e7\'e3o t\'e9cnica associada e quaisquer outros materiais correlatos ao PROGRAMA, constituem, conforme o caso, direitos autorais, segredos comerciais, /ou direitos de propriedade da LICENCIANTE ou seus licenciadores, sendo tais direitos protegidos pela legisla\'e7\'e3o nacional e internacional aplic\'e1vel \'e0 propriedade intelectual e aos direitos autorais, especialmente  pelo que cont\'e9m as Leis Federais n\'ba. 9.609/98 9.610/98. \par
\pard\lang1033\par
}
 ";
        }

        /// <summary>
        /// Supplies page two's text, covering the rest of clause 4 through the start of clause 8's
        /// termination list (items a and b). The header repeats the same font table and paragraph
        /// settings as page one. Each string is a standalone RTF document and inherits nothing from
        /// the previous page.
        /// </summary>
        public void RichText2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
// The string closes with its own final brace, and a trailing newline and space follow it outside
// the RTF group.
e.Value = @"{\rtf1\ansi\ansicpg1252\deff0\deflang1046{\fonttbl{\f0\fswiss\fprq2\fcharset0 Calibri;}}
\viewkind4\uc1\pard\sa200\sl276\slmult1\f0\fs22\par
Par\'e1grafo \'fanico - \'c9 expressamente vedado ao LICENCIADO, em rela\'e7\'e3o ao PROGRAMA: ceder, doar, alugar, vender, arrendar, emprestar, reproduzir, modificar, adaptar, traduzir, disponibilizar ao acesso de terceiros via  on-line, acesso remoto ou de outra forma; incorporar a outros programas ou sistemas, pr\'f3prios ou de terceiros; oferecer em garantia ou penhor;   alienar ou  transferir,  total ou parcialmente, a qualquer t\'edtulo, de forma gratuita ou onerosa; decompilar, mudar a engenharia (reengenharia), enfim, dar qualquer outra  destina\'e7\'e3o ao  PROGRAMA - ou parte dele - que n\'e3o seja a simples utiliza\'e7\'e3o na forma disposta na cl\'e1usula 2, supra.\par
\b 5.\tab Garantia: \b0 A LICENCIANTE outorga ao LICENCIADO, pelo prazo de 90 (noventa) dias ap\'f3s a emiss\'e3o da Nota-Fiscal a garantia de substitui\'e7\'e3o do suporte inform\'e1tico que cont\'e9m o PROGRAMA em raz\'e3o de defeito de grava\'e7\'e3o, ou que apresente danos de qualquer natureza.  \par
\b 6.\tab Prazo de Validade T\'e9cnica: \b0 O PROGRAMA ter\'e1 validade t\'e9cnica de 90 (noventa) dias, a contar da data da emiss\'e3o da nota fiscal que o acompanhe.\par
\b 7.\tab RESPONSABILIDADE: \b0 O atual estado da t\'e9cnica n\'e3o permite a elabora\'e7\'e3o de programas de computador totalmente isentos de v\'edcios ou defeitos, al\'e9m disso o PROGRAMA n\'e3o foi desenvolvido sob encomenda do LICENCIADO mas para uso gen\'e9rico, raz\'e3o pela qual a LICENCIANTE n\'e3o pode garantir que o bem atender\'e1 as necessidades espec\'edficas do LICENCIADO tampouco que o PROGRAMA operar\'e1 ininterruptamente ou livre de v\'edcios ou defeitos\par
Par\'e1grafo 1\'ba-  A LICENCIANTE isenta-se de qualquer responsabilidade, indeniza\'e7\'f5es, perdas e danos, lucroscessantes, preju\'edzos de qualquer esp\'e9cies, perda de neg\'f3cios, perda ou extravio de dados, defeitos de computador, equipamentos ou perif\'e9ricos, ou qualquer outro dano direto e indireto decorrente da aquisi\'e7\'e3oe/ou utiliza\'e7\'e3o do PROGRAMA, causado ao LICENCIANTE ou a terceiros.\par
Par\'e1grafo 2\'ba - Em caso de transa\'e7\'e3o extrajudicial nenhum tipo de indeniza\'e7\'e3o ou ressarcimento ser\'e1 feito pela LICENCIANTE em valor superior ao valor pago pela LICENCIADA relativamente \'e0 licen\'e7a de uso do PROGRAMA que ocasionar o dano, perda ou preju\'edzo comprovado. \par
\b 8.\tab Prazo de Vig\'eancia e Condi\'e7\'f5es de Rescis\'e3o: \b0 A Licen\'e7a de uso de Programas outorga pela Licenciante vigorar\'e1 por prazo determinado de 01 (um) m\'eas, renov\'e1vel automaticamente por iguais e sucessivos per\'edodos, salvo se qualquer das partes comunicar formalmente a outra sua inten\'e7\'e3o de n\'e3o renov\'e1-lo com anteced\'eancia m\'ednima de 15 (quinze) dias do t\'e9rmino do per\'edodo contratual ent\'e3o em vigor, podendo ainda ser rescindido: \par
a) pelo LICENCIADO, a qualquer tempo, mediante destrui\'e7\'e3o ou devolu\'e7\'e3o dos suportes inform\'e1ticos que cont\'e9m o PROGRAMA, conjuntamente com a dele\'e7\'e3o ou destrui\'e7\'e3o de qualquer c\'f3pia do mesmo, observado o prazo supra;\par
b) pela LICENCIANTE, a qualquer tempo, sem preju\'edzo do direito de pleitear as indeniza\'e7\'f5es competentes, caso o LICENCIADO infrinja quaisquer dos dispositivos deste contrato que tratam da prote\'e7\'e3o dos direitos autorais e de propriedade da LICENCIANTE, observado o prazo supra; \par
}
 ";
        }

        /// <summary>
        /// Supplies page three: item c of clause 8, clauses 9 and 10, and then a licensee block.
        /// This is the only handler whose result depends on data, and it reads EMPRESA at the
        /// moment the value is requested. The row shown is therefore whatever row the data source
        /// is positioned on then.
        /// </summary>
        public void RichText3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
// The font table declares a second font, \f1, that is used only once near the end. The empty \par
// lines push the licensee block further down the page.
e.Value = @"{\rtf1\ansi\ansicpg1252\deff0\deflang1046{\fonttbl{\f0\fswiss\fprq2\fcharset0 Calibri;}{\f1\fnil\fcharset0 Microsoft Sans Serif;}}
\viewkind4\uc1\pard\sa200\sl276\slmult1\f0\fs22\par
c) pela a LICENCIANTE caso o LICENCIADO em mora e j\'e1 suspenso n\'e3o tenha regularizado seu adimplemento no prazo do par\'e1grafo \'fanico da cl\'e1usula 03. \par
Par\'e1grafo \'fanico - Rescindida a Licen\'e7a de uso do Programa outorgada, por qualquer das hip\'f3steses supra, o LICENCIADO se obriga a deletar de quaisquer m\'e1quinas e/ou de suportes inform\'e1ticos de qualquer natureza, todas as c\'f3pias, integrais ou parciais, do PROGRAMA e da documenta\'e7\'e3o t\'e9cnica associada ao PROGRAMA, sob as penas legais de uso indevido e guarda  deste material.\par
\b 9.\tab Atualiza\'e7\'e3o: \b0 Estando o LICENCIADO quites com o pagamento das parcelas mensais de licenciamento, poder\'e1 usufruir dos servi\'e7os de suporte t\'e9cnico telef\'f4nico e remoto, o que lhe dar\'e1 direito ao recebimento das novas vers\'f5es, \ldblquote releases\rdblquote , melhorias, atualiza\'e7\'f5es e aperfei\'e7oamentos relativamente ao PROGRAMA e/ou aos seus m\'f3dulos que, porventura, a LICENCIANTE vier a disponibilizar ao mercado nesse per\'edodo, c\'f3pias essas do PROGRAMA que estar\'e3o sujeitas \'e0s condi\'e7\'f5es aqui estabelecidas.\par
\b 10.\tab Registro em Cart\'f3rio: \b0 C\'f3pia em inteiro teor deste documento encontra-se arquivado sob n\'famero 000.000, em 10/12/2010, no 1\'ba Oficial de Registro de T\'edtulos e Documentos e Civil de Pessoa Jur\'eddica de Cidade Exemplo - SP.\par
\par
\par
\par
\par
\par
\par
\par
\par
\par
\b\fs28  DADOS DO LICENCIADO:\par
 " + ToString(EMPRESA.RAZAOSOCIAL) + @"\par" +
@"
\pard  CNPJ: " + ToString(EMPRESA.CNPJ) + @"\f1\par" +
@"
\b0\f0\fs22\par
}
 ";
        }
    }
}
