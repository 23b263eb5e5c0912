/*
 * Accumulates per-row totals for the report's summary text fields and, once rendering finishes,
 * binds one text field to a getter that runs at the end. The row handler feeds the aggregates
 * while the data band renders; the end-render handler runs afterwards, so the late-bound field can
 * show values that exist only once every row is in.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Resources;
using Stimulsoft.Controls;
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Base.Localization;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Zip;
using Stimulsoft.Report.Units;
using Stimulsoft.Report.Painters;
using Stimulsoft.Report.Collections;
using Stimulsoft.Report.Navigator;
using Stimulsoft.Report.Gui;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Base.Serializing;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Chart;
using Reports;

namespace Reports
{
	public partial class Rotatividade_de_Clientes_nas_Comandas___Sintético : Stimulsoft.Report.StiReport
	{       
        #region IStiReport.DataBanding
        
        public void DataBandDados__Rendering(object sender, System.EventArgs e)
        {
            // Passing null adds one to the count without needing a field value; the other
            // aggregates each take the current row's value from Vda.
            this.Text12_Count.CalcItem(null);
            this.Text8_Sum.CalcItem(Vda.TOTALITEM);
            this.Text10_Sum.CalcItem(Vda.QTDE);
            // Text8_Sum, Text55_Sum and Text57_Sum all receive TOTALITEM, so each keeps its own
            // running sum of that one column.
            this.Text55_Sum.CalcItem(Vda.TOTALITEM);
            this.Text57_Sum.CalcItem(Vda.TOTALITEM);
            
        }
        #endregion

        #region IStiReport.Events        
        public void Rotatividade_de_Clientes_nas_Comandas___SintéticoWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
        	// Registers the getter delegate on Text6 rather than fixed text, so its value comes
        	// from Text6_GetValue_End after rendering completes.
        	this.Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
        }
        #endregion        
    }
}
