namespace Reports
{
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.BarCodes;
    using Stimulsoft.Report.Components;
    using System;
    using System.CodeDom.Compiler;
    using System.Drawing;
    using Stimulsoft.Report.Dictionary;
    using System.Windows.Forms;

    public partial class Report : Stimulsoft.Report.StiReport
    {
		private void InitializeComponent() 
        {
            this.EMPRESA = new Reports.Report.EMPRESADataSource(); 
			this.DescAcre = new Reports.Report.DescAcreDataSource(); 
			this.FormaPagto = new Reports.Report.FormaPagtoDataSource(); 
			this.Venda = new Reports.Report.VendaDataSource(); 
			this.ParentFormaPagamento = new StiDataRelation("VDAFormaPagamento", "FormaPagamento", "FormaPagamento", this.Venda, this.FormaPagto, new string[] { "IDVDAPDV" }, new string[] { "IDVDAPDV" });
			this.NeedsCompiling = false;
			this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
			this.PreviewMode = Stimulsoft.Report.StiPreviewMode.StandardAndDotMatrix;
			this.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Report.Dll"};
			this.ReportAlias = "Simple List";
			this.ReportChanged = new System.DateTime(2015, 6, 2, 8, 59, 55, 732);
			this.ReportCreated = new System.DateTime(2004, 5, 29, 10, 59, 0, 0);
			this.ReportGuid = "54c505df41df413fb50f040222b6db2b";
			this.ReportName = "Report";
			this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
			this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
			this.Page1 = new Stimulsoft.Report.Components.StiPage();
			this.Page1.Guid = "a20ee9e1d6064f47832112db3ef73cb1";
			this.Page1.Name = "Page1";
			this.Page1.PageHeight = 27.9;
			this.Page1.PageWidth = 7.6;
			this.Page1.PaperSize = System.Drawing.Printing.PaperKind.Letter;
			this.Page1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 2, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Page1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.ReportTitleBand1 = new Stimulsoft.Report.Components.StiReportTitleBand();
			this.ReportTitleBand1.CanShrink = true;
			this.ReportTitleBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 7, 3);
			this.ReportTitleBand1.Name = "ReportTitleBand1";
			this.ReportTitleBand1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.ReportTitleBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text13 = new Stimulsoft.Report.Components.StiText();
			this.Text13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 4.2, 0.4);
			this.Text13.Name = "Text13";
			this.Text13.GetValue += Text13__GetValue;
			this.Text13.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text13.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text13.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text13.Guid = null;
			this.Text13.Interaction = null;
			this.Text13.Margins = new StiMargins(0, 0, 0, 0);
			this.Text13.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text13.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text5 = new Stimulsoft.Report.Components.StiText();
			this.Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 5.4, 0.4);
			this.Text5.Name = "Text5";
			this.Text5.GetValue += Text5__GetValue;
			this.Text5.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text5.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text5.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text5.Font = new System.Drawing.Font("Courier New", 7F, System.Drawing.FontStyle.Bold);
			this.Text5.Guid = null;
			this.Text5.Interaction = null;
			this.Text5.Margins = new StiMargins(0, 0, 0, 0);
			this.Text5.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text5.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text9 = new Stimulsoft.Report.Components.StiText();
			this.Text9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.8, 0.8, 5.4, 0.4);
			this.Text9.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Text9.Name = "Text9";
			this.Text9.GetValue += Text9__GetValue;
			this.Text9.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text9.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text9.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text9.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text9.Guid = null;
			this.Text9.Interaction = null;
			this.Text9.Margins = new StiMargins(0, 0, 0, 0);
			this.Text9.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text9.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text10 = new Stimulsoft.Report.Components.StiText();
			this.Text10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.2, 1.2, 5.2, 0.4);
			this.Text10.Name = "Text10";
			this.Text10.GetValue += Text10__GetValue;
			this.Text10.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text10.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text10.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text10.Guid = null;
			this.Text10.Interaction = null;
			this.Text10.Margins = new StiMargins(0, 0, 0, 0);
			this.Text10.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text10.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text11 = new Stimulsoft.Report.Components.StiText();
			this.Text11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, 1.6, 3, 0.4);
			this.Text11.Name = "Text11";
			this.Text11.GetValue += Text11__GetValue;
			this.Text11.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text11.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text11.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text11.Guid = null;
			this.Text11.Interaction = null;
			this.Text11.Margins = new StiMargins(0, 0, 0, 0);
			this.Text11.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text11.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text12 = new Stimulsoft.Report.Components.StiText();
			this.Text12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.4, 1.6, 2.4, 0.4);
			this.Text12.Name = "Text12";
			this.Text12.GetValue += Text12__GetValue;
			this.Text12.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text12.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text12.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text12.Guid = null;
			this.Text12.Interaction = null;
			this.Text12.Margins = new StiMargins(0, 0, 0, 0);
			this.Text12.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text12.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text28 = new Stimulsoft.Report.Components.StiText();
			this.Text28.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.8, 1.6, 0.8, 0.6);
			this.Text28.Name = "Text28";
			this.Text28.GetValue += Text28__GetValue;
			this.Text28.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text28.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text28.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text28.Guid = null;
			this.Text28.Interaction = null;
			this.Text28.Margins = new StiMargins(0, 0, 0, 0);
			this.Text28.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text28.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text41 = new Stimulsoft.Report.Components.StiText();
			this.Text41.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1, 2, 2.2, 0.4);
			this.Text41.Name = "Text41";
			this.Text41.GetValue += Text41__GetValue;
			this.Text41.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text41.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text41.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text41.Guid = null;
			this.Text41.Interaction = null;
			this.Text41.Margins = new StiMargins(0, 0, 0, 0);
			this.Text41.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text41.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text42 = new Stimulsoft.Report.Components.StiText();
			this.Text42.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.2, 2, 0.8, 0.4);
			this.Text42.Name = "Text42";
			this.Text42.GetValue += Text42__GetValue;
			this.Text42.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text42.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text42.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text42.Guid = null;
			this.Text42.Interaction = null;
			this.Text42.Margins = new StiMargins(0, 0, 0, 0);
			this.Text42.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text42.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text43 = new Stimulsoft.Report.Components.StiText();
			this.Text43.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.8, 2, 2, 0.4);
			this.Text43.Name = "Text43";
			this.Text43.GetValue += Text43__GetValue;
			this.Text43.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text43.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text43.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text43.Guid = null;
			this.Text43.Interaction = null;
			this.Text43.Margins = new StiMargins(0, 0, 0, 0);
			this.Text43.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text43.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text44 = new Stimulsoft.Report.Components.StiText();
			this.Text44.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.4, 2, 0.4, 0.4);
			this.Text44.Name = "Text44";
			this.Text44.GetValue += Text44__GetValue;
			this.Text44.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text44.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text44.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text44.Guid = null;
			this.Text44.Interaction = null;
			this.Text44.Margins = new StiMargins(0, 0, 0, 0);
			this.Text44.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text44.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text45 = new Stimulsoft.Report.Components.StiText();
			this.Text45.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.4, 1.2, 1.6, 0.4);
			this.Text45.Name = "Text45";
			this.Text45.GetValue += Text45__GetValue;
			this.Text45.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text45.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text45.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text45.Guid = null;
			this.Text45.Interaction = null;
			this.Text45.Margins = new StiMargins(0, 0, 0, 0);
			this.Text45.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text45.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text47 = new Stimulsoft.Report.Components.StiText();
			this.Text47.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1, 2.4, 5, 0.6);
			this.Text47.BeforePrint += Text47_Conditions;
			this.Text47.Name = "Text47";
			this.Text47.GetValue += Text47__GetValue;
			this.Text47.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text47.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text47.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text47.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text47.Guid = null;
			this.Text47.Interaction = null;
			this.Text47.Margins = new StiMargins(0, 0, 0, 0);
			this.Text47.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text47.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.ReportTitleBand1.Guid = null;
			this.ReportTitleBand1.Interaction = null;
			// 
			// GroupHeaderBand1
			// 
			this.GroupHeaderBand1 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
			this.GroupHeaderBand1.CanShrink = true;
			this.GroupHeaderBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 4.2, 7, 2.2);
			this.GroupHeaderBand1.GetValue += GroupHeaderBand1__GetValue;
			this.GroupHeaderBand1.Name = "GroupHeaderBand1";
			this.GroupHeaderBand1.SortDirection = Stimulsoft.Report.Components.StiGroupSortDirection.None;
			this.GroupHeaderBand1.Border = new StiBorder(StiBorderSides.Bottom, System.Drawing.Color.Black, 1, StiPenStyle.Dash, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.GroupHeaderBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			// 
			// Text22
			// 
			this.Text22 = new Stimulsoft.Report.Components.StiText();
			this.Text22.CanShrink = true;
			this.Text22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1.4, 1.4, 0.4);
			this.Text22.BeforePrint += Text22_Conditions;
			this.Text22.Name = "Text22";
			this.Text22.GetValue += Text22__GetValue;
			this.Text22.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text22.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text22.Font = new System.Drawing.Font("Courier New", 7F, System.Drawing.FontStyle.Bold);
			this.Text22.Guid = null;
			this.Text22.Interaction = null;
			this.Text22.Margins = new StiMargins(0, 0, 0, 0);
			this.Text22.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text22.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text23
			// 
			this.Text23 = new Stimulsoft.Report.Components.StiText();
			this.Text23.CanShrink = true;
			this.Text23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.4, 1.4, 5.6, 0.4);
			this.Text23.BeforePrint += Text23_Conditions;
			this.Text23.Name = "Text23";
			this.Text23.GetValue += Text23__GetValue;
			this.Text23.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text23.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text23.Font = new System.Drawing.Font("Courier New", 7F, System.Drawing.FontStyle.Bold);
			this.Text23.Guid = null;
			this.Text23.Interaction = null;
			this.Text23.Margins = new StiMargins(0, 0, 0, 0);
			this.Text23.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text23.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text25
			// 
			this.Text25 = new Stimulsoft.Report.Components.StiText();
			this.Text25.CanShrink = true;
			this.Text25.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1.8, 1.4, 0.4);
			this.Text25.BeforePrint += Text25_Conditions;
			this.Text25.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text25.Name = "Text25";
			this.Text25.GetValue += Text25__GetValue;
			this.Text25.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text25.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text25.Font = new System.Drawing.Font("Courier New", 7F, System.Drawing.FontStyle.Bold);
			this.Text25.Guid = null;
			this.Text25.Interaction = null;
			this.Text25.Margins = new StiMargins(0, 0, 0, 0);
			this.Text25.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text25.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text26
			// 
			this.Text26 = new Stimulsoft.Report.Components.StiText();
			this.Text26.CanShrink = true;
			this.Text26.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.8, 1.8, 1.6, 0.4);
			this.Text26.BeforePrint += Text26_Conditions;
			this.Text26.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text26.Name = "Text26";
			this.Text26.GetValue += Text26__GetValue;
			this.Text26.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text26.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text26.Font = new System.Drawing.Font("Courier New", 7F, System.Drawing.FontStyle.Bold);
			this.Text26.Guid = null;
			this.Text26.Interaction = null;
			this.Text26.Margins = new StiMargins(0, 0, 0, 0);
			this.Text26.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text26.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text27
			// 
			this.Text27 = new Stimulsoft.Report.Components.StiText();
			this.Text27.CanShrink = true;
			this.Text27.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.4, 1.8, 1.6, 0.4);
			this.Text27.BeforePrint += Text27_Conditions;
			this.Text27.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text27.Name = "Text27";
			this.Text27.GetValue += Text27__GetValue;
			this.Text27.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text27.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text27.Font = new System.Drawing.Font("Courier New", 7F, System.Drawing.FontStyle.Bold);
			this.Text27.Guid = null;
			this.Text27.Interaction = null;
			this.Text27.Margins = new StiMargins(0, 0, 0, 0);
			this.Text27.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text27.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text24
			// 
			this.Text24 = new Stimulsoft.Report.Components.StiText();
			this.Text24.CanShrink = true;
			this.Text24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.6, 0, 1.6, 0.4);
			this.Text24.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Text24.Name = "Text24";
			this.Text24.GetValue += Text24__GetValue;
			this.Text24.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text24.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text24.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text24.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text24.Guid = null;
			this.Text24.Interaction = null;
			this.Text24.Margins = new StiMargins(0, 0, 0, 0);
			this.Text24.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text24.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text6
			// 
			this.Text6 = new Stimulsoft.Report.Components.StiText();
			this.Text6.CanShrink = true;
			this.Text6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.8, 0, 1.8, 0.4);
			this.Text6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Text6.Name = "Text6";
			this.Text6.GetValue += Text6__GetValue;
			this.Text6.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text6.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text6.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text6.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text6.Guid = null;
			this.Text6.Interaction = null;
			this.Text6.Margins = new StiMargins(0, 0, 0, 0);
			this.Text6.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text6.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text14
			// 
			this.Text14 = new Stimulsoft.Report.Components.StiText();
			this.Text14.CanShrink = true;
			this.Text14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.8, 3.6, 0.4);
			this.Text14.Name = "Text14";
			this.Text14.GetValue += Text14__GetValue;
			this.Text14.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text14.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text14.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text14.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text14.Guid = null;
			this.Text14.Interaction = null;
			this.Text14.Margins = new StiMargins(0, 0, 0, 0);
			this.Text14.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text14.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text15
			// 
			this.Text15 = new Stimulsoft.Report.Components.StiText();
			this.Text15.CanShrink = true;
			this.Text15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.2, 0.8, 2.8, 0.4);
			this.Text15.Guid = "51da6e2ec7604a168878a077397b16ac";
			this.Text15.Name = "Text15";
			this.Text15.GetValue += Text15__GetValue;
			this.Text15.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text15.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text15.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text15.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text15.Interaction = null;
			this.Text15.Margins = new StiMargins(0, 0, 0, 0);
			this.Text15.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text15.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text52
			// 
			this.Text52 = new Stimulsoft.Report.Components.StiText();
			this.Text52.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 6.2, 0.4);
			this.Text52.BeforePrint += Text52_Conditions;
			this.Text52.Name = "Text52";
			this.Text52.GetValue += Text52__GetValue;
			this.Text52.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text52.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text52.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text52.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text52.Guid = null;
			this.Text52.Interaction = null;
			this.Text52.Margins = new StiMargins(0, 0, 0, 0);
			this.Text52.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text52.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.GroupHeaderBand1.Guid = null;
			this.GroupHeaderBand1.Interaction = null;
			// 
			// DataBand1
			// 
			this.DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
			this.DataBand1.CanShrink = true;
			this.DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 7.2, 7, 1.6);
			this.DataBand1.DataSourceName = "Venda";
			this.DataBand1.KeepGroupTogether = true;
			this.DataBand1.Name = "DataBand1";
			this.DataBand1.Sort = new string[0];
			this.DataBand1.Border = new StiBorder(StiBorderSides.Bottom, System.Drawing.Color.Black, 1, StiPenStyle.Dash, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.DataBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			// 
			// Text17
			// 
			this.Text17 = new Stimulsoft.Report.Components.StiText();
			this.Text17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.4, 0.8, 1.6, 0.4);
			this.Text17.BeforePrint += Text17_Conditions;
			this.Text17.Guid = "f641110e75c4486cafeb17d02d340cbf";
			this.Text17.Name = "Text17";
			this.Text17.GetValue += Text17__GetValue;
			this.Text17.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text17.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text17.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text17.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text17.Interaction = null;
			this.Text17.Margins = new StiMargins(0, 0, 0, 0);
			this.Text17.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text17.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
			this.Text17.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text34
			// 
			this.Text34 = new Stimulsoft.Report.Components.StiText();
			this.Text34.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.8, 3.6, 0.4);
			this.Text34.BeforePrint += Text34_Conditions;
			this.Text34.Guid = "093a45a6b9a943c8bf932ff75c7f5082";
			this.Text34.Name = "Text34";
			this.Text34.GetValue += Text34__GetValue;
			this.Text34.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text34.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text34.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text34.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text34.Interaction = null;
			this.Text34.Margins = new StiMargins(0, 0, 0, 0);
			this.Text34.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text34.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text19
			// 
			this.Text19 = new Stimulsoft.Report.Components.StiText();
			this.Text19.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.4, 1.2, 1.6, 0.4);
			this.Text19.BeforePrint += Text19_Conditions;
			this.Text19.Guid = "37166bcb20844caebc5b19a822233a02";
			this.Text19.Name = "Text19";
			this.Text19.GetValue += Text19__GetValue;
			this.Text19.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text19.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text19.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text19.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text19.Interaction = null;
			this.Text19.Margins = new StiMargins(0, 0, 0, 0);
			this.Text19.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text19.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
			this.Text19.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text35
			// 
			this.Text35 = new Stimulsoft.Report.Components.StiText();
			this.Text35.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1.2, 3.6, 0.4);
			this.Text35.BeforePrint += Text35_Conditions;
			this.Text35.Guid = "204d96cc12f7454eae468d6c9b03c30c";
			this.Text35.Name = "Text35";
			this.Text35.GetValue += Text35__GetValue;
			this.Text35.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text35.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text35.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text35.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text35.Interaction = null;
			this.Text35.Margins = new StiMargins(0, 0, 0, 0);
			this.Text35.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text35.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text36
			// 
			this.Text36 = new Stimulsoft.Report.Components.StiText();
			this.Text36.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 1.6, 0.4);
			this.Text36.BeforePrint += Text36_Conditions;
			this.Text36.Guid = "0bb210a32fb9484dbe1944e8b1906152";
			this.Text36.Name = "Text36";
			this.Text36.GetValue += Text36__GetValue;
			this.Text36.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text36.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text36.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text36.Interaction = null;
			this.Text36.Margins = new StiMargins(0, 0, 0, 0);
			this.Text36.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text36.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text37
			// 
			this.Text37 = new Stimulsoft.Report.Components.StiText();
			this.Text37.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.6, 0, 5.4, 0.4);
			this.Text37.BeforePrint += Text37_Conditions;
			this.Text37.Guid = "7fd5c6770a124ec8a942f2c6f34cdaf0";
			this.Text37.Name = "Text37";
			this.Text37.GetValue += Text37__GetValue;
			this.Text37.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text37.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text37.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text37.Interaction = null;
			this.Text37.Margins = new StiMargins(0, 0, 0, 0);
			this.Text37.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text37.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
			this.Text37.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text38
			// 
			this.Text38 = new Stimulsoft.Report.Components.StiText();
			this.Text38.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 1.4, 0.4);
			this.Text38.BeforePrint += Text38_Conditions;
			this.Text38.Guid = "3b79dd86383847c3868faa3499316f3d";
			this.Text38.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text38.Name = "Text38";
			this.Text38.GetValue += Text38__GetValue;
			this.Text38.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text38.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text38.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text38.Interaction = null;
			this.Text38.Margins = new StiMargins(0, 0, 0, 0);
			this.Text38.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text38.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text38.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text39
			// 
			this.Text39 = new Stimulsoft.Report.Components.StiText();
			this.Text39.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.8, 0.4, 1.6, 0.4);
			this.Text39.BeforePrint += Text39_Conditions;
			this.Text39.Guid = "9945156c948e4d729c1d778421f11b78";
			this.Text39.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text39.Name = "Text39";
			this.Text39.GetValue += Text39__GetValue;
			this.Text39.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text39.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text39.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text39.Interaction = null;
			this.Text39.Margins = new StiMargins(0, 0, 0, 0);
			this.Text39.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text39.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text39.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text40
			// 
			this.Text40 = new Stimulsoft.Report.Components.StiText();
			this.Text40.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.4, 0.4, 1.6, 0.4);
			this.Text40.BeforePrint += Text40_Conditions;
			this.Text40.Guid = "8de35a6584bd4f7e81d0d7ebc8aaabef";
			this.Text40.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text40.Name = "Text40";
			this.Text40.GetValue += Text40__GetValue;
			this.Text40.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text40.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text40.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text40.Interaction = null;
			this.Text40.Margins = new StiMargins(0, 0, 0, 0);
			this.Text40.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text40.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text40.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.DataBand1.DataRelationName = null;
			this.DataBand1.Guid = null;
			this.DataBand1.Interaction = null;
			this.DataBand1.MasterComponent = null;
			// 
			// GroupFooterBand1
			// 
			this.GroupFooterBand1 = new Stimulsoft.Report.Components.StiGroupFooterBand();
			this.GroupFooterBand1.CanShrink = true;
			this.GroupFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 9.6, 7, 2.4);
			this.GroupFooterBand1.Locked = true;
			this.GroupFooterBand1.Name = "GroupFooterBand1";
			this.GroupFooterBand1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.GroupFooterBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			// 
			// Container1
			// 
			this.Container1 = new Stimulsoft.Report.Components.StiContainer();
			this.Container1.CanGrow = true;
			this.Container1.CanShrink = true;
			this.Container1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1.6, 7, 0.8);
			this.Container1.Name = "Container1";
			this.Container1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Container1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			// 
			// Data2
			// 
			this.Data2 = new Stimulsoft.Report.Components.StiDataBand();
			this.Data2.CanShrink = true;
			this.Data2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 7, 0.4);
			this.Data2.DataRelationName = "VDAFormaPagamento";
			this.Data2.DataSourceName = "FormaPagto";
			this.Data2.Name = "Data2";
			this.Data2.Sort = new string[0];
			this.Data2.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Data2.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			// 
			// Text29
			// 
			this.Text29 = new Stimulsoft.Report.Components.StiText();
			this.Text29.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2.2, 0.4);
			this.Text29.BeforePrint += Text29_Conditions;
			this.Text29.Name = "Text29";
			this.Text29.GetValue += Text29__GetValue;
			this.Text29.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text29.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text29.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text29.Guid = null;
			this.Text29.Interaction = null;
			this.Text29.Margins = new StiMargins(0, 0, 0, 0);
			this.Text29.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text29.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text2
			// 
			this.Text2 = new Stimulsoft.Report.Components.StiText();
			this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.4, 0, 1.6, 0.4);
			this.Text2.BeforePrint += Text2_Conditions;
			this.Text2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text2.Name = "Text2";
			this.Text2.GetValue += Text2__GetValue;
			this.Text2.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text2.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text2.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text2.Guid = null;
			this.Text2.Interaction = null;
			this.Text2.Margins = new StiMargins(0, 0, 0, 0);
			this.Text2.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text2.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text2.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Data2.Guid = null;
			this.Data2.Interaction = null;
			this.Container1.Guid = null;
			this.Container1.Interaction = null;
			// 
			// Text16
			// 
			this.Text16 = new Stimulsoft.Report.Components.StiText();
			this.Text16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 3.6, 0.4);
			this.Text16.BeforePrint += Text16_Conditions;
			this.Text16.Guid = "d36bc38a596c4fd8ba81c420e3f6f07e";
			this.Text16.Name = "Text16";
			this.Text16.GetValue += Text16__GetValue;
			this.Text16.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text16.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text16.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text16.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text16.Interaction = null;
			this.Text16.Margins = new StiMargins(0, 0, 0, 0);
			this.Text16.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text16.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text18
			// 
			this.Text18 = new Stimulsoft.Report.Components.StiText();
			this.Text18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 3.6, 0.4);
			this.Text18.BeforePrint += Text18_Conditions;
			this.Text18.Guid = "843e1668aeee4c9bbc3c236f7eb36c0b";
			this.Text18.Name = "Text18";
			this.Text18.GetValue += Text18__GetValue;
			this.Text18.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text18.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text18.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text18.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text18.Interaction = null;
			this.Text18.Margins = new StiMargins(0, 0, 0, 0);
			this.Text18.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text18.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text32
			// 
			this.Text32 = new Stimulsoft.Report.Components.StiText();
			this.Text32.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.4, 0, 1.6, 0.4);
			this.Text32.BeforePrint += Text32_Conditions;
			this.Text32.Guid = "438adc345d57494c84c8b74728027e49";
			this.Text32.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text32.Name = "Text32";
			this.Text32.GetValue += Text32__GetValue;
			this.Text32.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text32.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text32.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text32.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text32.Interaction = null;
			this.Text32.Margins = new StiMargins(0, 0, 0, 0);
			this.Text32.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text32.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
			this.Text32.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text33
			// 
			this.Text33 = new Stimulsoft.Report.Components.StiText();
			this.Text33.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.4, 0.4, 1.6, 0.4);
			this.Text33.BeforePrint += Text33_Conditions;
			this.Text33.Guid = "fb3fc09040e142b1b924ab8f491159cc";
			this.Text33.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text33.Name = "Text33";
			this.Text33.GetValue += Text33__GetValue;
			this.Text33.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text33.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text33.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text33.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text33.Interaction = null;
			this.Text33.Margins = new StiMargins(0, 0, 0, 0);
			this.Text33.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text33.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
			this.Text33.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text4
			// 
			this.Text4 = new Stimulsoft.Report.Components.StiText();
			this.Text4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1.2, 2.2, 0.4);
			this.Text4.Guid = "ab779e8511a249238be266088fceecde";
			this.Text4.Name = "Text4";
			this.Text4.GetValue += Text4__GetValue;
			this.Text4.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text4.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text4.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text4.Font = new System.Drawing.Font("Courier New", 7F, System.Drawing.FontStyle.Bold);
			this.Text4.Interaction = null;
			this.Text4.Margins = new StiMargins(0, 0, 0, 0);
			this.Text4.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text4.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text7
			// 
			this.Text7 = new Stimulsoft.Report.Components.StiText();
			this.Text7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.4, 1.2, 1.6, 0.4);
			this.Text7.Guid = "062c653c96574836b6b0e9d056e3087f";
			this.Text7.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text7.Name = "Text7";
			this.Text7.GetValue += Text7__GetValue;
			this.Text7.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text7.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text7.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text7.Font = new System.Drawing.Font("Courier New", 7F, System.Drawing.FontStyle.Bold);
			this.Text7.Interaction = null;
			this.Text7.Margins = new StiMargins(0, 0, 0, 0);
			this.Text7.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text7.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text7.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text3
			// 
			this.Text3 = new Stimulsoft.Report.Components.StiText();
			this.Text3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.4, 0.8, 1.6, 0.4);
			this.Text3.BeforePrint += Text3_Conditions;
			this.Text3.Guid = "fa9c4b5c4a9245c1a11b06fd92e5af8d";
			this.Text3.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text3.Name = "Text3";
			this.Text3.GetValue += Text3__GetValue;
			this.Text3.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text3.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text3.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text3.Interaction = null;
			this.Text3.Margins = new StiMargins(0, 0, 0, 0);
			this.Text3.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text3.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text3.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text1
			// 
			this.Text1 = new Stimulsoft.Report.Components.StiText();
			this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.8, 3.2, 0.4);
			this.Text1.BeforePrint += Text1_Conditions;
			this.Text1.Guid = "16c49d83d72443c5983c2577bb71b9af";
			this.Text1.Name = "Text1";
			this.Text1.GetValue += Text1__GetValue;
			this.Text1.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text1.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text1.Interaction = null;
			this.Text1.Margins = new StiMargins(0, 0, 0, 0);
			this.Text1.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text1.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.GroupFooterBand1.Guid = null;
			this.GroupFooterBand1.Interaction = null;
			// 
			// FooterBand1
			// 
			this.FooterBand1 = new Stimulsoft.Report.Components.StiFooterBand();
			this.FooterBand1.CanShrink = true;
			this.FooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 12.8, 7, 12.8);
			this.FooterBand1.Name = "FooterBand1";
			this.FooterBand1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.FooterBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			// 
			// Text20
			// 
			this.Text20 = new Stimulsoft.Report.Components.StiText();
			this.Text20.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.8, 2.2, 3.4, 0.4);
			this.Text20.Guid = "779a29149d674f49a3d3da907e7c3323";
			this.Text20.Name = "Text20";
			this.Text20.GetValue += Text20__GetValue;
			this.Text20.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text20.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text20.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text20.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text20.Interaction = null;
			this.Text20.Margins = new StiMargins(0, 0, 0, 0);
			this.Text20.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text20.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text20.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text21
			// 
			this.Text21 = new Stimulsoft.Report.Components.StiText();
			this.Text21.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.8, 1.4, 1.4, 0.4);
			this.Text21.Name = "Text21";
			this.Text21.GetValue += Text21__GetValue;
			this.Text21.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text21.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text21.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text21.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text21.Guid = null;
			this.Text21.Interaction = null;
			this.Text21.Margins = new StiMargins(0, 0, 0, 0);
			this.Text21.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text21.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text30
			// 
			this.Text30 = new Stimulsoft.Report.Components.StiText();
			this.Text30.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.4, 1.4, 1.6, 0.4);
			this.Text30.Guid = "8acbfa495edf4b66a37644a3413a455a";
			this.Text30.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text30.Name = "Text30";
			this.Text30.GetValue += Text30__GetValue;
			this.Text30.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text30.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text30.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text30.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text30.Interaction = null;
			this.Text30.Margins = new StiMargins(0, 0, 0, 0);
			this.Text30.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text30.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
			this.Text30.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text31
			// 
			this.Text31 = new Stimulsoft.Report.Components.StiText();
			this.Text31.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.8, 2.6, 3.4, 0.4);
			this.Text31.Guid = "5e78a58885e94edaaff7c4d95f784ae1";
			this.Text31.Name = "Text31";
			this.Text31.GetValue += Text31__GetValue;
			this.Text31.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text31.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text31.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text31.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text31.Interaction = null;
			this.Text31.Margins = new StiMargins(0, 0, 0, 0);
			this.Text31.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text31.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text31.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.BarCode1 = new Stimulsoft.Report.BarCodes.StiBarCode();
			this.BarCode1.BackColor = System.Drawing.Color.White;
			this.BarCode1.BarCodeType = new Stimulsoft.Report.BarCodes.StiCode128cBarCodeType(13F, 1F);
			this.BarCode1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.BarCode1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.2, 3.2, 4.8, 1.6);
			this.BarCode1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.BarCode1.ForeColor = System.Drawing.Color.Black;
			this.BarCode1.GetBarCode += BarCode1__GetBarCode;
			this.BarCode1.Guid = null;
			this.BarCode1.HorAlignment = Stimulsoft.Base.Drawing.StiHorAlignment.Center;
			this.BarCode1.Interaction = null;
			this.BarCode1.Name = "BarCode1";
			this.BarCode1.ShowLabelText = false;
			this.BarCode1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.BarCode2 = new Stimulsoft.Report.BarCodes.StiBarCode();
			this.BarCode2.BackColor = System.Drawing.Color.White;
			this.BarCode2.BarCodeType = new Stimulsoft.Report.BarCodes.StiCode128cBarCodeType(13F, 1F);
			this.BarCode2.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.BarCode2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.2, 4.8, 4.8, 1.6);
			this.BarCode2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.BarCode2.ForeColor = System.Drawing.Color.Black;
			this.BarCode2.GetBarCode += BarCode2__GetBarCode;
			this.BarCode2.Guid = "523f9a33b1c44146a05b94949efc07b5";
			this.BarCode2.HorAlignment = Stimulsoft.Base.Drawing.StiHorAlignment.Center;
			this.BarCode2.Interaction = null;
			this.BarCode2.Name = "BarCode2";
			this.BarCode2.ShowLabelText = false;
			this.BarCode2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			// 
			// Text8
			// 
			this.Text8 = new Stimulsoft.Report.Components.StiText();
			this.Text8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.8, 1.8, 1.6, 0.4);
			this.Text8.Name = "Text8";
			this.Text8.GetValue += Text8__GetValue;
			this.Text8.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text8.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text8.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text8.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text8.Guid = null;
			this.Text8.Interaction = null;
			this.Text8.Margins = new StiMargins(0, 0, 0, 0);
			this.Text8.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text8.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
			this.Text8.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text46
			// 
			this.Text46 = new Stimulsoft.Report.Components.StiText();
			this.Text46.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.4, 1.8, 1.6, 0.4);
			this.Text46.Guid = "b54723be502344ba8d56ca8db17f721c";
			this.Text46.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text46.Name = "Text46";
			this.Text46.GetValue += Text46__GetValue;
			this.Text46.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text46.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text46.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text46.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text46.Interaction = null;
			this.Text46.Margins = new StiMargins(0, 0, 0, 0);
			this.Text46.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text46.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiTimeFormatService("HH:mm:ss");
			this.Text46.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text48
			// 
			this.Text48 = new Stimulsoft.Report.Components.StiText();
			this.Text48.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1, 0.8, 5, 0.6);
			this.Text48.BeforePrint += Text48_Conditions;
			this.Text48.Guid = "d8269b75219e40d497dc055286068188";
			this.Text48.Name = "Text48";
			this.Text48.GetValue += Text48__GetValue;
			this.Text48.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text48.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text48.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text48.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text48.Interaction = null;
			this.Text48.Margins = new StiMargins(0, 0, 0, 0);
			this.Text48.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text48.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text49
			// 
			this.Text49 = new Stimulsoft.Report.Components.StiText();
			this.Text49.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1, 6.6, 5, 0.6);
			this.Text49.BeforePrint += Text49_Conditions;
			this.Text49.Guid = "7c31327cd2ed4909bafaad5c2b1fcc83";
			this.Text49.Name = "Text49";
			this.Text49.GetValue += Text49__GetValue;
			this.Text49.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text49.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text49.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text49.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text49.Interaction = null;
			this.Text49.Margins = new StiMargins(0, 0, 0, 0);
			this.Text49.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text49.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.InitializeComponent2();
		}
	}
}
