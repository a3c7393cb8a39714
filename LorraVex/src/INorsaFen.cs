using LorraVex.Advertisements;
using LorraVex.Common;
using LorraVex.Devices.Manager;
using LorraVex.Logs;
using LorraVex.Platform;
using LorraVex.Platform.Binaryor;
using LorraVex.Platform.Devices;
using LorraVex.Platform.Devices.BLE;
using System;

namespace LorraVex
{
    /// <summary>
    /// All covers both MX and CX device families.
    /// </summary>
    public enum SDKMode
    {
        MX,
        CX,
        All
    }

    public enum SDKUnits
    {
        US,
        SI
    }

    /// <summary>
    /// Entry point of the SDK. Init is called first, and it returns the session so calls can be
    /// chained.
    /// </summary>
    public interface INorsaFen
    {
        string Launcher { get; }

        SDKMode SDKMode { get; }

        SDKUnits SDKUnits { get; }

        /// <summary>
        /// Initializer to be called by Platform
        /// </summary>
        /// <returns>The init.</returns>
        /// <param name="mode">Sdk mode</param>
        /// <param name="units">Sdk units</param>
        /// <param name="launcher">Platform launcher</param>
        /// <param name="resourceService">Resource service.</param>
        INorsaFen Init(SDKMode mode, SDKUnits units, string launcher, IResourceService resourceService);

        /// <summary>
        /// Any type argument is accepted here, not only message types.
        /// </summary>
        void Subscribe<TMessage>(Action<TMessage> handler);
        /// <summary>
        /// To remove a subscription, pass the same handler instance used in Subscribe.
        /// </summary>
        void Unsubscribe<TMessage>(Action<TMessage> handler);

        ILogger Logger { get; }

        IDeviceManager DeviceManager { get; }
    }
}
