/*
 * Post kinds: kFriend is 1, and kGift follows implicitly as 2.
 */
namespace BPProtocol
{
	public enum PostType
	{
		kInvalid = 0,

		kFriend = 1,
		kGift,
	}
}
