/*
 * Checks Template, which turns the fields of an object or a DataSet into a line of text through
 * its ordered ItemTemplate list, and reads such a line back into an object with FillObject. Each
 * item gives a field name, type, width, optional format, default and required flag. The template's
 * pad characters, delimiter and decimal separator apply to every item. Other tests save and reopen
 * a template file and generate struct source from the items.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Threading;
using TextLayout;
using Xunit;

public class TemplateTests
{
    public struct Cliente
    {
        public int Codigo;
        public string Nome;
        public decimal Valor;
        public DateTime Vencimento;
    }

    public class Registro
    {
        public string Valor;
    }

    public TemplateTests()
    {
        // pt-BR makes the comma the decimal separator, so an input such as 1234,5 reads as 1234.5.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
        Thread.CurrentThread.CurrentUICulture = new CultureInfo("pt-BR");
    }

    /// <summary>
    /// Lines are 5+8+7 = 20 characters wide; numbers pad on the left with '0' and text pads on the
    /// right with spaces.
    /// </summary>
    private static Template FixedWidth()
    {
        Template template = new Template { ChrPadraoNumero = '0', ChrPadraoTexto = ' ' };
        template.Items.Add(new ItemTemplate { Campo = "Codigo", Tipo = enmTipoItem.Numero, Tamanho = 5 });
        template.Items.Add(new ItemTemplate { Campo = "Nome", Tipo = enmTipoItem.Texto, Tamanho = 8 });
        template.Items.Add(new ItemTemplate { Campo = "Valor", Tipo = enmTipoItem.Numero, Tamanho = 7, Formato = "0.00" });
        return template;
    }

    [Fact]
    public void WritesAFixedWidthLineAndReadsItBack()
    {
        Template template = FixedWidth();

        string linha = template.getLinha(new Cliente { Codigo = 42, Nome = "Maria", Valor = 12.5m });
        Cliente lido = (Cliente)template.FillObject(linha, typeof(Cliente));

        // 42 becomes 00042 and the name is padded to 8. 12.5 formatted as 0.00 gives 12,50, whose
        // separator is dropped before padding to 0001250.
        Assert.Equal("00042Maria   0001250", linha);
        Assert.Equal(template.getTamanhoLinha(), linha.Length);
        Assert.Equal(42, lido.Codigo);
        // Reading keeps the pad spaces, so the text comes back at its full width.
        Assert.Equal("Maria   ", lido.Nome);
        // Under 0.00 the last two digits of 0001250 are decimals, giving 12.5.
        Assert.Equal(12.5m, lido.Valor);
    }

    /// <summary>
    /// Numbers keep only their digits (1-2.3 gives 0123) and, when too long, keep the rightmost
    /// ones (12345 in width 3 gives 345). Text keeps its leftmost characters and turns null into
    /// padding; under a date format it is rewritten as six digits.
    /// </summary>
    [Theory]
    [InlineData(enmTipoItem.Numero, 5, "", "42", "00042")]
    [InlineData(enmTipoItem.Numero, 3, "", "12345", "345")]
    [InlineData(enmTipoItem.Numero, 4, "", "1-2.3", "0123")]
    [InlineData(enmTipoItem.Numero, 6, "0.00", "1234,5", "123450")]
    [InlineData(enmTipoItem.Texto, 6, "", "Ana", "Ana___")]
    [InlineData(enmTipoItem.Texto, 3, "", "Mariana", "Mar")]
    [InlineData(enmTipoItem.Texto, 3, "", null, "___")]
    [InlineData(enmTipoItem.Texto, 6, "ddMMyy", "31/12/2024", "311224")]
    public void FitsEachValueToItsWidth(enmTipoItem tipo, int tamanho, string formato, string valor, string expected)
    {
        Template template = new Template { ChrPadraoNumero = '0', ChrPadraoTexto = '_' };
        template.Items.Add(new ItemTemplate { Campo = "Valor", Tipo = tipo, Tamanho = tamanho, Formato = formato });

        Assert.Equal(expected, template.getLinha(new Registro { Valor = valor }));
    }

    [Fact]
    public void WritesDelimitedFieldsFromADataSet()
    {
        DataTable table = new DataTable();
        table.Columns.Add("CODIGO", typeof(int));
        table.Columns.Add("NOME", typeof(string));
        table.Rows.Add(42, "Maria");
        DataSet ds = new DataSet();
        ds.Tables.Add(table);
        // With a delimiter, fields are joined by it and not padded, so 42 stays 42. UF has no
        // column in the table, so its ValorPadrao is written instead.
        Template template = new Template { Delimitador = "; " };
        template.Items.Add(new ItemTemplate { Campo = "CODIGO", Tipo = enmTipoItem.Numero, Tamanho = 5 });
        template.Items.Add(new ItemTemplate { Campo = "NOME", Tipo = enmTipoItem.Texto, Tamanho = 10 });
        template.Items.Add(new ItemTemplate { Campo = "UF", Tipo = enmTipoItem.Texto, Tamanho = 2, ValorPadrao = "SP" });

        Assert.Equal("42; Maria; SP", template.getLinha(ds));

        template.Items[2].ValorPadrao = "";
        template.Items[2].Obrigatorio = true;
        // Throws<Exception> matches only System.Exception itself, so a required field with no
        // value and no default raises a plain Exception naming that field.
        Assert.Equal("Campo obrigatório : UF", Assert.Throws<Exception>(() => template.getLinha(ds)).Message);
    }

    [Fact]
    public void ReadsMaskedDatesAndDecimals()
    {
        Template template = new Template { SeparadorDecimal = '.' };
        template.Items.Add(new ItemTemplate { Campo = "Vencimento", Tipo = enmTipoItem.Texto, Tamanho = 6, Formato = "dd/MM/yy" });
        template.Items.Add(new ItemTemplate { Campo = "Valor", Tipo = enmTipoItem.Numero, Tamanho = 6, Formato = "0.00" });

        // 311224 is read through the masked date format even though it holds no slashes, and
        // 001250 under 0.00 gives 12.5.
        Cliente lido = (Cliente)template.FillObject("311224001250", typeof(Cliente));

        Assert.Equal(new DateTime(2024, 12, 31), lido.Vencimento);
        Assert.Equal(12.5m, lido.Valor);
    }

    [Fact]
    public void SavesAndOpensATemplate()
    {
        // A Guid in the name keeps runs from sharing a file; the finally block deletes it.
        string path = Path.Combine(Path.GetTempPath(), "textlayout-" + Guid.NewGuid() + ".xml");
        Template template = FixedWidth();
        template.NomeArquivo = path;
        template.Delimitador = "\t";
        template.SeparadorDecimal = '.';
        template.Items[1].ValorPadrao = "SEM NOME";
        template.Items[1].Obrigatorio = true;
        try
        {
            template.Save();
            Template aberto = new Template { NomeArquivo = path };
            aberto.Open();

            Assert.Equal("\t", aberto.Delimitador);
            Assert.Equal('.', aberto.SeparadorDecimal);
            Assert.Equal("SEM NOME", aberto.Items[1].ValorPadrao);
            Assert.True(aberto.Items[1].Obrigatorio);
            Cliente cliente = new Cliente { Codigo = 7, Nome = "José", Valor = 3.1m };
            // Equal lines from both templates show that the items' widths, types and formats also
            // survived Save and Open.
            Assert.Equal(template.getLinha(cliente), aberto.getLinha(cliente));
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void WritesTheStructOfATemplate()
    {
        Template template = FixedWidth();
        template.NomeArquivo = "layouts/Cliente.xml";
        template.Items.Add(new ItemTemplate { Campo = "Vencimento", Tipo = enmTipoItem.Texto, Formato = "ddMMyy" });

        // The struct takes its name from the file name without folder or extension, and lines end
        // in CRLF. The expected text maps Numero without a format to int, Numero with a format to
        // decimal, Texto to string, and Texto with a date format to DateTime.
        Assert.Equal(
            "public struct Cliente\r\n{\r\n  public int Codigo;\r\n  public string Nome;\r\n  public decimal Valor;\r\n  public DateTime Vencimento;\r\n}",
            template.getCodeStruct());
    }
}
