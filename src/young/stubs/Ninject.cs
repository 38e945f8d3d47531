// Stand-in for Ninject: a kernel that keeps the bindings it is given.
using System;
using System.Collections.Generic;

namespace Ninject
{
    public interface IKernel : IDisposable
    {
        Binding<T> Bind<T>();
    }

    public class StandardKernel : IKernel
    {
        /// <summary>
        /// Each binding that Bind creates stays here until Dispose clears the list.
        /// </summary>
        List<object> bindings = new List<object>();

        /// <summary>
        /// Every call adds a new entry, so binding the same type twice keeps two bindings.
        /// </summary>
        public Binding<T> Bind<T>()
        {
            var b = new Binding<T>();
            bindings.Add(b);
            return b;
        }

        public void Dispose()
        {
            bindings.Clear();
        }
    }

    public class Binding<T>
    {
        /// <summary>
        /// Holds the Type from To or the delegate from ToMethod; the later call overwrites the
        /// earlier one.
        /// </summary>
        public object Target;

        public void To<U>() where U : T
        {
            Target = typeof(U);
        }

        public void ToMethod(Func<object, T> method)
        {
            Target = method;
        }
    }
}
