using static Reports.Layout;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Events;

namespace Reports
{
    public partial class Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico
    {
        /// <summary>
        /// Second part of the report setup: creates the components that neither InitializeComponent nor
        /// InitializeComponent3 creates (the rest of the inner group footer, the salesperson footer Rodape, the
        /// grand-total footer RodapeGrupo, the page lines and the dialog form with its dates, salesperson range
        /// and sort picker), names them, wires each text and sort button to its handler, then hands over to
        /// InitializeComponent3, which places them and registers the pages and data sources.
        /// </summary>
        private void InitializeComponent2()
        {
            this.Text36 = NewText("Text36", this.Text36__GetValue);
            // The totals keep the number format of the inner group's first total, Text25.
            this.Text39 = NewNumber("Text39", this.Text39__GetValue);
            this.Text47 = NewNumber("Text47", this.Text47__GetValue);
            this.Text57 = NewText("Text57", this.Text57__GetValue);
            this.Text58 = NewNumber("Text58", this.Text58__GetValue);
            this.Text59 = NewNumber("Text59", this.Text59__GetValue);
            this.Text60 = NewNumber("Text60", this.Text60__GetValue);
            this.Text18 = NewNumber("Text18", this.Text18__GetValue);
            this.StartPointPrimitive6 = new StiStartPointPrimitive();
            this.StartPointPrimitive6.Name = "StartPointPrimitive6";
            this.EndPointPrimitive5 = new StiEndPointPrimitive();
            this.EndPointPrimitive5.Name = "EndPointPrimitive5";
            this.StartPointPrimitive9 = new StiStartPointPrimitive();
            this.StartPointPrimitive9.Name = "StartPointPrimitive9";
            this.EndPointPrimitive8 = new StiEndPointPrimitive();
            this.EndPointPrimitive8.Name = "EndPointPrimitive8";
            this.Rodape = new StiGroupFooterBand();
            this.Rodape.Name = "Rodape";
            this.totVdaLiq = NewNumber("totVdaLiq", this.totVdaLiq__GetValue);
            this.Text37 = NewText("Text37", this.Text37__GetValue);
            this.totComissBruto = NewNumber("totComissBruto", this.totComissBruto__GetValue);
            this.totComissLiq = NewNumber("totComissLiq", this.totComissLiq__GetValue);
            this.Text12 = NewText("Text12", this.Text12__GetValue);
            this.Text28 = NewNumber("Text28", this.Text28__GetValue);
            this.Text42 = NewNumber("Text42", this.Text42__GetValue);
            this.Text53 = NewNumber("Text53", this.Text53__GetValue);
            this.Text20 = NewNumber("Text20", this.Text20__GetValue);
            this.StartPointPrimitive3 = new StiStartPointPrimitive();
            this.StartPointPrimitive3.Name = "StartPointPrimitive3";
            this.EndPointPrimitive2 = new StiEndPointPrimitive();
            this.EndPointPrimitive2.Name = "EndPointPrimitive2";
            this.StartPointPrimitive10 = new StiStartPointPrimitive();
            this.StartPointPrimitive10.Name = "StartPointPrimitive10";
            this.EndPointPrimitive9 = new StiEndPointPrimitive();
            this.EndPointPrimitive9.Name = "EndPointPrimitive9";
            this.RodapeGrupo = new StiFooterBand();
            this.RodapeGrupo.Name = "RodapeGrupo";
            this.Text32 = NewText("Text32", this.Text32__GetValue);
            this.Text38 = NewNumber("Text38", this.Text38__GetValue);
            this.Text40 = NewNumber("Text40", this.Text40__GetValue);
            this.Text17 = NewNumber("Text17", this.Text17__GetValue);
            this.Text21 = NewText("Text21", this.Text21__GetValue);
            this.Text41 = NewNumber("Text41", this.Text41__GetValue);
            this.Text45 = NewNumber("Text45", this.Text45__GetValue);
            this.Text54 = NewNumber("Text54", this.Text54__GetValue);
            this.Text26 = NewNumber("Text26", this.Text26__GetValue);
            this.StartPointPrimitive4 = new StiStartPointPrimitive();
            this.StartPointPrimitive4.Name = "StartPointPrimitive4";
            this.EndPointPrimitive3 = new StiEndPointPrimitive();
            this.EndPointPrimitive3.Name = "EndPointPrimitive3";
            this.StartPointPrimitive11 = new StiStartPointPrimitive();
            this.StartPointPrimitive11.Name = "StartPointPrimitive11";
            this.EndPointPrimitive10 = new StiEndPointPrimitive();
            this.EndPointPrimitive10.Name = "EndPointPrimitive10";
            // The totals under the columns that InitializeComponent places: the count at the left, the label just
            // left of the quantity, each sum under its column (the inner group's line 0.2 from its top, as Text25).
            this.Rodape.Height = 0.5;
            this.RodapeGrupo.Height = 0.5;
            foreach (StiText text in new StiText[] { this.Text36, this.Text39, this.Text47, this.Text57, this.Text58, this.Text59, this.Text60, this.Text18 })
                text.Top = 0.2;
            Column(11, this.Text36, this.Text37, this.Text32);
            Column(14, this.Text18, this.Text20, this.Text26);
            Column(15.5, this.Text59, this.Text42, this.Text45);
            Column(17.1, this.Text60, this.Text53, this.Text54);
            Column(18.6, this.Text58, this.Text28, this.Text41);
            Column(20.2, this.totVdaLiq, this.Text38);
            Column(23.2, this.Text39, this.totComissBruto, this.Text40);
            Column(26.2, this.Text47, this.totComissLiq, this.Text17);
            this.VerticalLinePrimitive1 = new StiVerticalLinePrimitive();
            this.VerticalLinePrimitive1.Name = "VerticalLinePrimitive1";
            this.VerticalLinePrimitive2 = new StiVerticalLinePrimitive();
            this.VerticalLinePrimitive2.Name = "VerticalLinePrimitive2";
            this.VerticalLinePrimitive3 = new StiVerticalLinePrimitive();
            this.VerticalLinePrimitive3.Name = "VerticalLinePrimitive3";
            this.VerticalLinePrimitive4 = new StiVerticalLinePrimitive();
            this.VerticalLinePrimitive4.Name = "VerticalLinePrimitive4";
            this.VerticalLinePrimitive5 = new StiVerticalLinePrimitive();
            this.VerticalLinePrimitive5.Name = "VerticalLinePrimitive5";
            this.StartPointPrimitive2 = new StiStartPointPrimitive();
            this.StartPointPrimitive2.Name = "StartPointPrimitive2";
            this.Page1_Watermark = new StiWatermark();
            this.Form1 = new StiForm();
            this.Form1.Name = "Form1";
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Size = new System.Drawing.Size(408, 408);
            this.GroupBoxControl3 = new StiGroupBoxControl();
            this.GroupBoxControl3.Name = "GroupBoxControl3";
            this.GroupBoxControl3.ClientRectangle = new RectangleD(8, 0, 384, 368);
            this.DataInicial = new StiDateTimePickerControl();
            this.DataInicial.Name = "DataInicial";
            this.DataInicial.ClientRectangle = new RectangleD(112, 16, 96, 20);
            this.DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataFinal = new StiDateTimePickerControl();
            this.DataFinal.Name = "DataFinal";
            this.DataFinal.ClientRectangle = new RectangleD(272, 16, 96, 20);
            this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.VendedorDe = new StiTextBoxControl();
            this.VendedorDe.Name = "VendedorDe";
            this.VendedorDe.ClientRectangle = new RectangleD(112, 48, 96, 20);
            this.VendedorAte = new StiTextBoxControl();
            this.VendedorAte.Name = "VendedorAte";
            this.VendedorAte.ClientRectangle = new RectangleD(272, 48, 96, 20);
            this.LabelControl3 = new StiLabelControl();
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Text = "Data";
            this.LabelControl3.ClientRectangle = new RectangleD(8, 19, 64, 16);
            this.LabelControl4 = new StiLabelControl();
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Text = "Até :";
            this.LabelControl4.ClientRectangle = new RectangleD(232, 19, 32, 16);
            this.LabelControl1 = new StiLabelControl();
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Text = "Vendedor";
            this.LabelControl1.ClientRectangle = new RectangleD(8, 50, 56, 16);
            this.LabelControl2 = new StiLabelControl();
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Text = "Até:";
            this.LabelControl2.ClientRectangle = new RectangleD(232, 50, 32, 16);
            this.GroupBoxControl1 = new StiGroupBoxControl();
            this.GroupBoxControl1.Name = "GroupBoxControl1";
            this.GroupBoxControl1.Text = "Ordenar por:";
            this.GroupBoxControl1.ClientRectangle = new RectangleD(8, 72, 360, 152);
            this.lbSortingColumns = new StiListBoxControl();
            this.lbSortingColumns.Name = "lbSortingColumns";
            this.lbSortingColumns.ClientRectangle = new RectangleD(8, 16, 144, 128);
            this.lbAvailableColumns = new StiListBoxControl();
            this.lbAvailableColumns.Name = "lbAvailableColumns";
            this.lbAvailableColumns.ClientRectangle = new RectangleD(208, 16, 144, 128);
            this.btLeftAll = new StiButtonControl();
            this.btLeftAll.Name = "btLeftAll";
            this.btLeftAll.ClientRectangle = new RectangleD(168, 16, 24, 24);
            this.btLeftAll.Click += new System.EventHandler(this.btLeftAll_Click);
            this.btLeftAll.Image = StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAKdJREFUOE/Nz7ENwyAQhWFG8QiMQJnyypSUlJQpKSldpmQEj+ARGMEjeIPzcYkTnbCvSBP/yBLS+yRkc90gL/i+dmkb5wlAqodI27gGyowIjx5pG7eD+OyRtnHtvxpIE4GM6OL8QdrG7WAkEAuBRF+YGGmbyMUFPQHIK9q4ovNfpG0iGyqDIRC8F4G0TWR9fSHokbaJ+DUYD5G2iYbbOdK2P4R0fs+YDSyOw4GGUHX5AAAAAElFTkSuQmCC");
            this.btLeft = new StiButtonControl();
            this.btLeft.Name = "btLeft";
            this.btLeft.ClientRectangle = new RectangleD(168, 48, 24, 24);
            this.btLeft.Click += new System.EventHandler(this.btLeft_Click);
            this.btLeft.Image = StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAJJJREFUOE/Vj6ERwzAMRT1KRvAIhoGCgYaGgoWGhoGBHiEjZASPkBGywa+UNLxWrqDPpzuT905y/wOVHZ9vP1Fkys0WULluAL0MgVvmxRDQm1XOq8gFCLx9H7jlWWSuImeZtPZtEHhHFJnKAc8HQuwMKD61Ux6SRKbaH1B8bFeAjAHl3IRme0AZxoeB3wF5dpx7A5V/YsCUNo3JAAAAAElFTkSuQmCC");
            this.btRight = new StiButtonControl();
            this.btRight.Name = "btRight";
            this.btRight.ClientRectangle = new RectangleD(168, 80, 24, 24);
            this.btRight.Click += new System.EventHandler(this.btRight_Click);
            this.btRight.Image = StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAJRJREFUOE9jGJygYMaD/1AmeQBkQEIHBYaADFhw4P//yLb75BmSMAFiwIQd//87VFwg3RCQ80GaC1b8/58wA2hIAYmGBDQ8+N+w4QNYs0HFh/8KERf+G0QsIN6QgIoH/wsWfIBrVvCYQJoLHIAGBAC9QZZmEHAoeAD2N1maQcAgA2g7uZpBAGQAlDkUwH8gJB8wMAAABSph4qQrOX0AAAAASUVORK5CYII=");
            this.btRightAll = new StiButtonControl();
            this.btRightAll.Name = "btRightAll";
            this.btRightAll.ClientRectangle = new RectangleD(168, 112, 24, 24);
            this.btRightAll.Click += new System.EventHandler(this.btRightAll_Click);
            this.btRightAll.Image = StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAKpJREFUOE/djyESwjAQRXOUHiFHiERGFheJjKysYpCRlZFIJJIj9AbkCLnBJymdzzANK8DxYnbmvZnsqj/CTwnruEFypEbu1A4lR2oUb8D+eN+EkiMuPKNwBcwwv4WSI3XFGvgz4KYS+lcoOWLHhPGSl0APGV0/Q/dxCSVH7JDgY2bQ7QIDyRFTIltWbQWSI8an5bZWIDmiD+WHD4HkSI3WcYPkfgflfY9SD1TzwcUy0dssAAAAAElFTkSuQmCC");
            this.GroupBoxControl2 = new StiGroupBoxControl();
            this.GroupBoxControl2.Name = "GroupBoxControl2";
            this.GroupBoxControl2.Text = "Tipo de Ordem";
            this.GroupBoxControl2.ClientRectangle = new RectangleD(8, 280, 360, 40);
            this.InitializeComponent3();
        }

        private static StiText NewText(string name, StiGetValueEventHandler getValue)
        {
            StiText text = new StiText();
            text.Name = name;
            text.GetValue += getValue;
            return text;
        }

        private static StiText NewNumber(string name, StiGetValueEventHandler getValue)
        {
            StiText text = NewText(name, getValue);
            text.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            return text;
        }
    }
}
