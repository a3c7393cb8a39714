/*
 * Starts logger configuration, saying whether this is the download-and-restart flow and optionally
 * carrying the trip information list to apply.
 */
using System.Collections.Generic;
using InTempX.Models.DatabaseEntities;
using OnsetApp.BL.Messages;

namespace InTempX.Messages
{
    public class StartLoggerConfigurationMessage : OnsetAppMessage
    {
        public bool IsDownloadAndRestartFlow { get; }

        public List<DeploymentTripInformation> TripInfoList { get; private set; }

        /// <summary>
        /// tripInfoList defaults to null, so receivers must expect a null TripInfoList rather than
        /// an empty list.
        /// </summary>
        public StartLoggerConfigurationMessage(bool isDownloadAndRestartFlow, List<DeploymentTripInformation> tripInfoList = null) : base()
        {
            IsDownloadAndRestartFlow = isDownloadAndRestartFlow;
            TripInfoList = tripInfoList;
        }
    }
}
