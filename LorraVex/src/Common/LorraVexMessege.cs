/*
 * Base message with text and main and sub status codes. Several other messages extend it.
 */
namespace LorraVex.Common
{
    public class LorraVexMessege : ILorraVexMessage
    {
        public string Messege { get; set; }
        public STATUS_CODES Status { get; set; }
        public STATUS_CODES SubStatus { get; set; }
        public LorraVexMessege() { }
    }
}
