// Stand-in for WebActivatorEx, which no registry here serves: calls the methods that the site's
// assembly names in these attributes, at application start and at shutdown.
using System;

[assembly: System.Web.PreApplicationStartMethod(typeof(WebActivatorEx.PreApplicationStartMethodAttribute), "Run")]

namespace WebActivatorEx
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class PreApplicationStartMethodAttribute : Attribute
    {
        Type type;
        string method;

        public PreApplicationStartMethodAttribute(Type type, string method)
        {
            this.type = type;
            this.method = method;
        }

        static void Call(Type kind)
        {
            foreach (PreApplicationStartMethodAttribute a in kind.Assembly.GetCustomAttributes(kind, false))
                if (a.GetType() == kind)
                    a.type.GetMethod(a.method).Invoke(null, null);
        }

        public static void Run()
        {
            Call(typeof(PreApplicationStartMethodAttribute));
            AppDomain.CurrentDomain.DomainUnload += (sender, e) => Call(typeof(ApplicationShutdownMethodAttribute));
        }
    }

    public class ApplicationShutdownMethodAttribute : PreApplicationStartMethodAttribute
    {
        public ApplicationShutdownMethodAttribute(Type type, string method) : base(type, method) { }
    }
}
