/*
 * Classifies a message as command, response, info, error or other.
 */
namespace BriveVik
{
    public enum MsgType { Command, Response, Info, Error, Other }
    
}
