using System;
using System.Data;
using System.Windows.Forms;
using Kcms.Class;
using Kcms.Database;

namespace Kcms.Forms
{
    /// <summary>
    /// A list window over a SQL text (its rows in the columns added). Incluir raises OnInsert,
    /// Alterar OnUpdate and Consultar OnToConsult with the chosen row's PrimaryKey value (0 when
    /// no row is chosen); afterwards the list is read again and the row whose key the handler gave
    /// back is chosen. The window is a BaseRegister, or FormConsult when one is given.
    /// </summary>
    public class Register
    {
        private readonly DatabaseConnection db;
        private readonly QueryGrid query = new QueryGrid();
        private BaseRegister form;

        public event InsertEventHandler OnInsert;
        public event UpdateConsultEventHandler OnUpdate;
        public event UpdateConsultEventHandler OnToConsult;

        public string SQL { get; set; } = "";

        /// <summary>The field (as in AddColumn, e.g. "C.IDLANCCHEQUES") whose value is a row's key.</summary>
        public string PrimaryKey { get; set; } = "";

        public Register(DatabaseConnection db)
        {
            this.db = db;
        }

        /// <summary>The window the list shows in; a BaseRegister until another is given.</summary>
        public BaseRegister FormConsult
        {
            get
            {
                if (form == null)
                    FormConsult = new BaseRegister(db);
                return form;
            }
            set
            {
                form?.Dispose();
                form = value;
                form.btnIncluir.Click += (s, e) => Incluir();
                form.btnAlterar.Click += (s, e) => Alterar(OnUpdate);
                form.btnConsultar.Click += (s, e) => Alterar(OnToConsult);
                form.txtPesquisa.TextChanged += (s, e) => query.Show(form.GridDados, form.txtPesquisa.Text);
                form.AditionalFilterChanged += (s, e) => Reload(SelectedKey());
            }
        }

        public string Text
        {
            get { return FormConsult.Text; }
            set { FormConsult.Text = value; }
        }

        public void AddColumn(string caption, string field, int width)
        {
            query.AddColumn(caption, field, width, HorizontalAlignment.Left, "");
        }

        public void AddColumn(string caption, string field, int width, HorizontalAlignment alignment)
        {
            query.AddColumn(caption, field, width, alignment, "");
        }

        /// <summary>format is a .NET format for the field's values (#,##0.00).</summary>
        public void AddColumn(string caption, string field, int width, HorizontalAlignment alignment, string format)
        {
            query.AddColumn(caption, field, width, alignment, format);
        }

        /// <summary>Lists the rows and shows the window.</summary>
        public void Show()
        {
            Reload(0);
            FormConsult.Show();
        }

        private int SelectedKey()
        {
            DataRow row = query.Current(FormConsult.GridDados);
            DataColumn key = query.DataColumnOf(PrimaryKey);
            return row == null || key == null ? 0 : ConvertValue.ToInt(row[key]);
        }

        private void Reload(int key)
        {
            query.Load(db, SQL, FormConsult.AditionalFilter);
            query.Show(FormConsult.GridDados, FormConsult.txtPesquisa.Text);
            query.Select(FormConsult.GridDados, query.DataColumnOf(PrimaryKey), key);
        }

        private void Incluir()
        {
            if (OnInsert == null)
                return;
            int code;
            OnInsert(out code);
            Reload(code);
        }

        private void Alterar(UpdateConsultEventHandler handler)
        {
            if (handler == null)
                return;
            int code = SelectedKey();
            handler(ref code);
            Reload(code);
        }
    }
}
