// Stand-in for the host: the application's own attributes that mark data contracts for services.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class DataContractAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Method)]
    public class DataMemberAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class AifCollectionTypeAttribute : Attribute
    {
        public AifCollectionTypeAttribute(string parameter, Types type, string className) { }
    }
}
