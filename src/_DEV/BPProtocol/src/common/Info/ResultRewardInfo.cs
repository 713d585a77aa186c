/*
 * RewardInfo names one reward by type, ID and amount; RewardResultInfo totals what a result
 * granted, and Add folds another result into it.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace BPProtocol
{
	[ProtoContract]
	public class RewardInfo
	{
		[ProtoMember(1)]
		public RewardType RewardType;

		[ProtoMember(2)]
		public int TypeID;

		[ProtoMember(3)]
		public int Amount;
	}

	[ProtoContract]
	public class RewardResultInfo
	{
		[ProtoMember(1)]
		public int Gold;

		[ProtoMember(2)]
		public int Cash;

		[ProtoMember(3)]
		public int Life;

		[ProtoMember(4)]
		public List<ItemInfo> ItemInfos = new List<ItemInfo>();

		[ProtoMember(5)]
		public List<CharacterInfo> CharacterInfos = new List<CharacterInfo>();

		[ProtoMember(6)]
		public List<DecoInfo> DecoInfos = new List<DecoInfo>();

		// 무제한 목숨 시간
		[ProtoMember(7)]
		public int UnlimitedLife = 0;

		/// <summary>
		/// Sums gold, cash and life and appends the three lists without removing duplicates.
		/// UnlimitedLife is replaced rather than summed, so merging 30 into 60 leaves 30. A null
		/// argument throws NullReferenceException.
		/// </summary>
		public void Add(RewardResultInfo info)
		{
			Gold += info.Gold;
			Cash += info.Cash;
			Life += info.Life;
			
			ItemInfos.AddRange(info.ItemInfos);
			CharacterInfos.AddRange(info.CharacterInfos);
			DecoInfos.AddRange(info.DecoInfos);
			
			UnlimitedLife = info.UnlimitedLife;
		}
	}
}
