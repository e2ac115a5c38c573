// Stand-in for the ECO/MDriven framework: object content, lists and state names.
// EcoOfflineValues holds an object's values by member index, with no object space behind it.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Eco.ObjectRepresentation;
using Eco.UmlRt;

namespace Eco.ObjectImplementation
{
    public class StateName : IStateName
    {
        public StateName(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public interface ILoopBack
    {
    }

    public interface ILoopBack2 : ILoopBack
    {
        void SetContent(IContent content);
    }

    public interface ILoopBack3 : ILoopBack
    {
        IContent GetContent();
    }

    public interface IContent
    {
        object get_MemberByIndex_OfflineAware(int index, Type type);
        void set_MemberByIndex_OfflineAware(int index, object value, string name);
        void AssertLoopbackUnassigned();
        void LoopbackValid();
        IObjectInstance AsIObject();
    }

    public interface IInternalObjectContentFactory
    {
        void CreateContent(ILoopBack2 loopBack);
        void CreateContentFailed(IContent content, ILoopBack2 loopBack);
    }

    public interface IEcoList<T> : IList<T>
    {
    }

    public class EcoList<T> : Collection<T>, IEcoList<T>, IEcoListHook
    {
        public Action<object, bool> Changed { get; set; }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(item, true);
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            Changed?.Invoke(item, false);
        }
    }

    internal interface IEcoListHook
    {
        Action<object, bool> Changed { get; set; }
    }

    public class EcoOfflineValues : IContent, INotifyPropertyChanged
    {
        private readonly Dictionary<int, object> values = new Dictionary<int, object>();

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual object get_MemberByIndex_OfflineAware(int index, Type type)
        {
            if (!values.TryGetValue(index, out var value))
            {
                if (type.IsValueType)
                    return Activator.CreateInstance(type);
                if (!type.IsGenericType || type.GetGenericTypeDefinition() != typeof(IEcoList<>))
                    return null;
                value = values[index] = NewList(index, type.GetGenericArguments()[0]);
            }
            return value;
        }

        public virtual void set_MemberByIndex_OfflineAware(int index, object value, string name)
        {
            values[index] = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        protected virtual object NewList(int index, Type elementType)
        {
            return Activator.CreateInstance(typeof(EcoList<>).MakeGenericType(elementType));
        }

        public virtual void AssertLoopbackUnassigned()
        {
        }

        public virtual void LoopbackValid()
        {
        }

        public virtual IObjectInstance AsIObject()
        {
            throw new InvalidOperationException("An offline object is in no object space");
        }
    }
}
