using System;
using System.Reflection;
using System.Windows.Forms;
using WELRARIO;
using Xunit;

/// <summary>What the job tests do, as a user would, on the program's windows, and how they read and set its rows.</summary>
public static class Acoes
{
    public static T Campo<T>(Control form, string nome) where T : Control
    {
        return (T)form.Controls.Find(nome, true)[0];
    }

    public static void Clicar(Control form, string botao)
    {
        Campo<Button>(form, botao).PerformClick();
    }

    /// <summary>A form's field, declared by its class or a base class.</summary>
    public static T Membro<T>(object form, string nome)
    {
        for (Type tipo = form.GetType(); ; tipo = tipo.BaseType)
        {
            FieldInfo campo = tipo.GetField(nome, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (campo != null)
                return (T)campo.GetValue(form);
        }
    }

    /// <summary>Runs a form's method (a handler, or what a handler calls) as the form would.</summary>
    public static object Chamar(object form, string metodo, params object[] argumentos)
    {
        return form.GetType().GetMethod(metodo, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, argumentos);
    }

    public static object Valor(string sql)
    {
        return Global.Dados.db.SQL(sql);
    }

    public static void Executar(params string[] comandos)
    {
        foreach (string comando in comandos)
            Assert.True(Global.Dados.db.ToModify(comando), comando + ": " + Global.Dados.db.LastError);
    }
}
