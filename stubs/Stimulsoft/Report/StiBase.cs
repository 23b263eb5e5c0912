// Stand-in for the Stimulsoft report engine: the common root of the report's named objects.
namespace Stimulsoft.Report
{
    public class StiBase
    {
        public virtual string Name { get; set; }
    }
}
