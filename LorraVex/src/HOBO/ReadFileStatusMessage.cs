/*
 * Message reporting a readout file's status and its progress percentage.
 */
using LorraVex.Common;

namespace LorraVex.HOBO
{
    public class ReadFileStatusMessage : LorraVexMessege
    {
        public float Percentage { get; set; }
        public ReadoutFileStatus ReadFilestatus { get; set; }
        public ReadFileStatusMessage() { }
    }
}
