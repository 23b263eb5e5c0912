namespace Reports
{
    using System;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report.Components;

    /// <summary>
    /// The handlers of the footers' texts, which the folder does not hold: the sale's discount and surcharge
    /// amounts and the gross and net totals in the group footer; the receipt number, the issue date and time, the
    /// approximate taxes, the access key and the payments (Data2, a detail of DataBand1 through the sale) in the
    /// footer. The texts and rules are those of the same components in the family's CF-e receipt (025).
    /// </summary>
    public partial class Report
    {
        public StiDataBand Data2;

        private bool VendaCancelada => Venda.cancelado.ToString().ToLower() == ToString("s").ToLower();

        // As the Conditions blocks of Report.cs: red Arial 8 on a transparent background, and not printed.
        private static void Hide(object sender)
        {
            ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
            ((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            ((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8f);
            ((StiComponent)sender).Enabled = false;
        }

        // Hidden on a cancelled sale, or when one of the amounts (if any are given) is zero.
        private void HideWhenCancelledOrZero(object sender, params decimal[] amounts)
        {
            if (VendaCancelada || Array.IndexOf(amounts, 0m) >= 0)
                Hide(sender);
        }

        // The sale's discount and surcharge amounts, beside their labels Text16 and Text18 and with their rules.
        private void Text32_Conditions(object sender, EventArgs e)
        {
            HideWhenCancelledOrZero(sender, Venda.vlacresvda, Venda.vlrdescvda);
        }

        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text32.TextFormat.Format(CheckExcelValue(sender, Venda.vlrdescvda));
        }

        private void Text33_Conditions(object sender, EventArgs e)
        {
            HideWhenCancelledOrZero(sender, Venda.vlacresvda, Venda.vlrdescvda);
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text33.TextFormat.Format(CheckExcelValue(sender, Venda.vlacresvda));
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total R$";
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text7.TextFormat.Format(CheckExcelValue(sender, Venda.vlrtotal));
        }

        // The gross total and its label print only when the sale has both a discount and a surcharge.
        private void Text3_Conditions(object sender, EventArgs e)
        {
            HideWhenCancelledOrZero(sender, Venda.vlacresvda, Venda.vlrdescvda);
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text3.TextFormat.Format(CheckExcelValue(sender, Venda.vlrcompra));
        }

        private void Text1_Conditions(object sender, EventArgs e)
        {
            HideWhenCancelledOrZero(sender, Venda.vlacresvda, Venda.vlrdescvda);
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total bruto de itens";
        }

        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Extrato No. ";
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Venda.coo, true);
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text8.TextFormat.Format(CheckExcelValue(sender, Venda.DHEMISSAO));
        }

        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text46.TextFormat.Format(CheckExcelValue(sender, Venda.DHEMISSAO));
        }

        private void Text50_Conditions(object sender, EventArgs e)
        {
            HideWhenCancelledOrZero(sender);
        }

        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. aprox. trib. do cupom R$\r\n(conforme Lei Fed. 12.741/2012)";
        }

        private void Text51_Conditions(object sender, EventArgs e)
        {
            HideWhenCancelledOrZero(sender);
        }

        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text51.TextFormat.Format(CheckExcelValue(sender, Venda.TOTIMPOSTOCF));
        }

        // 025 prints the key in two halves (Text20 and Text31); this receipt has one text for it, the whole key.
        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Venda.CHAVE_ACESSO, true);
        }

        // A payment of the sale: its method and its amount, hidden on a cancelled sale.
        private void Text29_Conditions(object sender, EventArgs e)
        {
            HideWhenCancelledOrZero(sender);
        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, FormaPgto.descricao, true);
        }

        private void Text2_Conditions(object sender, EventArgs e)
        {
            HideWhenCancelledOrZero(sender);
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text2.TextFormat.Format(CheckExcelValue(sender, FormaPgto.vlrformapgto));
        }
    }
}
