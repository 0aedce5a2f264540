// Plain stand-in for DevExpress XtraReports written for this project: report parameters. A renderer
// is not rebuilt: the report's own code runs and its text and pictures are shown.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter : Component
    {
        object value = "";
        public string Name { get; set; }
        public string Description { get; set; }
        public bool Visible { get; set; } = true;
        public Type Type { get; set; } = typeof(string);
        // A string parameter starts as "" (never null): the callers read Value.ToString().
        public object Value { get => value; set => this.value = value ?? (Type == typeof(string) ? "" : null); }
        public override string ToString() => Name;
    }

    public class ParameterCollection : Collection<Parameter>
    {
        public void AddRange(Parameter[] parameters) { foreach (var p in parameters) Add(p); }
        public Parameter this[string name] =>
            this.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.Ordinal))
            ?? this.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
    }
}
