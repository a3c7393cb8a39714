using System;
using System.Collections.Generic;
using System.Linq;
using LightInject;
using LorraVex.Common;
using LorraVex.Devices.Manager;
using LorraVex.Logs;
using LorraVex.Sensors;

namespace LorraVex
{
    /// <summary>
    /// The SDK's session: its service container (platform services registered by the
    /// platform's bootstrapper, app services registered by the app), its message hub, and the
    /// device manager. One per process (Current).
    /// </summary>
    public partial class NorsaFen : INorsaFen
    {
        static readonly object CreateGate = new object();
        static NorsaFen _current;
        readonly ServiceContainer _container = new ServiceContainer();
        readonly Dictionary<Type, List<Delegate>> _subscribers = new Dictionary<Type, List<Delegate>>();
        IDeviceManager _deviceManager;
        ILogger _fallbackLogger;

        public static NorsaFen Current
        {
            get
            {
                if (_current == null)
                    lock (CreateGate)
                        if (_current == null)
                            _current = new NorsaFen();
                return _current;
            }
        }

        /// <summary>
        /// When set, device discovery and connections go to the mock devices (the device service
        /// registered as "Mock") instead of Bluetooth. Set it before the first scan.
        /// </summary>
        public static bool UseMockBleImplementation { get; set; }

        /// <summary>Registers a service in the SDK's container (by name when given).</summary>
        public static void RegisterService(Type serviceType, Type implementingType, ILifetime lifetime = null, string serviceName = "")
        {
            Current._container.Register(serviceType, implementingType, serviceName ?? string.Empty, lifetime ?? new PerContainerLifetime());
        }

        public static void RegisterService<TService, TImplementation>(ILifetime lifetime = null, string serviceName = "") where TImplementation : TService =>
            RegisterService(typeof(TService), typeof(TImplementation), lifetime, serviceName);

        /// <summary>Registers an existing object as a service (by name when given).</summary>
        public static void RegisterInstance<TService>(TService instance, string serviceName = "") =>
            Current._container.RegisterInstance(instance, serviceName ?? string.Empty);

        public string Launcher { get; private set; } = string.Empty;
        SDKMode _mode = SDKMode.All;
        bool _modeRead;

        /// <summary>
        /// The mode the app asks for (ITelnotroAppService.RequiredSdkMode), read at the first use
        /// after each Init, once the app has registered its service; else the mode given to Init.
        /// </summary>
        public SDKMode SDKMode
        {
            get
            {
                if (!_modeRead && TryGetInstance<ITelnotroAppService>() is ITelnotroAppService app)
                {
                    _mode = app.RequiredSdkMode;
                    _modeRead = true;
                }
                return _mode;
            }
        }

        public SDKUnits SDKUnits { get; private set; } = SDKUnits.SI;

        public INorsaFen Init(SDKMode mode, SDKUnits units, string launcher, IResourceService resourceService)
        {
            _mode = mode;
            _modeRead = false;
            SDKUnits = units;
            Launcher = launcher ?? string.Empty;
            if (resourceService != null)
                RegisterInstance(resourceService);
            return this;
        }

        /// <summary>The service registered for T (under name, when given); throws when none is.</summary>
        public T GetInstance<T>(string name = "") => _container.GetInstance<T>(name ?? string.Empty);

        /// <summary>The service registered for T (under name, when given), or default.</summary>
        public T TryGetInstance<T>(string name = "") => _container.TryGetInstance<T>(name ?? string.Empty);

        /// <summary>The platform's logger, or one that drops everything before the platform is set up.</summary>
        public ILogger Logger => TryGetInstance<ILogger>() ?? (_fallbackLogger ?? (_fallbackLogger = new NullLogger()));

        public void CloseAndFlushLog() => Logger.CloseAndFlush();

        public IDeviceManager DeviceManager
        {
            get
            {
                if (_deviceManager == null)
                    lock (CreateGate)
                        if (_deviceManager == null)
                            _deviceManager = TryGetInstance<IDeviceManager>() ?? new DeviceManager();
                return _deviceManager;
            }
        }

        public SensorDefProperties.SensorInfo GetSensorInfoBySID(byte sid) => SensorDefProperties.Instance.GetSensorInfoBySID(sid);

        #region Messages

        public void Subscribe<TMessage>(Action<TMessage> handler)
        {
            if (handler == null)
                return;
            lock (_subscribers)
            {
                if (!_subscribers.TryGetValue(typeof(TMessage), out var list))
                    _subscribers[typeof(TMessage)] = list = new List<Delegate>();
                list.Add(handler);
            }
        }

        public void Unsubscribe<TMessage>(Action<TMessage> handler)
        {
            lock (_subscribers)
            {
                if (_subscribers.TryGetValue(typeof(TMessage), out var list))
                    list.Remove(handler);
            }
        }

        /// <summary>
        /// Hands the message to the handlers of its type and of its base types, on the caller's
        /// thread. A handler that throws is logged and does not stop the others.
        /// </summary>
        public void Publish<TMessage>(TMessage message)
        {
            if (message == null)
                return;
            List<Delegate> handlers;
            lock (_subscribers)
            {
                handlers = _subscribers.Where(kv => kv.Key.IsInstanceOfType(message)).SelectMany(kv => kv.Value).ToList();
            }
            foreach (var handler in handlers)
            {
                try
                {
                    handler.DynamicInvoke(message);
                }
                catch (Exception ex)
                {
                    Logger.Error($"Handler of {message.GetType().Name} failed: {(ex.InnerException ?? ex).Message}");
                }
            }
        }

        #endregion

        sealed class NullLogger : ILogger
        {
            public bool IsLoggingEnabled => false;
            public bool EnableVerboseLogging { get; set; }
            public void SetLogLevel(Logs.LogLevel level) { }
            public void Verbose(string message) { }
            public void Debug(string message) { }
            public void Information(string message) { }
            public void Warning(string message) { }
            public void Error(string message) { }
            public void StopLogging() { }
            public void StartLogging() { }
            public void ClearLogs() { }
            public void CloseAndFlush() { }
            public string GetLogsPath() => string.Empty;
        }
    }
}
