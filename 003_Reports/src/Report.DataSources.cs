#pragma warning disable 1591

namespace Reports {
    using Stimulsoft.Controls;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using System.Drawing.Printing;
    using System.Drawing.Imaging;
    
    
    public partial class Report : StiReport {
        
        #region StiDataSourcesDictionaryClass
        public class SaldoPosteriorDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            /// <summary>
            /// Binds to the "LanveNexConnection" connection under the name "SaldoPosterior" with
            /// an empty query and a 30 second timeout.
            /// </summary>
            public SaldoPosteriorDataSource() : 
                    base("LanveNexConnection", "SaldoPosterior", "SaldoPosterior", "", false, false, 30) {
            }


            /// <summary>
            /// Represents the strongly named DataColumn.
            /// </summary>
            public virtual decimal saldo_posterior {
                get {
                    // ChangeType converts the raw column value to decimal before the cast, so a
                    // column stored as another numeric type still reads; the third argument asks
                    // for conversion even when the value arrives as a different type.
                    return ((decimal)(StiReport.ChangeType(this["saldo_posterior"], typeof(decimal), true)));
                }
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
