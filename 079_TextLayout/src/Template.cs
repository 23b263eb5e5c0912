/*
 * Holds a line layout made of ordered ItemTemplate fields and converts between records and text
 * lines. getLinha formats each field from a DataSet or from an object's public fields, pads or
 * cuts it to its width and joins the fields with Delimitador. FillObject does the reverse for
 * fixed-width lines, cutting each field off the front and writing it into a new instance through
 * reflection. getCodeStruct emits C# source for a struct whose field types match the ones
 * setValFieldStruct converts to. Open and Save move the settings through Srl using NomeArquivo as
 * the path.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Data;

using Kcms.Class;
using Kcms.Serialization;

namespace TextLayout
{
    [Serializable]
    public class Template
    {
        /// <summary>
        /// Order matters: both output and parsing walk the fields from first to last, so a field's
        /// position in a line depends on everything before it.
        /// </summary>
        public List<ItemTemplate> Items = new List<ItemTemplate>();

        public Template()
        {
            NomeArquivo = "";
            Delimitador = "";
        }

        private string m_NomeArquivo;
        public string NomeArquivo
        {
            get { return m_NomeArquivo; }
            set { m_NomeArquivo = value; }
        }

        private string m_Delimitador;
        public string Delimitador
        {
            get { return m_Delimitador; }
            set { m_Delimitador = value; }
        }

        /// <summary>
        /// A value of '\0' (the default) means no separator, and then commas are dropped from
        /// output values instead of being replaced.
        /// </summary>
        private char m_SeparadorDecimal;
        public char SeparadorDecimal
        {
            get { return m_SeparadorDecimal; }
            set { m_SeparadorDecimal = value; }
        }

        /// <summary>
        /// A fill character of '\0' turns padding off in getValInSize, so short values keep their
        /// own length.
        /// </summary>
        private char m_ChrPadraoTexto;
        public char ChrPadraoTexto
        {
            get { return m_ChrPadraoTexto; }
            set { m_ChrPadraoTexto = value; }
        }

        private char m_ChrPadraoNumero;
        public char ChrPadraoNumero
        {
            get { return m_ChrPadraoNumero; }
            set { m_ChrPadraoNumero = value; }
        }

        /// <summary>
        /// Keeps only characters for which char.IsNumber is true. Non-digits are dropped anyway, so
        /// cIgnore only changes the result when it is itself a digit. Example: "12.50" gives
        /// "1250".
        /// </summary>
        private string getNumeros(string Val, char cIgnore)
        {
            string Ret = "";
            for (int iLoop = 0; iLoop < Val.Length; iLoop++)
            {
                if (Val[iLoop] != cIgnore)
                    if (char.IsNumber(Val[iLoop]))
                        Ret += Val[iLoop];
            }

            return Ret;
        }

        /// <summary>
        /// Numbers keep their rightmost characters and pad on the left, while text keeps its
        /// leftmost characters and pads on the right. Example with Tam 3: "12345" gives "345" as
        /// Numero and "123" as Texto; "42" with Tam 5 and Fill '0' as Numero gives "00042".
        /// </summary>
        private string getValInSize(string Val, enmTipoItem enmTI, int Tam, char Fill)
        {
            if (Val.Length >= Tam)
            {
                if (enmTI == enmTipoItem.Numero)
                    return Val.Substring(Val.Length - Tam, Tam);
                else
                    return Val.Substring(0, Tam);
            }
            else if (Fill != '\0')
            {
                if (enmTI == enmTipoItem.Numero)
                    return Val.PadLeft(Tam, Fill);
                else
                    return Val.PadRight(Tam, Fill);
            }
            else
                return Val;
        }

        /// <summary>
        /// Returns true when any single character of Cmp occurs in Formato. It matches characters,
        /// not the whole string.
        /// </summary>
        private bool PossuiChars(string Formato, string Cmp)
        {
            for (int iLoop = 0; iLoop < Cmp.Length; iLoop++)
            {
                if (Formato.IndexOf(Cmp[iLoop]) != -1)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Turns a raw value into one field's output text in a fixed order: required check,
        /// formatting, separator, default, digit filter, then width.
        /// </summary>
        private string getItem(ItemTemplate itm, string Valor)
        {
            // The check runs on the raw value, so a field whose ValorPadrao is set still throws
            // when it is required and empty.
            if (itm.Obrigatorio && Valor == "")
                throw new Exception("Campo obrigatório : " + itm.Campo);

            if (itm.Formato != "")
            {
                // Any of d, M, y, /, H, m or s selects a date format. For example "dd/MM/yyyy" is
                // a date, while "0.00" contains none of them and is read as a decimal.
                if (PossuiChars(itm.Formato, "dMy/Hms"))
                {
                    Valor = ConvertValue.ToDateTime(Valor).ToString(itm.Formato);
                }
                else
                {
                    Valor = ConvertValue.ToDecimal(Valor).ToString(itm.Formato);
                }
            }

            // The comma replacement assumes the formatted text uses ',' as its decimal mark.
            // Example: "12,50" becomes "12.50" with SeparadorDecimal '.', and "1250" with no
            // separator set.
            if (Valor != "")
            {
                if (SeparadorDecimal != '\0')
                    Valor = Valor.Replace(',', SeparadorDecimal);
                else
                    Valor = Valor.Replace(",", "");
            }

            // The default value goes through no formatting, so it must already be written in its
            // final form.
            if (Valor == "")
                Valor = itm.ValorPadrao;

            // Number fields keep digits only, which leaves the decimal point implied. Example:
            // "12.50" with width 6 and fill '0' ends as "001250".
            if (itm.Tipo == enmTipoItem.Numero)
                Valor = getNumeros(Valor, SeparadorDecimal);

            if (itm.Tipo == enmTipoItem.Numero)
                Valor = getValInSize(Valor, itm.Tipo, itm.Tamanho, ChrPadraoNumero);
            else
                Valor = getValInSize(Valor, itm.Tipo, itm.Tamanho, ChrPadraoTexto);

            return Valor;
        }

        /// <summary>
        /// GetFields returns only public fields, and names are compared case-sensitively against
        /// Campo.
        /// </summary>
        private bool FieldStructExists(object o, string Campo)
        {
            if (o != null)
            {
                FieldInfo[] I = o.GetType().GetFields();
                for (int iLoop = 0; iLoop < I.Length; iLoop++)
                {
                    FieldInfo fI = I[iLoop];
                    if (fI.Name == Campo)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// When o is a boxed struct, SetValue changes that box. FillObject keeps and returns the
        /// same box, so the values are kept.
        /// </summary>
        private void setValFieldStruct(object o, string Campo, object Val)
        {
            if (o != null)
            {
                FieldInfo[] I = o.GetType().GetFields();
                for (int iLoop = 0; iLoop < I.Length; iLoop++)
                {
                    FieldInfo fI = I[iLoop];
                    if (fI.Name == Campo)
                    {
                        // Only int, decimal and DateTime fields are converted. Any other field
                        // type gets Val unchanged, so a non-string field of another type needs a
                        // value already of that type.
                        var tp = fI.FieldType;
                        if (tp == typeof(Int32))
                            fI.SetValue(o, ConvertValue.ToInt(Val));
                        else if (tp == typeof(Decimal))
                            fI.SetValue(o, ConvertValue.ToDecimal(Val));
                        else if (tp == typeof(DateTime))
                            fI.SetValue(o, ConvertValue.ToDateTime(Val));
                        else
                            fI.SetValue(o, Val);

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// A missing field and a null value both yield "", which getItem then treats as empty,
        /// giving the required-field exception or the default value.
        /// </summary>
        private string getValFieldStruct(object o, string Campo)
        {
            if (o != null)
            {
                FieldInfo[] I = o.GetType().GetFields();
                for (int iLoop = 0; iLoop < I.Length; iLoop++)
                {
                    FieldInfo fI = I[iLoop];
                    if (fI.Name == Campo)
                        return (fI.GetValue(o) ?? "").ToString();
                }
            }

            return "";
        }

        /// <summary>
        /// Field types come from Tipo and whether Formato is set: text becomes string, or DateTime
        /// when formatted, and numbers become int, or decimal when formatted.
        /// </summary>
        public string getCodeStruct()
        {
            string LF = "\r\n";
            // The struct takes its name from the file name, so "layouts/Clientes.tpl" gives
            // "public struct Clientes".
            string NomeStruct = System.IO.Path.GetFileNameWithoutExtension(NomeArquivo);
            string Campos = "";
            for (int iLoop = 0; iLoop < Items.Count; iLoop++)
            {
                string sType = "";
                if (Items[iLoop].Tipo == enmTipoItem.Texto)
                {
                    if (Items[iLoop].Formato == "")
                        sType = "string";
                    else
                        sType = "DateTime";
                }
                else
                {
                    if (Items[iLoop].Formato == "")
                        sType = "int";
                    else
                        sType = "decimal";
                }

                Campos += 
                    "  public " + sType + " " + Items[iLoop].Campo + ";" + LF;
            }

            return
                "public struct " + NomeStruct + LF +
                              "{" + LF +
                                    Campos  +
                               "}";
        }

        /// <summary>
        /// The sum of all field widths is the length of a fixed-width line when Delimitador is "",
        /// and the minimum length FillObject needs.
        /// </summary>
        public int getTamanhoLinha()
        {
            int Ret = 0;
            for (int iLoop = 0; iLoop < Items.Count; iLoop++)
            {
                Ret += Items[iLoop].Tamanho;
            }

            return Ret;
        }

        /// <summary>
        /// Each field's value is read by Campo from the DataSet through ConvertValue and formatted
        /// by getItem in list order.
        /// </summary>
        public string getLinha(DataSet D)
        {
            string Linha = "";
            for (int iLoop = 0; iLoop < Items.Count; iLoop++)
            {
                Linha = Linha + getItem(Items[iLoop], ConvertValue.ToString(Items[iLoop].Campo, D)) + Delimitador;
            }

            // The delimiter is added after every field and the last one is cut off here. Example:
            // fields "A" and "B" with ";" give "A;B;" and then "A;B".
            if (Linha != "" && Delimitador != "")
                Linha = Linha.Remove(Linha.Length - Delimitador.Length);

            return Linha;
        }

        /// <summary>
        /// This version reads public fields of o by name instead of DataSet columns.
        /// </summary>
        public string getLinha(object o)
        {
            string Linha = "";
            for (int iLoop = 0; iLoop < Items.Count; iLoop++)
            {
                string Ret = getItem(Items[iLoop], getValFieldStruct(o, Items[iLoop].Campo));
                // Any null characters left in the field text become spaces, so the line holds only
                // printable padding.
                Ret = Ret.Replace("\0", " "); // Remove caracteres inválidos.
                Linha = Linha + Ret + Delimitador;
            }

            if (Linha != "" && Delimitador != "")
                Linha = Linha.Remove(Linha.Length - Delimitador.Length);

            return Linha;
        }

        // Inverte texto.
        public static string InvertTexto(string Texto)
        {
            // Builds the reverse character by character. Example: "abc" gives "cba".
            string Ret = "";
            for (int iLoop = Texto.Length - 1; iLoop >= 0; iLoop--)
            {
                Ret += Texto[iLoop];
            }

            return Ret;
        }

        /// <summary>
        /// Applies the mask from the right so that the last digits line up with the end of the
        /// mask. Example: "12345" with "0.00" gives "123.45".
        /// </summary>
        public static string setRightMascara(string Numeros, string Mascara)
        {
            Numeros = InvertTexto(Numeros);
            Mascara = InvertTexto(Mascara);
            return InvertTexto(setMascara(Numeros, Mascara));
        }

        // Munta a máscara sobre os números.
        public static string setMascara(string Numeros, string Mascara)
        {
            // Letters and digits in Mascara are placeholders that take the next character of
            // Numeros, and all other mask characters are copied as they are. Example: "12345678"
            // with "dd/MM/yyyy" gives "12/34/5678". Placeholders left over after Numeros runs out
            // produce nothing, but literals are still copied, so "123" with "99.99" gives "12.3".
            string Ret = "";
            int iMascara = 0;
            int iNumeros = 0;
            
            for (; (iMascara < Mascara.Length) || (iNumeros < Numeros.Length); iMascara++)
            {
                if (Mascara.Length > iMascara)
                {
                    if (char.IsNumber(Mascara[iMascara]) || char.IsLetter(Mascara[iMascara]))
                    {
                        if (Numeros.Length > iNumeros)
                            Ret += Numeros[iNumeros];

                        iNumeros++;
                    }
                    else
                    {
                        Ret += Mascara[iMascara];
                    }
                }
                else
                {
                    // Once the mask is used up, the remaining characters of Numeros are appended
                    // unmasked.
                    if (Numeros.Length > iNumeros)
                    {
                        Ret += Numeros[iNumeros];
                        iNumeros++;

                    }
                }
            }

            return Ret;
        }

        /// <summary>
        /// tp needs a public parameterless constructor for Activator.CreateInstance, and Linha must
        /// be at least getTamanhoLinha() long or Substring throws. Delimitador is not used here.
        /// </summary>
        public object FillObject(string Linha, Type tp)
        {
            // Instancia o objeto.
            object oRet = Activator.CreateInstance(tp);

            // Percorre itens do template.
            for (int iLoop = 0; iLoop < Items.Count; iLoop++)
            {
                // Pega item.
                ItemTemplate Item = Items[iLoop];

                // Pega a string do item.
                string Val = Linha.Substring(0, Item.Tamanho);
                // Cutting the consumed field off the front is what makes the next field start at
                // offset 0.
                Linha = Linha.Remove(0, Item.Tamanho);

                // A field whose name does not exist in tp still consumes its characters, which
                // keeps the later fields aligned.
                if (FieldStructExists(oRet, Item.Campo))
                {
                    if (Item.Tipo == enmTipoItem.Texto && Item.Formato != "")
                        setValFieldStruct(oRet, Item.Campo, setMascara(Val, Item.Formato));
                    else if (Item.Tipo == enmTipoItem.Numero && Item.Formato != "")
                    {
                        // Puts back the decimal mark that getItem removed. For example "012345"
                        // with "0.00" becomes "0123.45", and then "0123,45" before conversion.
                        string sVal = setRightMascara(Val, Item.Formato);

                        // The separator is turned back into a comma, which is the form that
                        // getItem's replacement started from.
                        if (SeparadorDecimal != '\0')
                            sVal = sVal.Replace(SeparadorDecimal, ',');
                        else
                            sVal = sVal.Replace(".", ",");

                        setValFieldStruct(oRet, Item.Campo, sVal);
                    }
                    else
                        setValFieldStruct(oRet, Item.Campo, Val);
                }
            }

            return oRet;
        }

        /// <summary>
        /// Copies the loaded settings into this instance and keeps its own NomeArquivo.
        /// </summary>
        public void Open()
        {
            Template Template = 
                (Template)Srl.Deserialize(NomeArquivo, typeof(Template));

            Delimitador = Template.Delimitador;
            SeparadorDecimal = Template.SeparadorDecimal;
            ChrPadraoTexto = Template.ChrPadraoTexto;
            ChrPadraoNumero = Template.ChrPadraoNumero;

            // The deserialized list replaces the current one by reference, so earlier references
            // to Items no longer see changes.
            Items = Template.Items;
        }

        /// <summary>
        /// Writes this instance to NomeArquivo, which must be set before the call.
        /// </summary>
        public void Save()
        {
            Srl.Serialize(NomeArquivo, this);
        }
    }
}
