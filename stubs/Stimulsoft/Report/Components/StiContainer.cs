// Stand-in for the Stimulsoft report engine: a component holding other components (bands, pages, panels).
using System.Collections;

namespace Stimulsoft.Report.Components
{
    public class StiContainer : StiComponent
    {
        public StiContainer()
        {
            Components = new StiComponentsCollection(this);
        }

        public StiComponentsCollection Components { get; private set; }

        // The copy gets its own (empty) list of components: the engine fills it with rendered copies.
        public override object Clone()
        {
            var copy = (StiContainer)base.Clone();
            copy.Components = new StiComponentsCollection(copy);
            return copy;
        }
    }

    public class StiComponentsCollection : CollectionBase
    {
        public StiComponentsCollection(StiComponent owner)
        {
            Owner = owner;
        }

        // The container (or group box) whose components these are.
        public StiComponent Owner { get; }

        public StiComponent this[int index] => (StiComponent)List[index];

        public StiComponent this[string name]
        {
            get
            {
                foreach (StiComponent component in List)
                    if (component.Name == name)
                        return component;
                return null;
            }
        }

        public void Add(StiComponent component)
        {
            List.Add(component);
        }

        public void AddRange(StiComponent[] components)
        {
            foreach (var component in components)
                List.Add(component);
        }

        public void Remove(StiComponent component)
        {
            List.Remove(component);
        }
    }
}
