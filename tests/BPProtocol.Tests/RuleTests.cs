/*
 * Checks game rule helpers: timed refilling of RefreshableInfo and merging of RewardResultInfo and
 * UserUpdateInfo totals.
 */
using System;
using System.Collections.Generic;
using BPProtocol;
using Xunit;

public class RuleTests
{
	static readonly DateTime ms_start = new DateTime(2026, 12, 11, 0, 0, 0, DateTimeKind.Utc);

	[Fact]
	public void RefreshAddsWholePeriodsWithCorrectionUpToMaxValue()
	{
		var life = new RefreshableInfo { Value = 1, LastRefreshTime = ms_start };

		// 750 s is two whole 300 s periods, so Value goes from 1 to 3 and LastRefreshTime moves to
		// 600 s, keeping the 150 s remainder for later.
		life.Refresh(1, 300, 5, ms_start.AddSeconds(750));
		Assert.Equal(3, life.Value);
		Assert.Equal(ms_start.AddSeconds(600), life.LastRefreshTime);

		// Only 250 s have passed since 600 s; the 60 s correction makes it 310, one period, and
		// the test expects the time to land on 850 s itself.
		life.Refresh(1, 300, 5, ms_start.AddSeconds(850), TimeSpan.FromSeconds(60));
		Assert.Equal(4, life.Value);
		Assert.Equal(ms_start.AddSeconds(850), life.LastRefreshTime);

		// 3150 s since 850 s is ten periods worth 20, capped at the maximum 5, while the time
		// still advances by the ten periods to 3850 s.
		life.Refresh(2, 300, 5, ms_start.AddSeconds(4000));
		Assert.Equal(5, life.Value);
		Assert.Equal(ms_start.AddSeconds(3850), life.LastRefreshTime);

		// 50 s minus a 100 s correction is less than one period, so neither field changes.
		life.Refresh(1, 300, 5, ms_start.AddSeconds(3900), TimeSpan.FromSeconds(-100));
		Assert.Equal(5, life.Value);
		Assert.Equal(ms_start.AddSeconds(3850), life.LastRefreshTime);
	}

	[Fact]
	public void RewardResultsAddUp()
	{
		var total = new RewardResultInfo { Gold = 10, Cash = 1, Life = 1, UnlimitedLife = 30 };
		total.ItemInfos.Add(new ItemInfo { ItemID = 1, Count = 1 });
		var reward = new RewardResultInfo { Gold = 5, Cash = 2, Life = 3, UnlimitedLife = 60 };
		reward.ItemInfos.Add(new ItemInfo { ItemID = 2, Count = 4 });
		reward.CharacterInfos.Add(new CharacterInfo { UID = "c1" });
		reward.DecoInfos.Add(new DecoInfo { DecoID = 9 });

		total.Add(reward);

		Assert.Equal(15, total.Gold);
		Assert.Equal(3, total.Cash);
		Assert.Equal(4, total.Life);
		Assert.Equal(new[] { 1, 2 }, total.ItemInfos.ConvertAll(item => item.ItemID));
		Assert.Equal("c1", Assert.Single(total.CharacterInfos).UID);
		Assert.Equal(9, Assert.Single(total.DecoInfos).DecoID);
		// UnlimitedLife is not summed: 30 and 60 end at 60.
		Assert.Equal(60, total.UnlimitedLife);
	}

	[Fact]
	public void UserUpdatesAddUpWithNullListsOnEitherSide()
	{
		var total = new UserUpdateInfo { AchivementList = new List<AchievementInfo> { new AchievementInfo { AchievementID = 1 } } };

		total.Add(new UserUpdateInfo { MissionList = new List<MissionInfo> { new MissionInfo { MissionID = 2 } } });

		Assert.Equal(1, Assert.Single(total.AchivementList).AchievementID);
		Assert.Equal(2, Assert.Single(total.MissionList).MissionID);
	}
}
