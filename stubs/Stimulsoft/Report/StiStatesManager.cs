// Stand-in for the Stimulsoft report engine: the values a report saves (SaveState) and restores (RestoreState)
// while the engine renders a band again on a new page.
using System.Collections.Generic;

namespace Stimulsoft.Report
{
    public class StiStatesManager
    {
        private readonly Dictionary<string, Dictionary<(object, string), object>> states =
            new Dictionary<string, Dictionary<(object, string), object>>();

        public void Push(string stateName, object component, string propertyName, object value)
        {
            if (!states.TryGetValue(stateName, out var state))
                states[stateName] = state = new Dictionary<(object, string), object>();
            state[(component, propertyName)] = value;
        }

        public object Pop(string stateName, object component, string propertyName)
        {
            if (states.TryGetValue(stateName, out var state) && state.TryGetValue((component, propertyName), out var value))
            {
                state.Remove((component, propertyName));
                return value;
            }
            return null;
        }

        public void PushBool(string stateName, object component, string propertyName, bool value) => Push(stateName, component, propertyName, value);
        public void PushInt(string stateName, object component, string propertyName, int value) => Push(stateName, component, propertyName, value);
        public void PushDecimal(string stateName, object component, string propertyName, decimal value) => Push(stateName, component, propertyName, value);

        public bool PopBool(string stateName, object component, string propertyName) => Pop(stateName, component, propertyName) is bool value && value;
        public int PopInt(string stateName, object component, string propertyName) => Pop(stateName, component, propertyName) is int value ? value : 0;
        public decimal PopDecimal(string stateName, object component, string propertyName) => Pop(stateName, component, propertyName) is decimal value ? value : 0;

        // Forgets what was saved under stateName (the band fitted; nothing to restore).
        public void ClearState(string stateName)
        {
            states.Remove(stateName);
        }
    }
}
