// Stand-in for Ninject.Web.Common: the bootstrapper and the modules.
using System;
using System.Web;

namespace Ninject.Web.Common
{
    public class Bootstrapper
    {
        /// <summary>
        /// Static, so all Bootstrapper instances share one kernel, and Kernel stays null until
        /// Initialize runs.
        /// </summary>
        static IKernel kernel;

        public IKernel Kernel { get { return kernel; } }

        /// <summary>
        /// Each call runs the factory again and replaces the shared kernel.
        /// </summary>
        public void Initialize(Func<IKernel> createKernel)
        {
            kernel = createKernel();
        }

        /// <summary>
        /// Calling this before Initialize throws NullReferenceException.
        /// </summary>
        public void ShutDown()
        {
            kernel.Dispose();
        }
    }

    /// <summary>
    /// Init and Dispose are empty, so this module and both subclasses add no request behavior.
    /// </summary>
    public class OnePerRequestHttpModule : IHttpModule
    {
        public void Init(HttpApplication context) { }
        public void Dispose() { }
    }

    public class NinjectHttpModule : OnePerRequestHttpModule { }
    public class HttpApplicationInitializationHttpModule : OnePerRequestHttpModule { }
}
