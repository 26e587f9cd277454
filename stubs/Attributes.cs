// Stand-ins for the framework's markers that the contract and the rows carry (Ice.UnboundFieldAttribute,
// Ice.UseIceSurrogateAttribute, Ice.NonExportableAttribute), the detail of the faults the contract
// declares (Ice.Common), and the client library namespaces the tableset files import.
using System;

namespace Ice
{
    /// <summary>A row property that no database column backs.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class UnboundFieldAttribute : Attribute
    {
    }

    /// <summary>A contract whose tablesets travel through the framework's own serialization.</summary>
    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class UseIceSurrogateAttribute : Attribute
    {
    }

    /// <summary>An operation that is not offered to data export.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NonExportableAttribute : Attribute
    {
    }
}

namespace Ice.Common
{
    /// <summary>The detail of a service fault (System.ServiceModel.FaultException of this type).</summary>
    [System.Runtime.Serialization.DataContract]
    public class EpicorFaultDetail
    {
    }
}

namespace Ice.Lib.Framework
{
    internal static class NamespaceAnchor
    {
    }
}

namespace Ice.Lib.ExtendedProperties
{
    internal static class NamespaceAnchor
    {
    }
}
