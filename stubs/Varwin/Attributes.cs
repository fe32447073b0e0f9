// Small working replacement for the platform SDK's logic-editor attributes: each label attribute
// keeps its labels by language slot (en 0, kk 1, zh 8, ko 24, ru 31), given positionally or by name.
using System;

namespace Varwin.Public
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public abstract class LabelAttribute : Attribute
    {
        protected LabelAttribute(string[] labels) => Labels = labels;

        protected LabelAttribute(string en, string kk, string ru, string ko, string zh)
        {
            Labels = new string[32];
            Labels[0] = en;
            Labels[1] = kk;
            Labels[8] = zh;
            Labels[24] = ko;
            Labels[31] = ru;
        }

        public string[] Labels { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public abstract class GroupAttribute : Attribute
    {
        protected GroupAttribute(string name) => Name = name;

        public string Name { get; }
    }

    public class VariableAttribute : LabelAttribute
    {
        public VariableAttribute(params string[] labels) : base(labels) { }
        public VariableAttribute(string en = null, string kk = null, string ru = null, string ko = null, string zh = null) : base(en, kk, ru, ko, zh) { }
    }

    public class ActionAttribute : LabelAttribute
    {
        public ActionAttribute(params string[] labels) : base(labels) { }
        public ActionAttribute(string en = null, string kk = null, string ru = null, string ko = null, string zh = null) : base(en, kk, ru, ko, zh) { }
    }

    public class FunctionAttribute : LabelAttribute
    {
        public FunctionAttribute(params string[] labels) : base(labels) { }
        public FunctionAttribute(string en = null, string kk = null, string ru = null, string ko = null, string zh = null) : base(en, kk, ru, ko, zh) { }
    }

    public class CheckerAttribute : LabelAttribute
    {
        public CheckerAttribute(params string[] labels) : base(labels) { }
        public CheckerAttribute(string en = null, string kk = null, string ru = null, string ko = null, string zh = null) : base(en, kk, ru, ko, zh) { }
    }

    public class LogicGroupAttribute : LabelAttribute
    {
        public LogicGroupAttribute(params string[] labels) : base(labels) { }
        public LogicGroupAttribute(string en = null, string kk = null, string ru = null, string ko = null, string zh = null) : base(en, kk, ru, ko, zh) { }
    }

    public class LogicTooltipAttribute : LabelAttribute
    {
        public LogicTooltipAttribute(params string[] labels) : base(labels) { }
        public LogicTooltipAttribute(string en = null, string kk = null, string ru = null, string ko = null, string zh = null) : base(en, kk, ru, ko, zh) { }
    }

    public class LogicEventAttribute : LabelAttribute
    {
        public LogicEventAttribute(params string[] labels) : base(labels) { }
        public LogicEventAttribute(string en = null, string kk = null, string ru = null, string ko = null, string zh = null) : base(en, kk, ru, ko, zh) { }
    }

    public class EventCustomSenderAttribute : LabelAttribute
    {
        public EventCustomSenderAttribute(params string[] labels) : base(labels) { }
        public EventCustomSenderAttribute(string en = null, string kk = null, string ru = null, string ko = null, string zh = null) : base(en, kk, ru, ko, zh) { }
    }

    public class ArgsFormatAttribute : LabelAttribute
    {
        public ArgsFormatAttribute(params string[] labels) : base(labels) { }
        public ArgsFormatAttribute(string en = null, string kk = null, string ru = null, string ko = null, string zh = null) : base(en, kk, ru, ko, zh) { }
    }

    public class VariableGroupAttribute : GroupAttribute
    {
        public VariableGroupAttribute(string name) : base(name) { }
    }

    public class ActionGroupAttribute : GroupAttribute
    {
        public ActionGroupAttribute(string name) : base(name) { }
    }

    public class CheckerGroupAttribute : GroupAttribute
    {
        public CheckerGroupAttribute(string name) : base(name) { }
    }

    public class EventGroupAttribute : GroupAttribute
    {
        public EventGroupAttribute(string name) : base(name) { }
    }

    public class UseValueListAttribute : Attribute
    {
        public UseValueListAttribute(params string[] listNames) => ListNames = listNames;

        public string[] ListNames { get; }
    }

    public class SourceTypeContainerAttribute : Attribute
    {
        public SourceTypeContainerAttribute(Type type) => Type = type;

        public Type Type { get; }
    }

    public class IgnoreLogicEditorGetterAttribute : Attribute
    {
    }

    public class ProtectComponentAttribute : Attribute
    {
        public ProtectComponentAttribute(Type type) => Type = type;

        public Type Type { get; }
    }
}
