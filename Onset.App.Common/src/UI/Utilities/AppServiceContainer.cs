using LightInject;

namespace OnsetApp.UI.Utilities
{
    /// <summary>
    /// The app's LightInject container, with the typed look-ups the app makes on it.
    /// </summary>
    public class AppServiceContainer : ServiceContainer
    {
        public AppServiceContainer(ContainerOptions options) : base(options)
        {
        }

        public TService GetInstance<TService>() => (TService)GetInstance(typeof(TService));

        /// <summary>
        /// Resolves a service registered with a factory that takes one argument.
        /// </summary>
        public TService GetInstance<TArg, TService>(TArg value) => (TService)GetInstance(typeof(TService), new object[] { value });

        public TService TryGetInstance<TService>() => (TService)TryGetInstance(typeof(TService));
    }
}
