/*
 * Declares an empty interface that requires no members from implementing types.
 */
namespace BPProtocol
{
    public interface IPacket
    {
    }
}
