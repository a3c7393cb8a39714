/*
 * Carries a fetched ShipmentInfoModel; the constructor stores the given reference as it is, and
 * only the class itself can replace it.
 */
using OnsetApp.BL.Messages;
using LorraVex.Cloud.InTemp;

namespace InTempX.Messages
{
    public class ShipmentInfoFetchedMessage : OnsetAppMessage
    {
        public ShipmentInfoModel ShipmentModel { get; private set; }

        public ShipmentInfoFetchedMessage(ShipmentInfoModel shipmentModel) : base()
        {
            this.ShipmentModel = shipmentModel;
        }
    }
}
