/*
 * Reward categories grouped by their codes: currencies and life 1 to 4, items 11 and 12,
 * characters 21 and 22, package 31 and deco 41.
 */
namespace BPProtocol
{
    public enum RewardType
    {
        kInvalid = 0,

        kGold = 1,
        kCash = 2,
        kLife = 3,
        kUnlimitedLife = 4,
        kItem = 11,
		kItemGacha = 12,
        kCharacter = 21,
        kCharacterGacha = 22,
        kPackage = 31,
        kDeco = 41,
    }
}
