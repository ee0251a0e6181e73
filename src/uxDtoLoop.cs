/*
 * Defines a loop element on top of uxDtoFunction whose settings live in the inherited name-value
 * pairs rather than in fields. Each property reads through GetNvpValue and writes through AddNvp
 * under a fixed key. The two SetDefault methods replace those pairs wholesale with a preset for a
 * counting loop or a conditional loop.
 */
using System;

namespace UxDto
{
    [Serializable]
    public class uxDtoLoop : uxDtoFunction
    {
        public uxDtoLoop(string systemName, string name = "")
        {
            Name = name;
            SystemName = systemName;
            Type = "loop";
            HelpTopic = "loop";
            // Goes through the LoopType setter, so the pair list gets a "type" entry on
            // construction.
            LoopType = "for";
        }

        public string LoopType 
        {
            get { return GetNvpValue("type"); }
            set { AddNvp("type", value); }
        }

        public string CounterName
        {
            get { return GetNvpValue("name"); }
            set { AddNvp("name", value); }
        }

        public string StartValue
        {
            get { return GetNvpValue("start"); }
            set { AddNvp("start", value); }
        }

        public string IncrementValue
        {
            get { return GetNvpValue("increment"); }
            set { AddNvp("increment", value); }
        }

        public string EndValue
        {
            get { return GetNvpValue("end"); }
            set { AddNvp("end", value); }
        }

        public void SetDefaultForLoop()
        {
            // Pairs added here carry no ElementGuid, unlike those that AddNvp creates, and
            // Conditions is left as it was.
            NVPs.Clear();
            NVPs.Add(new uxDtoNVP { Name = "type", Value = "for" });
            NVPs.Add(new uxDtoNVP { Name = "name", Value = "i" });
            NVPs.Add(new uxDtoNVP { Name = "start", Value = "0" });
            NVPs.Add(new uxDtoNVP { Name = "increment", Value = "1" });
            NVPs.Add(new uxDtoNVP { Name = "end", Value = "10" });
        }

        public void SetDefaultWhileLoop()
        {
            // After this, CounterName, StartValue, IncrementValue and EndValue find no stored
            // pair.
            NVPs.Clear();
            Conditions.Clear();
            NVPs.Add(new uxDtoNVP { Name = "type", Value = "while" });
            Conditions.Add(new uxDtoCondition { LeftOperand = "0", Operator = "!=", RightOperand = "0", NextOperation = "return true" });
        }
    }
}
