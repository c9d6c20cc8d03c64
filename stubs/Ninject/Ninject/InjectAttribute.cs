// Stand-in for Ninject's InjectAttribute: marks the members that IKernel.Inject fills.
using System;

namespace Ninject
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Constructor)]
    public class InjectAttribute : Attribute
    {
    }
}
