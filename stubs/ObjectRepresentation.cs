// Stand-in for the ECO/MDriven framework: the object and service interfaces that the model classes use.
namespace Eco.ObjectRepresentation
{
    public interface IEcoServiceProvider
    {
        T GetEcoService<T>();
    }

    public interface IObject
    {
    }

    public interface IObjectInstance : IObject
    {
        IObjectStateMachine StateMachine { get; }
        void Invoke(string name, params object[] args);
    }

    public interface IObjectStateMachine
    {
        bool CanTrigger(string trigger);
    }

    public interface IObjectProvider
    {
        IObject AsIObject();
    }

    public interface IEcoObject
    {
    }
}
