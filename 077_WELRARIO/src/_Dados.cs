/*
 * Builds the shared database context from the program's arguments. It opens one DatabaseConnection
 * and hands it to the utility, SQL-assistant, parameter and admin-login helpers, and opens the
 * general and financial parameter groups. Any exception is logged and swallowed, so fields after
 * the failing step stay null.
 */
using System;
using Kcms.Functions;
using Kcms.Dialog;

namespace WELRARIO
{
    public class _Dados
    {
        public Kcms.Solus.Param.Parametros par;
        public Kcms.Database.DatabaseConnection db;
        public Kcms.Database.dbUtils dbu;
        public Kcms.Sql_Assistant.SqlAssistant sa;
        public Kcms.Solus.LoginAdm lgAdm;

        /// <summary>
        /// With 3, 4 or 5 arguments they are passed in order to the matching DatabaseConnection
        /// overload. Any other count, including zero or more than five, uses the parameterless
        /// constructor.
        /// </summary>
        public _Dados(string[] Args)
        {
            try
            {
                switch (Args.Length)
                {
                    
                    case 5:
                        db = new Kcms.Database.DatabaseConnection(Args[0], Args[1], Args[2], Args[3], Args[4]);
                        break;
                    case 4:
                        db = new Kcms.Database.DatabaseConnection(Args[0], Args[1], Args[2], Args[3]);
                        break;
                    case 3:
                        db = new Kcms.Database.DatabaseConnection(Args[0], Args[1], Args[2]);
                        break;
                    default:
                        db = new Kcms.Database.DatabaseConnection();
                        break;
                }

                // Every helper below shares db, so the connection must be created first.
                dbu = new Kcms.Database.dbUtils(db);
                sa = new Kcms.Sql_Assistant.SqlAssistant(db);
                Kcms.Solus.Sls.Inicialize(db);

                par = new Kcms.Solus.Param.Parametros(db);
                // Both parameter groups are opened here so later code can read them without
                // opening them itself.
                par.Geral.Open();
                par.Financeiro.Open();
                lgAdm = new Kcms.Solus.LoginAdm(db, dbu);
            }
            catch (Exception E)
            {
                FNC.Log.Save(E);
            }
        }

    }
}
