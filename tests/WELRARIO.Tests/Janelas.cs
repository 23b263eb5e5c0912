using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Answers the windows that a job opens modally, as a user would: each step set with Quando or Responder is
/// run, in order, on the next window of its kind that shows. A message box (Msg.*) that no step takes is
/// closed with OK; every message box's text is kept in Mensagens. A modal window still open ten seconds after
/// it showed is closed, and its type name kept in Mensagens, so that a test fails rather than hangs.
/// </summary>
public static class Janelas
{
    private static readonly Queue<KeyValuePair<Type, Action<Form>>> passos = new Queue<KeyValuePair<Type, Action<Form>>>();
    private static readonly HashSet<Form> vistas = new HashSet<Form>();
    private static readonly Dictionary<Form, DateTime> esperando = new Dictionary<Form, DateTime>();
    private static readonly Type caixaDeMensagem = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);
    private static Timer timer;

    public static readonly List<string> Mensagens = new List<string>();

    /// <summary>Forgets the steps and messages of an earlier test, and starts watching the windows from this thread.</summary>
    public static void Iniciar()
    {
        passos.Clear();
        Mensagens.Clear();
        vistas.Clear();
        esperando.Clear();
        timer?.Dispose();
        timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) => Verificar();
        timer.Start();
    }

    /// <summary>Runs acao on the next window of type T that shows.</summary>
    public static void Quando<T>(Action<T> acao) where T : Form
    {
        passos.Enqueue(new KeyValuePair<Type, Action<Form>>(typeof(T), f => acao((T)f)));
    }

    /// <summary>Answers the next message box with resposta (Yes to a Msg.Question).</summary>
    public static void Responder(DialogResult resposta)
    {
        passos.Enqueue(new KeyValuePair<Type, Action<Form>>(caixaDeMensagem, f => f.DialogResult = resposta));
    }

    private static void Verificar()
    {
        foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
        {
            if (!vistas.Contains(form))
            {
                vistas.Add(form);
                esperando[form] = DateTime.Now;
                bool mensagem = form.GetType() == caixaDeMensagem;
                if (mensagem)
                    Mensagens.Add((string)caixaDeMensagem.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                if (passos.Count > 0 && passos.Peek().Key.IsInstanceOfType(form))
                {
                    Action<Form> acao = passos.Dequeue().Value;
                    form.BeginInvoke(new Action(() => acao(form)));
                }
                else if (mensagem)
                    form.DialogResult = DialogResult.OK;
            }
            else if (form.Modal && esperando.ContainsKey(form) && (DateTime.Now - esperando[form]).TotalSeconds > 10)
            {
                esperando.Remove(form);
                Mensagens.Add(form.GetType().Name);
                form.DialogResult = DialogResult.Cancel;
            }
        }
    }
}
