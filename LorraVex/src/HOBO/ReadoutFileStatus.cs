/*
 * Steps in processing a readout file, from initializing through parsing and chart building to
 * completed.
 */
namespace LorraVex.HOBO
{
    public enum ReadoutFileStatus
    {
        UNKNOWN,
        INITIALIZING,
        PARSINGEVENT,
        PARSINGCHANNEL,
        BUILDINGCHARTDATAFOREVENTS,
        BUILDINGCHARTDATAFORCHANNEL,
        FINALISING,
        COMPLETED
    }
}
