/*
 * Provides shared helpers for the application. It keeps the splash/login object and the single
 * _Dados instance that the forms read. It also has a helper that selects a ComboBox entry by
 * ItemCmb code, and wrappers that open an mdlBaseEdit form in insert or update mode and return the
 * id it confirms.
 */
using System;
using System.Windows.Forms;
using Kcms.Dialog;
using Kcms.Functions;
using Kcms.Class;

namespace WELRARIO
{
    public static class Global
    {
        public static Kcms.Solus.mdlLoginSolus SplashWELRARIO;
        /// <summary>
        /// Shared database context; other forms, such as the PARAM_DRE reads in frmEncerramento,
        /// reach the database through this and fail if it is still null.
        /// </summary>
        public static _Dados Dados;

        /// <summary>
        /// Selects the first item whose Codigo equals Codigo. With no match the selection is left
        /// as it was. Any exception, such as an item that is not an ItemCmb, is swallowed.
        /// </summary>
        public  static void SelectItemCmb(ComboBox cmbSource, int Codigo)
        {
            try
            {
                for (int i = 0; i < cmbSource.Items.Count; i++)
                {
                    if (((ItemCmb)cmbSource.Items[i]).Codigo == Codigo) {
                        cmbSource.SelectedIndex = i;
                        break;
                    }
                }
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// Opens E in insert mode with a zero id.
        /// </summary>
        public static int Run(Kcms.Models.mdlBaseEdit E)
        {
            return Run(0, Kcms.Models.enmStatusForm.Insert , E);
        }

        /// <summary>
        /// Sets the id and mode on E, then returns E.ID as an int when Confirmed() is true and 0
        /// otherwise; exceptions are logged and also yield 0.
        /// </summary>
        private static int Run(int aCod, Kcms.Models.enmStatusForm aTipo, Kcms.Models.mdlBaseEdit E)
        {
            try
            {
                int iResult = 0;
                E.ID.CentralObject = aCod;
                E.StatusForm = aTipo;
                if (E.Confirmed())
                {
                    iResult = E.ID.ToInt();
                }
                return iResult;
            }
            catch (Exception E1)
            {
                FNC.Log.Save(E1);
                return 0;
            }
        }

        

        /// <summary>
        /// A nonzero Code reopens the record in update mode and Code is overwritten with the
        /// result, so an unconfirmed edit sets it to 0; a zero Code only shows xMsg_erro.
        /// </summary>
        public static void TelaDados(ref int Code, string xMsg_erro, Kcms.Models.mdlBaseEdit E)
        {
            if (Code != 0)
                Code = Run(Code, Kcms.Models.enmStatusForm.Update, E);
            else
                Msg.Warning(xMsg_erro);
            
        }

    }
}
