namespace Reports
{
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Print;

    /// <summary>
    /// The designer part of Relatório (the folder came without one): three pages, each a page header, the rich
    /// text of its part of the licence terms and a page footer, and the company data source that page three reads.
    /// </summary>
    public partial class Relatório : StiReport
    {
        private void InitializeComponent()
        {
            this.ReportName = "Relatório";
            this.ReportAlias = "Relatório";
            this.EMPRESA = new EMPRESADataSource();
            this.Page1 = this.NewPage("1", this.RichText1__GetValue, out this.PageHeaderBand1, out this.RichText1, out this.PageFooterBand1, out this.Page1_Watermark);
            this.Page2 = this.NewPage("2", this.RichText2__GetValue, out this.PageHeaderBand2, out this.RichText2, out this.PageFooterBand2, out this.Page2_Watermark);
            this.Page3 = this.NewPage("3", this.RichText3__GetValue, out this.PageHeaderBand3, out this.RichText3, out this.PageFooterBand3, out this.Page3_Watermark);
            this.Pages.AddRange(new StiPage[] { this.Page1, this.Page2, this.Page3 });
            this.Relatório_PrinterSettings = new StiPrinterSettings();
            this.PrinterSettings = this.Relatório_PrinterSettings;
            this.DataSources.Add(this.EMPRESA);
            this.Dictionary.Databases.Add(new StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "", false));
            this.EMPRESA.Connecting += new System.EventHandler(this.GetEMPRESA_SqlCommand);
        }

        private StiPage NewPage(string number, StiGetValueEventHandler getValue, out StiPageHeaderBand header, out StiRichText richText,
            out StiPageFooterBand footer, out StiWatermark watermark)
        {
            StiPage page = new StiPage();
            page.Name = "Page" + number;
            page.Report = this;
            watermark = new StiWatermark();
            page.Watermark = watermark;
            header = new StiPageHeaderBand();
            header.Name = "PageHeaderBand" + number;
            richText = new StiRichText();
            richText.Name = "RichText" + number;
            richText.GetValue += getValue;
            footer = new StiPageFooterBand();
            footer.Name = "PageFooterBand" + number;
            page.Components.AddRange(new StiComponent[] { header, richText, footer });
            foreach (StiComponent component in page.Components)
            {
                component.Page = page;
                component.Parent = page;
            }
            return page;
        }
    }
}
