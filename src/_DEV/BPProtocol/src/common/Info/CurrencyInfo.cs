/*
 * Two currency codes, with gold as 1 and cash as 2; zero means kInvalid.
 */
using BPProtocol.Utility;
using ProtoBuf;

namespace BPProtocol
{
    public enum CurrencyType
    {
        kInvalid = 0,

        kGold = 1,
        kCash = 2,
    }
}
