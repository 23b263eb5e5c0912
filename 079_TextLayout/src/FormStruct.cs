/*
 * Shows text in a modal window whose only control is a multiline text box in Courier New that
 * fills the client area.
 */
using System.Windows.Forms;

using Kcms.Controls.Control;
using Kcms.Controls;
using Kcms.Dialog.DialogBox;
using Kcms.Class;
using Kcms.Dialog;
using Kcms.Serialization;
using Kcms.Models;

namespace TextLayout
{
    public partial class FormStruct : mdlBase
    {
        public FormStruct()
        {
            InitializeComponent();
        }

        public string Code
        {
            get { return txtCode.Text; }
            set { txtCode.Text = value; }
        }

        /// <summary>
        /// Builds a new form, fills the box through Code, and blocks in ShowDialog until the user
        /// closes the window.
        /// </summary>
        public static void Exibir(string Texto)
        {
            FormStruct form = new FormStruct();
            form.Code = Texto;
            form.ShowDialog();
        }
    }
}
