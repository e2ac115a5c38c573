// Stand-in for the ECO/MDriven framework: the model attributes that the generated classes carry,
// kept readable so that the stand-in's object space can run the model from them.
using System;

namespace Eco.UmlCodeAttributes
{
    [AttributeUsage(AttributeTargets.All)]
    public class UmlElementAttribute : Attribute
    {
        public UmlElementAttribute()
        {
        }

        public UmlElementAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public string Id { get; set; }
        public int Index { get; set; } = -1;
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class UmlTaggedValueAttribute : Attribute
    {
        public UmlTaggedValueAttribute(string tag, string value)
        {
            Tag = tag;
            Value = value;
        }

        public string Tag { get; }
        public string Value { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class UmlMetaAttributeAttribute : Attribute
    {
        public UmlMetaAttributeAttribute(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public object Value { get; }
        public int Index { get; set; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class PreserveAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All)]
    public class ChecksumAttribute : Attribute
    {
        public ChecksumAttribute(int checksum)
        {
            Checksum = checksum;
        }

        public int Checksum { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class StateMachineAttribute : Attribute
    {
        public StateMachineAttribute(string name, string xml)
        {
            Name = name;
            Xml = xml;
        }

        public string Name { get; }
        public string Xml { get; }
    }
}

namespace Eco.UmlRt
{
    public interface IStateName
    {
        string Name { get; }
    }

    public enum AggregationKind
    {
        None,
        Shared,
        Composite
    }
}
