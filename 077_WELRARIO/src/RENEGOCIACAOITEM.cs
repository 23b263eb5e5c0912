/*
 * Plain field container for one renegotiation item row, with no database logic.
 */
using System;

namespace WELRARIO
{
    public class RENEGOCIACAOITEM
    {
        public Int32 IDRENEGOCIACAOITEM { get; set; }
        public Int32 IDRENEGOCIACAO { get; set; }
        public Int32 IDLANCFIN { get; set; }
        public String STATUS { get; set; }
    }
}
