/*
 * Builds part of a Stimulsoft report. It creates four labels and eight lookup boxes for the dialog
 * form Form1, points every component at its page and parent container, and hooks load, render and
 * data events. It also registers totals, component trees, pages, data sources and the database.
 * Order matters: controls are created first, Page and Parent are set next, and only then are the
 * containers' Components collections cleared and refilled. In the dictionary part, each data
 * source gets its columns before it is added to DataSources and given a Connecting handler. All
 * state is held in fields of the report itself.
 */
namespace Reports
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.Resources;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Engine;
    using Stimulsoft.Report.Export;
    using Stimulsoft.Report.Print;

    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico : StiReport
    {
        #region Designer generated code

        /// <summary>
        /// Contains only assignments and method calls with no branches, so it either runs to the
        /// end or stops at the first exception, leaving the report partly configured. Fields it
        /// reads but does not create must already hold objects: Page1, Form1, the bands, the Text
        /// components, the point and line primitives, ParentPagamentos and the data sources.
        /// Casting a null field succeeds, but the property assignment or method call after it
        /// throws NullReferenceException. The twelve controls it does create are built at the top,
        /// so the later Page, Parent and Components steps find them assigned.
        /// </summary>
        public void InitializeComponent4()
        {
            // Each dialog control gets its geometry twice, with the same numbers: ClientRectangle
            // through the StiComponent view, and Location plus Size through the StiReportControl
            // view. For this label, RectangleD(80D, 144D, 24D, 16D) reads as left 80, top 144,
            // width 24, height 16, which matches Point(80, 144) and Size(24, 16). When moving or
            // resizing a control, edit both sets together so they keep agreeing. The casts only
            // choose which base type's member is assigned; a reference cast never creates a new
            // object.
            this.LabelControl16 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl16)).BackColor = SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl16)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(80D, 144D, 24D, 16D);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl16)).ForeColor = Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl16)).Guid = "d36c862d53a24c95805ac7d3ad02ae5c";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl16)).Location = new System.Drawing.Point(80, 144);
            ((Stimulsoft.Report.StiBase)(this.LabelControl16)).Name = "LabelControl16";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl16)).Size = new System.Drawing.Size(24, 16);
            // This label spans x 80 to 104 at y 144, the same row as cmbGeneroAte, which starts at
            // x 160 with top 144. That puts the label 56 pixels (160 minus 104) to the left of the
            // box. Its height of 16 is 4 less than the lookup boxes' 20, so label and box share a
            // top edge but not a bottom one. The label has no handler. Its only later links are
            // its Page, its Parent GroupBoxControl3 and its entry in GroupBoxControl3.Components.
            this.LabelControl16.Text = "Até:";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl16)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // LabelControl11
            // 
            this.LabelControl11 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl11)).BackColor = SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl11)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(80D, 272D, 24D, 16D);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl11)).ForeColor = Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl11)).Guid = "e997d812cd2f4732adbb4339bfbee368";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl11)).Location = new System.Drawing.Point(80, 272);
            ((Stimulsoft.Report.StiBase)(this.LabelControl11)).Name = "LabelControl11";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl11)).Size = new System.Drawing.Size(24, 16);
            // LabelControl11 sits at y 272, the lowest row used here, beside cmbSubGrupoAte, whose
            // top is also 272. Label numbers do not follow the visual order: LabelControl16 is at
            // 144, LabelControl17 at 176, LabelControl13 at 240 and LabelControl11 at 272. Match a
            // label to its box by the y coordinate, not by the name. The text strings are plain
            // literals, so editing one changes only what the user reads, not which box the label
            // stands beside.
            this.LabelControl11.Text = "Até:";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl11)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // LabelControl13
            // 
            this.LabelControl13 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl13)).BackColor = SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl13)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(80D, 240D, 24D, 16D);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl13)).ForeColor = Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl13)).Guid = "ebd1891c50fd4e2983c3f7dee5294132";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl13)).Location = new System.Drawing.Point(80, 240);
            ((Stimulsoft.Report.StiBase)(this.LabelControl13)).Name = "LabelControl13";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl13)).Size = new System.Drawing.Size(24, 16);
            // Lookup box rows step down by 32 pixels, with each De box above its Até box:
            // cmbVendedorDe and cmbVendedorAte at 48 and 80, cmbGeneroDe and cmbGeneroAte at 112
            // and 144, cmbGrupoDe and cmbGrupoAte at 176 and 208, and cmbSubGrupoDe and
            // cmbSubGrupoAte at 240 and 272. The "De:" label here, at y 240, therefore stands
            // beside cmbSubGrupoDe. Inserting a row means shifting every later label and box by
            // the same step, in both ClientRectangle and Location.
            this.LabelControl13.Text = "De:";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl13)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // LabelControl17
            // 
            this.LabelControl17 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl17)).BackColor = SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl17)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(80D, 176D, 24D, 16D);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl17)).ForeColor = Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl17)).Guid = "c9422b75e7ee44a583ce7128686927a9";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl17)).Location = new System.Drawing.Point(80, 176);
            ((Stimulsoft.Report.StiBase)(this.LabelControl17)).Name = "LabelControl17";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl17)).Size = new System.Drawing.Size(24, 16);
            // LabelControl17 marks the row at y 176, next to cmbGrupoDe. The eight lookup boxes
            // that follow share one pattern. ItemsBinding shows the DESCRICAO column while
            // KeysBinding supplies CODIGO from the same list source. DropDownList style allows
            // picking only from the list, and the 300-pixel drop-down is wider than the 208-pixel
            // box so longer descriptions can show. Each box's SelectedIndexChanged is attached to
            // the handler with the matching name, so changing a selection calls that handler.
            this.LabelControl17.Text = "De:";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl17)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // cmbVendedorDe
            // 
            this.cmbVendedorDe = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbVendedorDe)).BackColor = SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.cmbVendedorDe)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160D, 48D, 208D, 20D);
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbVendedorDe)).DropDownStyle = ComboBoxStyle.DropDownList;
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbVendedorDe)).DropDownWidth = 300;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbVendedorDe)).ForeColor = Color.Black;
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbVendedorDe)).ItemsBinding = "LstVendedores.DESCRICAO";
            ((Stimulsoft.Report.Dialogs.StiLookUpBoxControl)(this.cmbVendedorDe)).KeysBinding = "LstVendedores.CODIGO";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbVendedorDe)).Location = new System.Drawing.Point(160, 48);
            ((Stimulsoft.Report.StiBase)(this.cmbVendedorDe)).Name = "cmbVendedorDe";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbVendedorDe)).Size = new System.Drawing.Size(208, 20);
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbVendedorDe)).Text = "LookUpBox";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbVendedorDe)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.cmbVendedorDe)).Guid = null;
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbVendedorDe)).SelectedIndexChanged += new System.EventHandler(this.cmbVendedorDe_SelectedIndexChanged);
            // 
            // cmbVendedorAte
            // 
            this.cmbVendedorAte = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbVendedorAte)).BackColor = SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.cmbVendedorAte)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160D, 80D, 208D, 20D);
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbVendedorAte)).DropDownStyle = ComboBoxStyle.DropDownList;
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbVendedorAte)).DropDownWidth = 300;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbVendedorAte)).ForeColor = Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)(this.cmbVendedorAte)).Guid = "5a568ebfe7954645a3ee53244cd9a6bd";
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbVendedorAte)).ItemsBinding = "LstVendedores.DESCRICAO";
            ((Stimulsoft.Report.Dialogs.StiLookUpBoxControl)(this.cmbVendedorAte)).KeysBinding = "LstVendedores.CODIGO";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbVendedorAte)).Location = new System.Drawing.Point(160, 80);
            ((Stimulsoft.Report.StiBase)(this.cmbVendedorAte)).Name = "cmbVendedorAte";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbVendedorAte)).Size = new System.Drawing.Size(208, 20);
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbVendedorAte)).Text = "LookUpBox";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbVendedorAte)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbVendedorAte)).SelectedIndexChanged += new System.EventHandler(this.cmbVendedorAte_SelectedIndexChanged);
            // 
            // cmbGeneroDe
            // 
            this.cmbGeneroDe = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbGeneroDe)).BackColor = SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.cmbGeneroDe)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160D, 112D, 208D, 20D);
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbGeneroDe)).DropDownStyle = ComboBoxStyle.DropDownList;
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbGeneroDe)).DropDownWidth = 300;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbGeneroDe)).ForeColor = Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)(this.cmbGeneroDe)).Guid = "f6b124e629db4eb284c0a985719a3242";
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbGeneroDe)).ItemsBinding = "LstGeneros.DESCRICAO";
            ((Stimulsoft.Report.Dialogs.StiLookUpBoxControl)(this.cmbGeneroDe)).KeysBinding = "LstGeneros.CODIGO";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbGeneroDe)).Location = new System.Drawing.Point(160, 112);
            ((Stimulsoft.Report.StiBase)(this.cmbGeneroDe)).Name = "cmbGeneroDe";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbGeneroDe)).Size = new System.Drawing.Size(208, 20);
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbGeneroDe)).Text = "LookUpBox";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbGeneroDe)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbGeneroDe)).SelectedIndexChanged += new System.EventHandler(this.cmbGeneroDe_SelectedIndexChanged);
            // 
            // cmbGeneroAte
            // 
            this.cmbGeneroAte = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbGeneroAte)).BackColor = SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.cmbGeneroAte)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160D, 144D, 208D, 20D);
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbGeneroAte)).DropDownStyle = ComboBoxStyle.DropDownList;
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbGeneroAte)).DropDownWidth = 300;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbGeneroAte)).ForeColor = Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)(this.cmbGeneroAte)).Guid = "2874c3b81cec4085b4dccabeb151b175";
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbGeneroAte)).ItemsBinding = "LstGeneros.DESCRICAO";
            ((Stimulsoft.Report.Dialogs.StiLookUpBoxControl)(this.cmbGeneroAte)).KeysBinding = "LstGeneros.CODIGO";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbGeneroAte)).Location = new System.Drawing.Point(160, 144);
            ((Stimulsoft.Report.StiBase)(this.cmbGeneroAte)).Name = "cmbGeneroAte";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbGeneroAte)).Size = new System.Drawing.Size(208, 20);
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbGeneroAte)).Text = "LookUpBox";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbGeneroAte)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbGeneroAte)).SelectedIndexChanged += new System.EventHandler(this.cmbGeneroAte_SelectedIndexChanged);
            // 
            // cmbGrupoDe
            // 
            this.cmbGrupoDe = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbGrupoDe)).BackColor = SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.cmbGrupoDe)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160D, 176D, 208D, 20D);
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbGrupoDe)).DropDownStyle = ComboBoxStyle.DropDownList;
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbGrupoDe)).DropDownWidth = 300;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbGrupoDe)).ForeColor = Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)(this.cmbGrupoDe)).Guid = "e53a1ba6b72c447fad228dbea7fb5064";
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbGrupoDe)).ItemsBinding = "LstGrupos.DESCRICAO";
            ((Stimulsoft.Report.Dialogs.StiLookUpBoxControl)(this.cmbGrupoDe)).KeysBinding = "LstGrupos.CODIGO";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbGrupoDe)).Location = new System.Drawing.Point(160, 176);
            ((Stimulsoft.Report.StiBase)(this.cmbGrupoDe)).Name = "cmbGrupoDe";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbGrupoDe)).Size = new System.Drawing.Size(208, 20);
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbGrupoDe)).Text = "LookUpBox";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbGrupoDe)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbGrupoDe)).SelectedIndexChanged += new System.EventHandler(this.cmbGrupoDe_SelectedIndexChanged);
            // 
            // cmbGrupoAte
            // 
            this.cmbGrupoAte = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbGrupoAte)).BackColor = SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.cmbGrupoAte)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160D, 208D, 208D, 20D);
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbGrupoAte)).DropDownStyle = ComboBoxStyle.DropDownList;
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbGrupoAte)).DropDownWidth = 300;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbGrupoAte)).ForeColor = Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)(this.cmbGrupoAte)).Guid = "c9fc544785b349b08052e39f44db8ddd";
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbGrupoAte)).ItemsBinding = "LstGrupos.DESCRICAO";
            ((Stimulsoft.Report.Dialogs.StiLookUpBoxControl)(this.cmbGrupoAte)).KeysBinding = "LstGrupos.CODIGO";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbGrupoAte)).Location = new System.Drawing.Point(160, 208);
            ((Stimulsoft.Report.StiBase)(this.cmbGrupoAte)).Name = "cmbGrupoAte";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbGrupoAte)).Size = new System.Drawing.Size(208, 20);
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbGrupoAte)).Text = "LookUpBox";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbGrupoAte)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbGrupoAte)).SelectedIndexChanged += new System.EventHandler(this.cmbGrupoAte_SelectedIndexChanged);
            // 
            // cmbSubGrupoDe
            // 
            this.cmbSubGrupoDe = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbSubGrupoDe)).BackColor = SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.cmbSubGrupoDe)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160D, 240D, 208D, 20D);
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbSubGrupoDe)).DropDownStyle = ComboBoxStyle.DropDownList;
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbSubGrupoDe)).DropDownWidth = 300;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbSubGrupoDe)).ForeColor = Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)(this.cmbSubGrupoDe)).Guid = "f7c20f3b8a714e01a0019f092335193d";
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbSubGrupoDe)).ItemsBinding = "LstSubGrupos.DESCRICAO";
            ((Stimulsoft.Report.Dialogs.StiLookUpBoxControl)(this.cmbSubGrupoDe)).KeysBinding = "LstSubGrupos.CODIGO";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbSubGrupoDe)).Location = new System.Drawing.Point(160, 240);
            ((Stimulsoft.Report.StiBase)(this.cmbSubGrupoDe)).Name = "cmbSubGrupoDe";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbSubGrupoDe)).Size = new System.Drawing.Size(208, 20);
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbSubGrupoDe)).Text = "LookUpBox";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbSubGrupoDe)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbSubGrupoDe)).SelectedIndexChanged += new System.EventHandler(this.cmbSubGrupoDe_SelectedIndexChanged);
            // 
            // cmbSubGrupoAte
            // 
            this.cmbSubGrupoAte = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbSubGrupoAte)).BackColor = SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.cmbSubGrupoAte)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160D, 272D, 208D, 20D);
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbSubGrupoAte)).DropDownStyle = ComboBoxStyle.DropDownList;
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbSubGrupoAte)).DropDownWidth = 300;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbSubGrupoAte)).ForeColor = Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)(this.cmbSubGrupoAte)).Guid = "ae0f48992d7740718aca1173eaf128f1";
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbSubGrupoAte)).ItemsBinding = "LstSubGrupos.DESCRICAO";
            ((Stimulsoft.Report.Dialogs.StiLookUpBoxControl)(this.cmbSubGrupoAte)).KeysBinding = "LstSubGrupos.CODIGO";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbSubGrupoAte)).Location = new System.Drawing.Point(160, 272);
            ((Stimulsoft.Report.StiBase)(this.cmbSubGrupoAte)).Name = "cmbSubGrupoAte";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbSubGrupoAte)).Size = new System.Drawing.Size(208, 20);
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbSubGrupoAte)).Text = "LookUpBox";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.cmbSubGrupoAte)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Dialogs.StiComboBoxControl)(this.cmbSubGrupoAte)).SelectedIndexChanged += new System.EventHandler(this.cmbSubGrupoAte_SelectedIndexChanged);

            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.GroupBoxControl3)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);

            ((Stimulsoft.Report.Components.StiPage)(this.Form1)).ExcelSheetValue = null;
            // Form1, and GroupBoxControl3 just above, get the same 8-point Microsoft Sans Serif
            // font as every control created in this method. Control sizes here are fixed numbers,
            // such as 24 by 16 for labels and 208 by 20 for lookup boxes. Changing a font size
            // does not change them, so larger text may no longer fit. ExcelSheetValue is set to
            // null on Form1 just before, through a StiPage cast, which shows Form1 is handled as a
            // page.
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Form1_LoadForm is attached while the form's properties are still being set, but
            // LoadForm is raised only when the dialog is loaded at run time, after this method has
            // returned. By then the lookup boxes created above and the list sources registered
            // below exist, provided this method ran to the end. Because += adds a subscriber,
            // running this method a second time on the same report would make the handler run
            // twice per load.
            this.Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);
            // Creates a fresh StiPrinterSettings on every call and replaces whatever the field
            // held before. Any code referring to this field must use the exact spelling shown,
            // including the é in Sintético.
            this.Vendas_por_Vendedor_PDV___Vendas_Formas_de_Pagamento_PDV___Sintético_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            // Hands the object just created to the report's PrinterSettings, so the report's print
            // options start from a new StiPrinterSettings. The two lines must stay in this order:
            // assigning first would pass the field's previous value, which may be null.
            this.PrinterSettings = this.Vendas_por_Vendedor_PDV___Vendas_Formas_de_Pagamento_PDV___Sintético_PrinterSettings;
            // 
            // Page1
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Page1)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Page1)).Report = ((Stimulsoft.Report.StiReport)(this));
            // Page1 is set as its own Page and given this report as Report; Form1 gets the same
            // treatment further down. The watermark is not built here. Page1 takes whatever object
            // the Page1_Watermark field holds at this moment, so reassigning that field after this
            // line does not change Page1.Watermark. From here on, every component receives Page
            // and Parent, and each Parent must name the container whose Components list includes
            // it below.
            this.Page1.Watermark = this.Page1_Watermark;
            // 
            // RodapePagina
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.RodapePagina)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.RodapePagina)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            // 
            // Text6
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text6)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text6)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapePagina));
            // 
            // Text7
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text7)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text7)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapePagina));
            // 
            // nomeFantasia
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.nomeFantasia)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.nomeFantasia)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapePagina));
            // 
            // HeaderBand1
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.HeaderBand1)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.HeaderBand1)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            // 
            // Text13
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text13)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text13)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.HeaderBand1));
            // 
            // Text5
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text5)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text5)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.HeaderBand1));
            // 
            // Text27
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text27)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text27)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.HeaderBand1));
            // 
            // Text24
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text24)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text24)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.HeaderBand1));
            // 
            // Text33
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text33)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text33)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.HeaderBand1));
            // 
            // Text31
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text31)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text31)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.HeaderBand1));
            // 
            // Text35
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text35)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text35)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.HeaderBand1));
            // 
            // Text16
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text16)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text16)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.HeaderBand1));
            // 
            // CabecalhoVendedor
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.CabecalhoVendedor)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.CabecalhoVendedor)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            // 
            // Text8
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text8)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text8)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.CabecalhoVendedor));
            // 
            // Text15
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text15)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text15)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.CabecalhoVendedor));
            // 
            // CabecalhoGenero
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.CabecalhoGenero)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.CabecalhoGenero)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            // 
            // Text68
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text68)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text68)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.CabecalhoGenero));
            // 
            // Text69
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text69)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text69)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.CabecalhoGenero));
            // 
            // StartPointPrimitive12
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive12)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive12)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.CabecalhoGenero));
            // 
            // CabecalhoGrupo
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.CabecalhoGrupo)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.CabecalhoGrupo)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            // 
            // Text22
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text22)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text22)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.CabecalhoGrupo));
            // 
            // Text23
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text23)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text23)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.CabecalhoGrupo));
            // 
            // StartPointPrimitive13
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive13)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive13)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.CabecalhoGrupo));
            // 
            // CabecalhoSubGrupo
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.CabecalhoSubGrupo)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.CabecalhoSubGrupo)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            // 
            // txtAgrupamento
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.txtAgrupamento)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.txtAgrupamento)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.CabecalhoSubGrupo));
            // 
            // lblAgrupamento
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.lblAgrupamento)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.lblAgrupamento)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.CabecalhoSubGrupo));
            // 
            // Text29
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text29)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text29)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.CabecalhoSubGrupo));
            // 
            // venda
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.venda)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.venda)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.CabecalhoSubGrupo));
            // 
            // Text14
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text14)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text14)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.CabecalhoSubGrupo));
            // 
            // Text50
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text50)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text50)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.CabecalhoSubGrupo));
            // 
            // lblCodigo
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.lblCodigo)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.lblCodigo)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.CabecalhoSubGrupo));
            // 
            // Text55
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text55)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text55)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.CabecalhoSubGrupo));
            // 
            // Text108
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text108)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text108)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.CabecalhoSubGrupo));
            // 
            // Text9
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text9)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text9)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.CabecalhoSubGrupo));
            // 
            // Text4
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text4)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text4)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.CabecalhoSubGrupo));
            // 
            // Text30
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text30)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text30)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.CabecalhoSubGrupo));
            // 
            // Text1
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text1)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text1)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.CabecalhoSubGrupo));
            // 
            // Text3
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text3)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text3)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.CabecalhoSubGrupo));
            // 
            // StartPointPrimitive5
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive5)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive5)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.CabecalhoSubGrupo));
            // 
            // EndPointPrimitive11
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive11)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive11)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.CabecalhoSubGrupo));
            // 
            // EndPointPrimitive1
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive1)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive1)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.CabecalhoSubGrupo));
            // 
            // StartPointPrimitive7
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive7)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive7)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.CabecalhoSubGrupo));
            // 
            // EndPointPrimitive6
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive6)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive6)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.CabecalhoSubGrupo));
            // 
            // CabecalhoForma
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.CabecalhoForma)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.CabecalhoForma)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            // 
            // DataBand1
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.DataBand1)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataBand1)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            // 
            // StartPointPrimitive1
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive1)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive1)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.DataBand1));
            // 
            // RodapeForma
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.RodapeForma)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.RodapeForma)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            // 
            // Text95
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text95)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text95)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeForma));
            // 
            // Text98
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text98)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text98)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeForma));
            // 
            // Text99
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text99)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text99)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeForma));
            // 
            // Text101
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text101)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text101)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeForma));
            // 
            // Text102
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text102)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text102)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeForma));
            // 
            // Text109
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text109)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text109)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeForma));
            // 
            // txtCodigo
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.txtCodigo)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.txtCodigo)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeForma));
            // 
            // Text56
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text56)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text56)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeForma));
            // 
            // Text107
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text107)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text107)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeForma));
            // 
            // Text39
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text39)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text39)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeForma));
            // 
            // Text65
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text65)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text65)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeForma));
            // 
            // Text97
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text97)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text97)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeForma));
            // 
            // StartPointPrimitive24
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive24)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive24)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeForma));
            // 
            // StartPointPrimitive22
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive22)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive22)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeForma));
            // 
            // EndPointPrimitive18
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive18)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive18)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeForma));
            // 
            // RodapeSubGrupo
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.RodapeSubGrupo)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.RodapeSubGrupo)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            // 
            // Text40
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text40)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text40)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeSubGrupo));
            // 
            // Text44
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text44)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text44)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeSubGrupo));
            // 
            // Text46
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text46)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text46)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeSubGrupo));
            // 
            // Text52
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text52)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text52)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeSubGrupo));
            // 
            // Text61
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text61)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text61)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeSubGrupo));
            // 
            // Text64
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text64)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text64)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeSubGrupo));
            // 
            // Text62
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text62)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text62)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeSubGrupo));
            // 
            // Text87
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text87)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text87)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeSubGrupo));
            // 
            // Text11
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text11)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text11)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeSubGrupo));
            // 
            // StartPointPrimitive15
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive15)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive15)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeSubGrupo));
            // 
            // StartPointPrimitive8
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive8)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive8)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeSubGrupo));
            // 
            // EndPointPrimitive7
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive7)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive7)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeSubGrupo));
            // 
            // RodapeGrupo
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.RodapeGrupo)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.RodapeGrupo)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            // 
            // Text18
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text18)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text18)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGrupo));
            // 
            // Text25
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text25)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text25)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGrupo));
            // 
            // Text36
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text36)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text36)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGrupo));
            // 
            // Text43
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text43)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text43)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGrupo));
            // 
            // Text47
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text47)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text47)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGrupo));
            // 
            // Text58
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text58)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text58)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGrupo));
            // 
            // Text70
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text70)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text70)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGrupo));
            // 
            // Text34
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text34)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text34)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGrupo));
            // 
            // Text19
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text19)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text19)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGrupo));
            // 
            // StartPointPrimitive6
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive6)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive6)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGrupo));
            // 
            // StartPointPrimitive18
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive18)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive18)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGrupo));
            // 
            // EndPointPrimitive8
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive8)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive8)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGrupo));
            // 
            // EndPointPrimitive2
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive2)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive2)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGrupo));
            // 
            // RodapeGenero
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.RodapeGenero)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.RodapeGenero)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            // 
            // Text71
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text71)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text71)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGenero));
            // 
            // Text72
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text72)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text72)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGenero));
            // 
            // Text73
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text73)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text73)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGenero));
            // 
            // Text74
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text74)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text74)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGenero));
            // 
            // Text75
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text75)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text75)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGenero));
            // 
            // Text77
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text77)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text77)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGenero));
            // 
            // Text80
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text80)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text80)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGenero));
            // 
            // Text88
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text88)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text88)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGenero));
            // 
            // Text41
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text41)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text41)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGenero));
            // 
            // StartPointPrimitive21
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive21)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive21)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGenero));
            // 
            // EndPointPrimitive16
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive16)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive16)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGenero));
            // 
            // StartPointPrimitive19
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive19)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive19)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGenero));
            // 
            // EndPointPrimitive3
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive3)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive3)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGenero));
            // 
            // RodapeVendedor
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.RodapeVendedor)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.RodapeVendedor)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            // 
            // Text37
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text37)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text37)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeVendedor));
            // 
            // Text12
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text12)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text12)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeVendedor));
            // 
            // Text20
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text20)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text20)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeVendedor));
            // 
            // Text28
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text28)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text28)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeVendedor));
            // 
            // Text42
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text42)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text42)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeVendedor));
            // 
            // Text81
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text81)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text81)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeVendedor));
            // 
            // Text84
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text84)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text84)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeVendedor));
            // 
            // Text89
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text89)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text89)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeVendedor));
            // 
            // Text48
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text48)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text48)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeVendedor));
            // 
            // StartPointPrimitive3
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive3)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive3)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeVendedor));
            // 
            // StartPointPrimitive10
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive10)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive10)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeVendedor));
            // 
            // EndPointPrimitive9
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive9)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive9)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeVendedor));
            // 
            // RodapeGrupo2
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.RodapeGrupo2)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.RodapeGrupo2)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            // 
            // Text21
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text21)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text21)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGrupo2));
            // 
            // Text17
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text17)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text17)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGrupo2));
            // 
            // Text26
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text26)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text26)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGrupo2));
            // 
            // Text32
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text32)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text32)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGrupo2));
            // 
            // Text38
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text38)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text38)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGrupo2));
            // 
            // Text45
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text45)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text45)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGrupo2));
            // 
            // Text86
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text86)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text86)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGrupo2));
            // 
            // Text90
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text90)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text90)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGrupo2));
            // 
            // Text2
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text2)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text2)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGrupo2));
            // 
            // Text10
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text10)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text10)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGrupo2));
            // 
            // Text49
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Text49)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text49)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGrupo2));
            // 
            // StartPointPrimitive4
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive4)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive4)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGrupo2));
            // 
            // StartPointPrimitive11
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive11)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive11)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGrupo2));
            // 
            // EndPointPrimitive10
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive10)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive10)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.RodapeGrupo2));
            // 
            // StartPointPrimitive2
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive2)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive2)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            // 
            // EndPointPrimitive13
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive13)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive13)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            // 
            // VerticalLinePrimitive1
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.VerticalLinePrimitive1)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.VerticalLinePrimitive1)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            // 
            // StartPointPrimitive17
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive17)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive17)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            // 
            // VerticalLinePrimitive2
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.VerticalLinePrimitive2)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.VerticalLinePrimitive2)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            // 
            // VerticalLinePrimitive3
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.VerticalLinePrimitive3)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.VerticalLinePrimitive3)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            // 
            // VerticalLinePrimitive7
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.VerticalLinePrimitive7)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.VerticalLinePrimitive7)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            // 
            // VerticalLinePrimitive4
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.VerticalLinePrimitive4)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.VerticalLinePrimitive4)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            // 
            // VerticalLinePrimitive5
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.VerticalLinePrimitive5)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.VerticalLinePrimitive5)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            // 
            // VerticalLinePrimitive9
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.VerticalLinePrimitive9)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.VerticalLinePrimitive9)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            // 
            // EndPointPrimitive4
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive4)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive4)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            // 
            // EndPointPrimitive12
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive12)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive12)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            // 
            // StartPointPrimitive14
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive14)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive14)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            // 
            // EndPointPrimitive15
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive15)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive15)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            // 
            // StartPointPrimitive25
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive25)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive25)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            // 
            // StartPointPrimitive20
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive20)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.StartPointPrimitive20)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            // 
            // EndPointPrimitive17
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive17)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive17)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            // 
            // EndPointPrimitive21
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive21)).Page = Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.EndPointPrimitive21)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            // 
            // Form1
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.Form1)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.Form1)).Report = ((Stimulsoft.Report.StiReport)(this));
            // 
            // GroupBoxControl3
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupBoxControl3)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupBoxControl3)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Form1));
            // 
            // DataInicial
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.DataInicial)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.DataInicial)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // DataFinal
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.DataFinal)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.DataFinal)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // VendedorDe
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.VendedorDe)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.VendedorDe)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // VendedorAte
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.VendedorAte)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.VendedorAte)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // LabelControl3
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl3)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl3)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // LabelControl4
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl4)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl4)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // LabelControl1
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl1)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl1)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // LabelControl2
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl2)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl2)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // GroupBoxControl1
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupBoxControl1)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupBoxControl1)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // lbSortingColumns
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.lbSortingColumns)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.lbSortingColumns)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl1));
            // 
            // lbAvailableColumns
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.lbAvailableColumns)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.lbAvailableColumns)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl1));
            // 
            // btLeftAll
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.btLeftAll)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.btLeftAll)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl1));
            // 
            // btLeft
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.btLeft)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.btLeft)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl1));
            // 
            // btRight
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.btRight)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.btRight)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl1));
            // 
            // btRightAll
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.btRightAll)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.btRightAll)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl1));
            // 
            // GroupBoxControl2
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupBoxControl2)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupBoxControl2)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // rbAscending
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.rbAscending)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.rbAscending)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl2));
            // 
            // rbDescending
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.rbDescending)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.rbDescending)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl2));
            // 
            // ButtonControl1
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl1)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl1)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // ButtonControl2
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl2)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl2)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // LabelControl5
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl5)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl5)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // LabelControl6
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl6)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl6)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // LabelControl7
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl7)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl7)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // GeneroDe
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.GeneroDe)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.GeneroDe)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // GeneroAte
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.GeneroAte)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.GeneroAte)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // GrupoDe
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.GrupoDe)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.GrupoDe)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // GrupoAte
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.GrupoAte)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.GrupoAte)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // SubGrupoDe
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.SubGrupoDe)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.SubGrupoDe)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // SubGrupoAte
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.SubGrupoAte)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.SubGrupoAte)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // LabelControl8
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl8)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl8)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // LabelControl9
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl9)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl9)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // LabelControl10
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl10)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl10)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // LabelControl12
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl12)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl12)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // LabelControl14
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl14)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl14)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // LabelControl15
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl15)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl15)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // LabelControl16
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl16)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl16)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // LabelControl11
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl11)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl11)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // LabelControl13
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl13)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl13)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // LabelControl17
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl17)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl17)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // cmbVendedorDe
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.cmbVendedorDe)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.cmbVendedorDe)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // cmbVendedorAte
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.cmbVendedorAte)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.cmbVendedorAte)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // cmbGeneroDe
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.cmbGeneroDe)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.cmbGeneroDe)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // cmbGeneroAte
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.cmbGeneroAte)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.cmbGeneroAte)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // cmbGrupoDe
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.cmbGrupoDe)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.cmbGrupoDe)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // cmbGrupoAte
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.cmbGrupoAte)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.cmbGrupoAte)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // cmbSubGrupoDe
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.cmbSubGrupoDe)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.cmbSubGrupoDe)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // 
            // cmbSubGrupoAte
            // 
            ((Stimulsoft.Report.Components.StiComponent)(this.cmbSubGrupoAte)).Page = ((Stimulsoft.Report.Components.StiPage)(this.Form1));
            ((Stimulsoft.Report.Components.StiComponent)(this.cmbSubGrupoAte)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.GroupBoxControl3));
            // Band events are wired only after all Page and Parent links exist. Stimulsoft raises
            // BeginRender and EndRender around a band's rendering, so the two CabecalhoForma
            // handlers bracket that band's output. Six bands get handlers in this method: the five
            // Cabecalho bands and DataBand1. HeaderBand1, RodapePagina and the Rodape bands get
            // none here.
            this.CabecalhoForma.BeginRender += new System.EventHandler(this.CabecalhoForma__BeginRender);
            // Each += adds one subscriber to a multicast event. The Components lists further down
            // are cleared before being refilled, but events are not reset here. Calling this
            // method twice would therefore run every render handler twice per event.
            this.CabecalhoForma.EndRender += new System.EventHandler(this.CabecalhoForma__EndRender);
            // CabecalhoSubGrupo holds 19 components according to its Components list below, five
            // of them start or end point primitives. It is fourth among the Cabecalho bands in
            // Page1's list, between CabecalhoGrupo and CabecalhoForma. These handlers are attached
            // to this band alone and do not fire for the other bands.
            this.CabecalhoSubGrupo.BeginRender += new System.EventHandler(this.CabecalhoSubGrupo__BeginRender);
            // CabecalhoSubGrupo__EndRender is the closing partner of the BeginRender handler
            // above. Renaming or deleting either method means changing this wiring too, because
            // the method group is resolved by name at compile time.
            this.CabecalhoSubGrupo.EndRender += new System.EventHandler(this.CabecalhoSubGrupo__EndRender);
            // CabecalhoGrupo has three components: Text22, Text23 and StartPointPrimitive13. In
            // Stimulsoft, a start point placed in a band ties the start of a cross-band primitive
            // to where that band is printed. Moving StartPointPrimitive13 to another band would
            // move that anchor too.
            this.CabecalhoGrupo.BeginRender += new System.EventHandler(this.CabecalhoGrupo__BeginRender);
            // Closing partner for CabecalhoGrupo. Across this block, each of the six wired bands
            // gets exactly one BeginRender, one EndRender and one Rendering handler, eighteen
            // subscriptions in all.
            this.CabecalhoGrupo.EndRender += new System.EventHandler(this.CabecalhoGrupo__EndRender);
            // CabecalhoGenero has the same shape as CabecalhoGrupo: components named Text68 and
            // Text69 plus StartPointPrimitive12. In Page1's list it is second among the Cabecalho
            // bands, after CabecalhoVendedor.
            this.CabecalhoGenero.BeginRender += new System.EventHandler(this.CabecalhoGenero__BeginRender);
            // Closing partner for CabecalhoGenero's BeginRender. It is wired to this band only, so
            // it runs only when CabecalhoGenero renders.
            this.CabecalhoGenero.EndRender += new System.EventHandler(this.CabecalhoGenero__EndRender);
            // CabecalhoVendedor holds only Text8 and Text15. It is the first Cabecalho band in
            // Page1's list, directly after HeaderBand1, so it encloses the other four Cabecalho
            // bands in that order.
            this.CabecalhoVendedor.BeginRender += new System.EventHandler(this.CabecalhoVendedor__BeginRender);
            // Closing partner for CabecalhoVendedor's BeginRender. Its footer counterpart,
            // RodapeVendedor, has no handler in this method.
            this.CabecalhoVendedor.EndRender += new System.EventHandler(this.CabecalhoVendedor__EndRender);
            // DataBand1 contains a single component, StartPointPrimitive1, so no text component of
            // its own is listed in the band. Any further output tied to this band depends on these
            // handlers and on the bands around it.
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            // Closing partner for DataBand1's BeginRender. DataBand1 is the only band without a
            // Cabecalho or Rodape name that gets handlers here.
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            // Rendering is a third event, separate from BeginRender and EndRender, attached to the
            // same six bands. The order of these += lines does not decide the order in which
            // Stimulsoft raises the events; that is set by the rendering engine.
            this.CabecalhoForma.Rendering += new System.EventHandler(this.CabecalhoForma__Rendering);
            // Rendering handler for CabecalhoSubGrupo. It is attached in addition to that band's
            // BeginRender and EndRender handlers, not in place of them.
            this.CabecalhoSubGrupo.Rendering += new System.EventHandler(this.CabecalhoSubGrupo__Rendering);
            // Rendering handler for DataBand1, whose only listed component is
            // StartPointPrimitive1.
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            // Rendering handler for CabecalhoGrupo. The handler name must match its method
            // exactly, double underscore included.
            this.CabecalhoGrupo.Rendering += new System.EventHandler(this.CabecalhoGrupo__Rendering);
            // Rendering handler for CabecalhoGenero, following the same naming rule as the other
            // Rendering handlers.
            this.CabecalhoGenero.Rendering += new System.EventHandler(this.CabecalhoGenero__Rendering);
            // Rendering handler for CabecalhoVendedor, the last of the six band Rendering
            // subscriptions.
            this.CabecalhoVendedor.Rendering += new System.EventHandler(this.CabecalhoVendedor__Rendering);
            // This handler is attached to the report itself (this), not to a band. It follows the
            // report's own EndRender rather than any single band's. The long handler name must
            // match its method exactly, including the é.
            this.EndRender += new System.EventHandler(this.Vendas_por_Vendedor_PDV___Vendas_Formas_de_Pagamento_PDV___SintéticoWordsToEnd__EndRender);
            // Registers 51 aggregate objects, each named after a footer component. RodapeForma has
            // ten, with Text39 holding two (Sum1 and Sum2). RodapeSubGrupo, RodapeGrupo,
            // RodapeGenero and RodapeVendedor have eight each: seven sums plus one Count.
            // RodapeGrupo2 has nine: eight sums plus one CountDistinct. Text44, Text25, Text72,
            // Text37, Text21, Text10, Text56, Text65 and txtCodigo have no entry. Check: 10 + 4 ×
            // 8 + 9 = 51.
            this.AggregateFunctions = new object[] {
                    Text95_Sum,
                    Text98_Sum,
                    Text99_Sum,
                    Text101_Sum,
                    Text102_Sum,
                    Text109_Sum,
                    Text107_Sum,
                    Text39_Sum1,
                    Text39_Sum2,
                    Text97_Sum,
                    Text40_Sum,
                    Text46_Sum,
                    Text52_Sum,
                    Text61_Sum,
                    Text64_Sum,
                    Text62_Sum,
                    Text11_Sum,
                    Text87_Count,
                    Text34_Count,
                    Text88_Count,
                    Text89_Count,
                    Text17_Sum,
                    Text26_Sum,
                    Text32_Sum,
                    Text38_Sum,
                    Text45_Sum,
                    Text86_Sum,
                    Text90_CountDistinct,
                    Text2_Sum,
                    Text49_Sum,
                    Text18_Sum,
                    Text36_Sum,
                    Text43_Sum,
                    Text47_Sum,
                    Text58_Sum,
                    Text70_Sum,
                    Text19_Sum,
                    Text71_Sum,
                    Text73_Sum,
                    Text74_Sum,
                    Text75_Sum,
                    Text77_Sum,
                    Text80_Sum,
                    Text41_Sum,
                    Text12_Sum,
                    Text20_Sum,
                    Text28_Sum,
                    Text42_Sum,
                    Text81_Sum,
                    Text84_Sum,
                    Text48_Sum};
            // 
            // RodapePagina.Components
            // 
            this.RodapePagina.Components.Clear();
            // Every Components list is cleared and then refilled with AddRange. After this step
            // the list holds exactly the components named, in that order, even if it held others
            // or this method ran before. RodapePagina gets Text6, Text7 and nomeFantasia, each of
            // which was given RodapePagina as Parent above. When moving a component, change its
            // Parent and the list it appears in together.
            this.RodapePagina.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text6,
                    this.Text7,
                    this.nomeFantasia});
            // 
            // HeaderBand1.Components
            // 
            this.HeaderBand1.Components.Clear();
            // HeaderBand1 receives eight components: Text13, Text5, Text27, Text24, Text33,
            // Text31, Text35 and Text16. Their Parent assignments above point to HeaderBand1 in
            // the same set. HeaderBand1 gets no render handler in this method.
            this.HeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text13,
                    this.Text5,
                    this.Text27,
                    this.Text24,
                    this.Text33,
                    this.Text31,
                    this.Text35,
                    this.Text16});
            // 
            // CabecalhoVendedor.Components
            // 
            this.CabecalhoVendedor.Components.Clear();
            // CabecalhoVendedor is the smallest Cabecalho band, with only Text8 and Text15. Both
            // were parented to it above.
            this.CabecalhoVendedor.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text8,
                    this.Text15});
            // 
            // CabecalhoGenero.Components
            // 
            this.CabecalhoGenero.Components.Clear();
            // CabecalhoGenero gets Text68, Text69 and StartPointPrimitive12. The start point in
            // this list is what places that primitive's anchor inside this band; removing it from
            // here while keeping its Parent would leave the two links disagreeing.
            this.CabecalhoGenero.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text68,
                    this.Text69,
                    this.StartPointPrimitive12});
            // 
            // CabecalhoGrupo.Components
            // 
            this.CabecalhoGrupo.Components.Clear();
            // CabecalhoGrupo gets Text22, Text23 and StartPointPrimitive13, the same three-part
            // shape as CabecalhoGenero, with its own start point anchor.
            this.CabecalhoGrupo.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text22,
                    this.Text23,
                    this.StartPointPrimitive13});
            // 
            // CabecalhoSubGrupo.Components
            // 
            this.CabecalhoSubGrupo.Components.Clear();
            // CabecalhoSubGrupo receives 19 components: 14 named txtAgrupamento, lblAgrupamento,
            // venda, lblCodigo and Text followed by a number, then five point primitives. Two of
            // the points are start points (5 and 7) and three are end points (11, 1 and 6). End
            // points here close primitives that begin in another band or on the page.
            this.CabecalhoSubGrupo.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.txtAgrupamento,
                    this.lblAgrupamento,
                    this.Text29,
                    this.venda,
                    this.Text14,
                    this.Text50,
                    this.lblCodigo,
                    this.Text55,
                    this.Text108,
                    this.Text9,
                    this.Text4,
                    this.Text30,
                    this.Text1,
                    this.Text3,
                    this.StartPointPrimitive5,
                    this.EndPointPrimitive11,
                    this.EndPointPrimitive1,
                    this.StartPointPrimitive7,
                    this.EndPointPrimitive6});
            // 
            // DataBand1.Components
            // 
            this.DataBand1.Components.Clear();
            // DataBand1's list holds only StartPointPrimitive1, matching its single Parent
            // assignment above. An empty list would still be valid for the band, but the start
            // point anchor would then be lost.
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.StartPointPrimitive1});
            // 
            // RodapeForma.Components
            // 
            this.RodapeForma.Components.Clear();
            // RodapeForma receives 15 components: 12 text-named ones (Text95, Text98, Text99,
            // Text101, Text102, Text109, txtCodigo, Text56, Text107, Text39, Text65, Text97) and
            // three points (StartPointPrimitive24, StartPointPrimitive22, EndPointPrimitive18).
            // Ten of the 51 aggregate objects registered above are named after components in this
            // band.
            this.RodapeForma.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text95,
                    this.Text98,
                    this.Text99,
                    this.Text101,
                    this.Text102,
                    this.Text109,
                    this.txtCodigo,
                    this.Text56,
                    this.Text107,
                    this.Text39,
                    this.Text65,
                    this.Text97,
                    this.StartPointPrimitive24,
                    this.StartPointPrimitive22,
                    this.EndPointPrimitive18});
            // 
            // RodapeSubGrupo.Components
            // 
            this.RodapeSubGrupo.Components.Clear();
            // RodapeSubGrupo receives twelve components: Text40, Text44, Text46, Text52, Text61,
            // Text64, Text62, Text87 and Text11, plus two start points and EndPointPrimitive7.
            // Text87 is the band's one Count aggregate; Text44 has none.
            this.RodapeSubGrupo.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text40,
                    this.Text44,
                    this.Text46,
                    this.Text52,
                    this.Text61,
                    this.Text64,
                    this.Text62,
                    this.Text87,
                    this.Text11,
                    this.StartPointPrimitive15,
                    this.StartPointPrimitive8,
                    this.EndPointPrimitive7});
            // 
            // RodapeGrupo.Components
            // 
            this.RodapeGrupo.Components.Clear();
            // RodapeGrupo receives thirteen components: nine text-named ones and four points
            // (StartPointPrimitive6, StartPointPrimitive18, EndPointPrimitive8,
            // EndPointPrimitive2). Text34 carries this band's Count aggregate; Text25 has no
            // aggregate.
            this.RodapeGrupo.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text18,
                    this.Text25,
                    this.Text36,
                    this.Text43,
                    this.Text47,
                    this.Text58,
                    this.Text70,
                    this.Text34,
                    this.Text19,
                    this.StartPointPrimitive6,
                    this.StartPointPrimitive18,
                    this.EndPointPrimitive8,
                    this.EndPointPrimitive2});
            // 
            // RodapeGenero.Components
            // 
            this.RodapeGenero.Components.Clear();
            // RodapeGenero receives thirteen components: nine text-named ones and four points
            // (StartPointPrimitive21, EndPointPrimitive16, StartPointPrimitive19,
            // EndPointPrimitive3). Text88 carries the Count aggregate; Text72 has none.
            this.RodapeGenero.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text71,
                    this.Text72,
                    this.Text73,
                    this.Text74,
                    this.Text75,
                    this.Text77,
                    this.Text80,
                    this.Text88,
                    this.Text41,
                    this.StartPointPrimitive21,
                    this.EndPointPrimitive16,
                    this.StartPointPrimitive19,
                    this.EndPointPrimitive3});
            // 
            // RodapeVendedor.Components
            // 
            this.RodapeVendedor.Components.Clear();
            // RodapeVendedor receives twelve components: nine text-named ones and three points
            // (StartPointPrimitive3, StartPointPrimitive10, EndPointPrimitive9). Text89 carries
            // the Count aggregate; Text37 has none.
            this.RodapeVendedor.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text37,
                    this.Text12,
                    this.Text20,
                    this.Text28,
                    this.Text42,
                    this.Text81,
                    this.Text84,
                    this.Text89,
                    this.Text48,
                    this.StartPointPrimitive3,
                    this.StartPointPrimitive10,
                    this.EndPointPrimitive9});
            // 
            // RodapeGrupo2.Components
            // 
            this.RodapeGrupo2.Components.Clear();
            // RodapeGrupo2 receives fourteen components: eleven text-named ones and three points
            // (StartPointPrimitive4, StartPointPrimitive11, EndPointPrimitive10). Text90 is the
            // only CountDistinct aggregate in the report, and Text21 and Text10 have no aggregate.
            this.RodapeGrupo2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text21,
                    this.Text17,
                    this.Text26,
                    this.Text32,
                    this.Text38,
                    this.Text45,
                    this.Text86,
                    this.Text90,
                    this.Text2,
                    this.Text10,
                    this.Text49,
                    this.StartPointPrimitive4,
                    this.StartPointPrimitive11,
                    this.EndPointPrimitive10});
            // 
            // Page1.Components
            // 
            this.Page1.Components.Clear();
            // Page1 receives 32 components: 14 bands, then 18 primitives placed directly on the
            // page (seven vertical lines, five start points, six end points). The bands run
            // RodapePagina, HeaderBand1, then the Cabecalho bands from Vendedor to Forma, then
            // DataBand1, then the Rodape bands from Forma back to Vendedor, and finally
            // RodapeGrupo2. Stimulsoft lays bands out by their order on the page, so reordering
            // this list changes the printed structure.
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.RodapePagina,
                    this.HeaderBand1,
                    this.CabecalhoVendedor,
                    this.CabecalhoGenero,
                    this.CabecalhoGrupo,
                    this.CabecalhoSubGrupo,
                    this.CabecalhoForma,
                    this.DataBand1,
                    this.RodapeForma,
                    this.RodapeSubGrupo,
                    this.RodapeGrupo,
                    this.RodapeGenero,
                    this.RodapeVendedor,
                    this.RodapeGrupo2,
                    this.StartPointPrimitive2,
                    this.EndPointPrimitive13,
                    this.VerticalLinePrimitive1,
                    this.StartPointPrimitive17,
                    this.VerticalLinePrimitive2,
                    this.VerticalLinePrimitive3,
                    this.VerticalLinePrimitive7,
                    this.VerticalLinePrimitive4,
                    this.VerticalLinePrimitive5,
                    this.VerticalLinePrimitive9,
                    this.EndPointPrimitive4,
                    this.EndPointPrimitive12,
                    this.StartPointPrimitive14,
                    this.EndPointPrimitive15,
                    this.StartPointPrimitive25,
                    this.StartPointPrimitive20,
                    this.EndPointPrimitive17,
                    this.EndPointPrimitive21});
            // 
            // GroupBoxControl1.Components
            // 
            this.GroupBoxControl1.Components.Clear();
            // GroupBoxControl1 holds two list boxes and four buttons. It is itself listed inside
            // GroupBoxControl3, which sits on Form1, so these six controls are three containers
            // deep.
            this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.lbSortingColumns,
                    this.lbAvailableColumns,
                    this.btLeftAll,
                    this.btLeft,
                    this.btRight,
                    this.btRightAll});
            // 
            // GroupBoxControl2.Components
            // 
            this.GroupBoxControl2.Components.Clear();
            // GroupBoxControl2 holds rbAscending and rbDescending and is also nested in
            // GroupBoxControl3.
            this.GroupBoxControl2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.rbAscending,
                    this.rbDescending});
            // 
            // GroupBoxControl3.Components
            // 
            this.GroupBoxControl3.Components.Clear();
            // GroupBoxControl3 receives 39 controls. These include the date, range, label, button
            // and nested group-box controls, ending with the eight cmb lookup boxes created at the
            // top of this method. Every one of them was given GroupBoxControl3 as Parent above,
            // except the six in GroupBoxControl1 and the two in GroupBoxControl2, which are listed
            // in their own boxes instead.
            this.GroupBoxControl3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.DataInicial,
                    this.DataFinal,
                    this.VendedorDe,
                    this.VendedorAte,
                    this.LabelControl3,
                    this.LabelControl4,
                    this.LabelControl1,
                    this.LabelControl2,
                    this.GroupBoxControl1,
                    this.GroupBoxControl2,
                    this.ButtonControl1,
                    this.ButtonControl2,
                    this.LabelControl5,
                    this.LabelControl6,
                    this.LabelControl7,
                    this.GeneroDe,
                    this.GeneroAte,
                    this.GrupoDe,
                    this.GrupoAte,
                    this.SubGrupoDe,
                    this.SubGrupoAte,
                    this.LabelControl8,
                    this.LabelControl9,
                    this.LabelControl10,
                    this.LabelControl12,
                    this.LabelControl14,
                    this.LabelControl15,
                    this.LabelControl16,
                    this.LabelControl11,
                    this.LabelControl13,
                    this.LabelControl17,
                    this.cmbVendedorDe,
                    this.cmbVendedorAte,
                    this.cmbGeneroDe,
                    this.cmbGeneroAte,
                    this.cmbGrupoDe,
                    this.cmbGrupoAte,
                    this.cmbSubGrupoDe,
                    this.cmbSubGrupoAte});
            // 
            // Form1.Components
            // 
            this.Form1.Components.Clear();
            // Form1's list holds only GroupBoxControl3, so every dialog control is reached through
            // that one container.
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.GroupBoxControl3});
            // 
            // Pages
            // 
            this.Pages.Clear();
            // The report's pages are cleared and set to Page1 then Form1, so the dialog form is
            // stored as a page alongside the printed page. If either field were null at this
            // point, AddRange would receive a null entry.
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                    this.Page1,
                    this.Form1});
            // 
            // Relations
            // 
            this.Dictionary.Relations.Add(this.ParentPagamentos);
            // 
            // Produtos.Columns
            // 
            this.Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("IDVDAPDV", "IDVDAPDV", "IDVDAPDV", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("HREMISSAO", "HREMISSAO", "HREMISSAO", typeof(System.TimeSpan)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("COO", "COO", "COO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTOTAL", "VLRTOTAL", "VLRTOTAL", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODVENDEDOR", "CODVENDEDOR", "CODVENDEDOR", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("NOME", "NOME", "NOME", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DTEMISSAO", "DTEMISSAO", "DTEMISSAO", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("GENERO", "GENERO", "GENERO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("GRUPO", "GRUPO", "GRUPO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODSUBGRUPO", "CODSUBGRUPO", "CODSUBGRUPO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("SUBGRUPO", "SUBGRUPO", "SUBGRUPO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVENDALIQ", "TOTVENDALIQ", "TOTVENDALIQ", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTBRUTO", "TOTBRUTO", "TOTBRUTO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRDESC_COMISSAO", "TOTVLRDESC_COMISSAO", "TOTVLRDESC_COMISSAO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PERCDESC_COMISSAO", "PERCDESC_COMISSAO", "PERCDESC_COMISSAO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTACRESCIMO", "TOTACRESCIMO", "TOTACRESCIMO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTDESCONTO", "TOTDESCONTO", "TOTDESCONTO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiCalcDataColumn("TOTVENDALIQ_PROPORCAO", "TOTVENDALIQ_PROPORCAO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiCalcDataColumn("TOTBRUTO_PROPORCAO", "TOTBRUTO_PROPORCAO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiCalcDataColumn("TOTVLRDESC_COMISSAO_PROPORCAO", "TOTVLRDESC_COMISSAO_PROPORCAO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiCalcDataColumn("TOTACRESCIMO_PROPORCAO", "TOTACRESCIMO_PROPORCAO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiCalcDataColumn("TOTDESCONTO_PROPORCAO", "TOTDESCONTO_PROPORCAO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiCalcDataColumn("TOTVLRFORMALIQUIDA", "TOTVLRFORMALIQUIDA", typeof(decimal))});
            // Produtos gets 26 columns. Twenty are read by name from the source, including ids,
            // time and date of issue, and several decimal totals. Six are StiCalcDataColumn
            // entries with no source column name, so their values come from an expression rather
            // than the query. Five of the calculated names add _PROPORCAO to an existing total
            // (TOTVENDALIQ, TOTBRUTO, TOTVLRDESC_COMISSAO, TOTACRESCIMO, TOTDESCONTO). The columns
            // are added before the source is registered.
            this.DataSources.Add(this.Produtos);
            // 
            // Empresa.Columns
            // 
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            // Empresa has two string columns, CODLOJA and FANTASIA. CODLOJA is typed as string
            // even though the code columns in the other sources are int.
            this.DataSources.Add(this.Empresa);
            // 
            // LstVendedores.Columns
            // 
            this.LstVendedores.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODIGO", "CODIGO", "CODIGO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
            // LstVendedores has CODIGO (int) and DESCRICAO (string), the exact names used in the
            // cmbVendedorDe and cmbVendedorAte bindings "LstVendedores.DESCRICAO" and
            // "LstVendedores.CODIGO". Those bindings are plain strings, so renaming the source or
            // a column requires editing them by hand; the compiler will not catch a mismatch.
            this.DataSources.Add(this.LstVendedores);
            // 
            // LstGeneros.Columns
            // 
            this.LstGeneros.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODIGO", "CODIGO", "CODIGO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
            // LstGeneros has the same two-column shape, feeding cmbGeneroDe and cmbGeneroAte
            // through their string bindings.
            this.DataSources.Add(this.LstGeneros);
            // 
            // LstGrupos.Columns
            // 
            this.LstGrupos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODIGO", "CODIGO", "CODIGO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
            // LstGrupos has the same CODIGO and DESCRICAO pair and feeds cmbGrupoDe and
            // cmbGrupoAte.
            this.DataSources.Add(this.LstGrupos);
            // 
            // LstSubGrupos.Columns
            // 
            this.LstSubGrupos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODIGO", "CODIGO", "CODIGO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
            // LstSubGrupos completes the four list sources and feeds cmbSubGrupoDe and
            // cmbSubGrupoAte. The four list sources share identical column definitions.
            this.DataSources.Add(this.LstSubGrupos);
            // 
            // Pagamentos.Columns
            // 
            this.Pagamentos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("IDVDAPDV", "IDVDAPDV", "IDVDAPDV", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORMA", "CODFORMA", "CODFORMA", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALFORMA", "TOTALFORMA", "TOTALFORMA", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALCUPOM", "TOTALCUPOM", "TOTALCUPOM", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiCalcDataColumn("PROPORCAO", "PROPORCAO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALQTDE", "TOTALQTDE", "TOTALQTDE", typeof(int))});
            // Pagamentos gets seven columns: six read from the source, plus the calculated
            // PROPORCAO, which is listed between TOTALCUPOM and TOTALQTDE. Like Produtos, it has
            // an IDVDAPDV int column. The relation ParentPagamentos was added to the dictionary
            // before any of these columns were defined.
            this.DataSources.Add(this.Pagamentos);
            // 
            // Databases
            // 
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", @"Data Source=(LOCAL)\SQLEXPRESS;Initial Catalog=LanveNex_Max;User ID=<db_user>;Password=<db_password>", false));
            // Each of the seven data sources gets one Connecting handler, attached after the SQL
            // database entry is registered. Stimulsoft raises Connecting as the source connects,
            // so each handler runs before its source's data is fetched.
            this.Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
            // Empresa's Connecting handler, named after the source it serves.
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
            // LstVendedores' Connecting handler. This list supplies the items and keys shown in
            // the two vendedor lookup boxes.
            this.LstVendedores.Connecting += new System.EventHandler(this.GetLstVendedores_SqlCommand);
            // LstGeneros' Connecting handler, backing the two genero lookup boxes.
            this.LstGeneros.Connecting += new System.EventHandler(this.GetLstGeneros_SqlCommand);
            // LstGrupos' Connecting handler, backing the two grupo lookup boxes.
            this.LstGrupos.Connecting += new System.EventHandler(this.GetLstGrupos_SqlCommand);
            // LstSubGrupos' Connecting handler, backing the two subgrupo lookup boxes.
            this.LstSubGrupos.Connecting += new System.EventHandler(this.GetLstSubGrupos_SqlCommand);
            // Pagamentos' Connecting handler, the last of the seven. As with every += here, a
            // second run of this method would attach it again.
            this.Pagamentos.Connecting += new System.EventHandler(this.GetPagamentos_SqlCommand);
        }

        #endregion
    }
}
