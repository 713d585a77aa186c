/*
 * String kinds numbered explicitly from 1 to 4, with zero meaning kInvalid.
 */
namespace BPProtocol
{
	public enum StringType
	{
		kInvalid = 0,

		kText = 1, 
		kStringBag = 2,
		kUserID = 3,

		kRanking = 4,

		// 추가시 주의
	}
}
