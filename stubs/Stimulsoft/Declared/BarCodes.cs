// Stand-in for the Stimulsoft report engine: declarations only (barcodes, 025). They keep the values the
// report gives them; no barcode is drawn.
using System.Drawing;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Events;

namespace Stimulsoft.Report.BarCodes
{
    public class StiBarCode : StiComponent
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public StiHorAlignment HorAlignment { get; set; }
        public StiVertAlignment VertAlignment { get; set; }
        public bool ShowLabelText { get; set; }
        public StiBarCodeTypeService BarCodeType { get; set; }

        public event StiValueEventHandler GetBarCode;
    }

    public abstract class StiBarCodeTypeService
    {
    }

    public class StiCode128cBarCodeType : StiBarCodeTypeService
    {
        public StiCode128cBarCodeType(float module, float height)
        {
            Module = module;
            Height = height;
        }

        public float Module { get; set; }
        public float Height { get; set; }
    }
}
