// Stand-in for WebActivatorEx: calls the methods that its attributes name.
using System;

[assembly: System.Web.PreApplicationStartMethod(typeof(WebActivatorEx.PreApplicationStartMethodAttribute), "Run")]

namespace WebActivatorEx
{
    public class PreApplicationStartMethodAttribute : Attribute
    {
        /// <summary>
        /// Looks up and invokes the named method only when run, not when the attribute is built.
        /// </summary>
        Action call;

        /// <summary>
        /// GetMethod(string) finds only public methods, so a missing or non-public name yields null
        /// and the later call throws; Invoke(null, null) needs a static method with no parameters.
        /// </summary>
        public PreApplicationStartMethodAttribute(Type type, string method)
        {
            call = () => type.GetMethod(method).Invoke(null, null);
        }

        /// <summary>
        /// Reads attributes from the assembly that defines kind; the exact-type check is needed
        /// because asking for the base type also returns ApplicationShutdownMethodAttribute
        /// instances.
        /// </summary>
        static void Call(Type kind)
        {
            foreach (PreApplicationStartMethodAttribute a in kind.Assembly.GetCustomAttributes(kind, false))
                if (a.GetType() == kind)
                    a.call();
        }

        /// <summary>
        /// The assembly-level start attribute points here: start methods run at once, and shutdown
        /// methods are deferred until the AppDomain unloads.
        /// </summary>
        public static void Run()
        {
            Call(typeof(PreApplicationStartMethodAttribute));
            AppDomain.CurrentDomain.DomainUnload += (sender, e) => Call(typeof(ApplicationShutdownMethodAttribute));
        }
    }

    /// <summary>
    /// Reuses the base call; the exact-type check in Call keeps these out of the start pass.
    /// </summary>
    public class ApplicationShutdownMethodAttribute : PreApplicationStartMethodAttribute
    {
        public ApplicationShutdownMethodAttribute(Type type, string method) : base(type, method) { }
    }
}
