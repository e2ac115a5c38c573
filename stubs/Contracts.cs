// Stand-in for the ECO/MDriven framework: the data contracts and the enum that the sync-block
// contracts and Common use.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;

namespace Eco.DataRepresentation
{
    [DataContract]
    public class Datablock
    {
    }
}

namespace MDriven.WebApi.Client
{
    [DataContract]
    public class WebApiArgsAndResultBase
    {
    }
}

namespace MDriven.Persistence
{
    public static class KnownTypesHelper
    {
        public static IEnumerable<Type> GetKnownTypes(ICustomAttributeProvider provider)
        {
            return new[] { typeof(Eco.DataRepresentation.Datablock) };
        }
    }
}

namespace MDriven.MDrivenServer
{
    public enum DatabaseIdentity
    {
        none,
        admin,
        A0,
        A1,
        A2
    }
}
