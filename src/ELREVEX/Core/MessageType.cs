/*
 * Classifies an EventMessage as a plain message or an error, with None as zero.
 */
namespace ELREVEX.Core
{
    public enum MessageType:int
    {
        None = 0,
        Message = 1,
        Error = 2
    }
}
