/*
 * Play modes with spaced explicit codes 1, 10, 100 and 200; StageClearInfo carries one of these.
 */
namespace BPProtocol
{
    public enum PlayType
    {
        kInvalid = 0,

        kNormal = 1,
        kBonus  = 10,
        kEvent  = 100,
        kRanking = 200,
    }
}
