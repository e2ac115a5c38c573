// Stand-in for the ECO/MDriven framework: the content of an object in an object space.
// It runs the model from the classes' own attributes: state machines (StateMachineAttribute and
// Eco.IsTrigger), both ends of each association (UmlMetaAttribute "association"), derived members
// (Eco.DerivationOCL) and method bodies (Eco.Body).
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Eco.ObjectRepresentation;
using Eco.UmlCodeAttributes;

namespace Eco.ObjectImplementation
{
    internal class MemberMeta
    {
        public PropertyInfo Property;
        public int Index;
        public string Derivation;
        public Type Association;
        public int End;

        public bool IsList
        {
            get { return Property.PropertyType.IsGenericType && Property.PropertyType.GetGenericTypeDefinition() == typeof(IEcoList<>); }
        }

        public Type PartnerType
        {
            get { return IsList ? Property.PropertyType.GetGenericArguments()[0] : Property.PropertyType; }
        }
    }

    internal class ClassMeta
    {
        private static readonly ConcurrentDictionary<Type, ClassMeta> classes = new ConcurrentDictionary<Type, ClassMeta>();

        public readonly Dictionary<int, MemberMeta> Members = new Dictionary<int, MemberMeta>();
        public readonly XElement StateMachine;
        public readonly MemberMeta StateMember;

        private ClassMeta(Type type)
        {
            foreach (var property in type.GetProperties())
            {
                var element = property.GetCustomAttribute<UmlElementAttribute>();
                if (element == null || element.Index < 0)
                    continue;
                var association = property.GetCustomAttributes<UmlMetaAttributeAttribute>().FirstOrDefault(a => a.Name == "association");
                Members[element.Index] = new MemberMeta
                {
                    Property = property,
                    Index = element.Index,
                    Derivation = Tag(property, "Eco.DerivationOCL"),
                    Association = association?.Value as Type,
                    End = association?.Index ?? 0
                };
            }
            var stateMachine = type.GetCustomAttribute<StateMachineAttribute>();
            if (stateMachine != null)
            {
                StateMachine = XDocument.Parse(stateMachine.Xml).Root;
                var stateAttribute = (string)StateMachine.Attribute("StateAttribute");
                StateMember = Members.Values.First(m => m.Property.Name == stateAttribute);
            }
        }

        public static ClassMeta Of(Type type)
        {
            return classes.GetOrAdd(type, t => new ClassMeta(t));
        }

        public static MemberMeta Opposite(MemberMeta end)
        {
            if (end.Association == null)
                return null;
            return Of(end.PartnerType).Members.Values.FirstOrDefault(m => m.Association == end.Association && m.End != end.End);
        }

        public static string Tag(MemberInfo member, string tag)
        {
            return member.GetCustomAttributes<UmlTaggedValueAttribute>().FirstOrDefault(t => t.Tag == tag)?.Value;
        }
    }

    internal class ObjectContent : EcoOfflineValues, IObjectInstance, IObjectStateMachine
    {
        private readonly ILoopBack2 owner;
        private readonly ClassMeta meta;

        public ObjectContent(ILoopBack2 owner)
        {
            this.owner = owner;
            meta = ClassMeta.Of(owner.GetType());
            if (meta.StateMachine != null)
            {
                var initial = meta.StateMachine.Element("Vertexes").Elements().First(v => (string)v.Attribute("Kind") == "InitialState");
                var start = meta.StateMachine.Element("Transitions").Elements().First(t => (string)t.Attribute("Source") == (string)initial.Attribute("Name"));
                Store(meta.StateMember, (string)start.Attribute("Target"));
            }
        }

        public IObjectStateMachine StateMachine
        {
            get { return this; }
        }

        public override object get_MemberByIndex_OfflineAware(int index, Type type)
        {
            var derivation = meta.Members[index].Derivation;
            // Derived members are evaluated afresh on every read here, while ECO caches a derived
            // value until something it depends on changes.
            if (derivation != null)
                return new OclEvaluator(owner).Evaluate(derivation);
            return base.get_MemberByIndex_OfflineAware(index, type);
        }

        public override void set_MemberByIndex_OfflineAware(int index, object value, string name)
        {
            var member = meta.Members[index];
            var old = Get(member);
            base.set_MemberByIndex_OfflineAware(index, value, name);
            var opposite = ClassMeta.Opposite(member);
            if (opposite == null || old == value)
                return;
            if (old != null)
                Unlink(old, opposite, owner);
            if (value != null)
                Link(value, opposite, owner);
        }

        protected override object NewList(int index, Type elementType)
        {
            var list = base.NewList(index, elementType);
            var opposite = ClassMeta.Opposite(meta.Members[index]);
            if (opposite != null)
                ((IEcoListHook)list).Changed = (item, added) =>
                {
                    if (added)
                        Link(item, opposite, owner);
                    else
                        Unlink(item, opposite, owner);
                };
            return list;
        }

        public override IObjectInstance AsIObject()
        {
            return this;
        }

        public void Invoke(string name, params object[] args)
        {
            var method = owner.GetType().GetMethod(name) ?? throw new MissingMethodException(owner.GetType().Name, name);
            var body = ClassMeta.Tag(method, "Eco.Body");
            if (body != null)
                new OclEvaluator(owner).Evaluate(body);
            else if (ClassMeta.Tag(method, "Eco.IsTrigger") == "True")
            {
                var transition = Transition(name) ?? throw new InvalidOperationException(name + " can not be triggered in state " + Get(meta.StateMember));
                Store(meta.StateMember, (string)transition.Attribute("Target"));
            }
            else
                throw new InvalidOperationException(name + " is neither a trigger nor has a body");
        }

        public bool CanTrigger(string trigger)
        {
            return Transition(trigger) != null;
        }

        private XElement Transition(string trigger)
        {
            var state = (string)Get(meta.StateMember);
            return meta.StateMachine?.Element("Transitions").Elements().FirstOrDefault(t =>
                (string)t.Attribute("Trigger") == trigger && (string)t.Attribute("Source") == state
                && (t.Attribute("Guard") == null || true.Equals(new OclEvaluator(owner).Evaluate((string)t.Attribute("Guard")))));
        }

        private object Get(MemberMeta member)
        {
            return get_MemberByIndex_OfflineAware(member.Index, member.Property.PropertyType);
        }

        private void Store(MemberMeta member, object value)
        {
            base.set_MemberByIndex_OfflineAware(member.Index, value, member.Property.Name);
        }

        private static ObjectContent ContentOf(object obj)
        {
            return (ObjectContent)((ILoopBack3)obj).GetContent();
        }

        // Puts partner into target's end, and takes target out of the end of the partner it replaces.
        private static void Link(object target, MemberMeta end, object partner)
        {
            var content = ContentOf(target);
            var current = content.Get(end);
            if (current is IList list)
            {
                if (!list.Contains(partner))
                    Quietly(list, () => list.Add(partner));
                return;
            }
            if (current == partner)
                return;
            if (current != null)
                Unlink(current, ClassMeta.Opposite(end), target);
            content.Store(end, partner);
        }

        private static void Unlink(object target, MemberMeta end, object partner)
        {
            var content = ContentOf(target);
            var current = content.Get(end);
            if (current is IList list)
                Quietly(list, () => list.Remove(partner));
            else if (current == partner)
                content.Store(end, null);
        }

        private static void Quietly(IList list, Action change)
        {
            var hook = (IEcoListHook)list;
            var changed = hook.Changed;
            hook.Changed = null;
            change();
            hook.Changed = changed;
        }
    }
}
