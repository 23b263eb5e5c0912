// Stand-in for the Stimulsoft report engine: the base of every report component (text, band, page, control...).
using System;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Events;

namespace Stimulsoft.Report.Components
{
    public class StiComponent : StiBase, ICloneable, IStiBrush
    {
        public virtual StiPage Page { get; set; }
        public virtual StiContainer Parent { get; set; }
        public virtual StiReport Report { get; set; }
        public string Guid { get; set; }
        public virtual RectangleD ClientRectangle { get; set; }
        public virtual bool Enabled { get; set; } = true;
        public StiInteraction Interaction { get; set; }
        public StiDockStyle DockStyle { get; set; }
        public StiBorder Border { get; set; }
        public StiBrush Brush { get; set; }
        public virtual StiFormatService TextFormat { get; set; }
        public bool CanGrow { get; set; }
        public bool CanShrink { get; set; }
        public bool CanBreak { get; set; }
        public bool GrowToHeight { get; set; }
        public bool Locked { get; set; }
        public bool PrintOnAllPages { get; set; }
        public string ComponentStyle { get; set; }
        public string SmartStyleId { get; set; }
        public object TagValue { get; set; }
        public object ToolTipValue { get; set; }
        public object HyperlinkValue { get; set; }

        public virtual double Left
        {
            get { return ClientRectangle.Left; }
            set { ClientRectangle = new RectangleD(value, ClientRectangle.Top, ClientRectangle.Width, ClientRectangle.Height); }
        }
        public virtual double Top
        {
            get { return ClientRectangle.Top; }
            set { ClientRectangle = new RectangleD(ClientRectangle.Left, value, ClientRectangle.Width, ClientRectangle.Height); }
        }
        public virtual double Width
        {
            get { return ClientRectangle.Width; }
            set { ClientRectangle = new RectangleD(ClientRectangle.Left, ClientRectangle.Top, value, ClientRectangle.Height); }
        }
        public virtual double Height
        {
            get { return ClientRectangle.Height; }
            set { ClientRectangle = new RectangleD(ClientRectangle.Left, ClientRectangle.Top, ClientRectangle.Width, value); }
        }
        public PointD Location
        {
            get { return new PointD(Left, Top); }
            set { ClientRectangle = new RectangleD(value.X, value.Y, Width, Height); }
        }
        public SizeD Size
        {
            get { return new SizeD(Width, Height); }
            set { ClientRectangle = new RectangleD(Left, Top, value.Width, value.Height); }
        }

        public event EventHandler Click;
        public event EventHandler BeforePrint;
        public event EventHandler AfterPrint;
        public event StiValueEventHandler GetHyperlink;

        public void InvokeClick(EventArgs e)
        {
            Click?.Invoke(this, e);
        }

        public void InvokeBeforePrint(StiComponent sender, EventArgs e)
        {
            BeforePrint?.Invoke(sender, e);
        }

        public void InvokeAfterPrint(StiComponent sender, EventArgs e)
        {
            AfterPrint?.Invoke(sender, e);
        }

        public void InvokeGetHyperlink(StiComponent sender, StiValueEventArgs e)
        {
            GetHyperlink?.Invoke(sender, e);
        }

        // A shallow copy: the rendered pages hold copies of the components with their printed values.
        public virtual object Clone()
        {
            // Border and Brush are shared between the copy and the original in this stub, while
            // Stimulsoft's Clone also clones the border and the brush.
            return MemberwiseClone();
        }
    }
}
