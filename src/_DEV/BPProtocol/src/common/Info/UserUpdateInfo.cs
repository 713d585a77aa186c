/*
 * Achievement and mission lists that ResultPacket carries as UpdateInfo; Add appends another
 * update's entries into this one.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace BPProtocol
{
	[ProtoContract]
    public class UserUpdateInfo
    {
        [ProtoMember(1)]
        public List<AchievementInfo> AchivementList { get; set; }

        [ProtoMember(2)]
        public List<MissionInfo> MissionList { get; set; }

        /// <summary>
        /// A list is created only when the other update has entries, so merging empty or null lists
        /// leaves these fields null. Duplicates aren't filtered. A null add throws
        /// NullReferenceException.
        /// </summary>
        public void Add(UserUpdateInfo add)
        {
            if( add.AchivementList != null && add.AchivementList.Count > 0 )
            {
                if( AchivementList == null )
                {
                    AchivementList = new List<AchievementInfo>();
                }
                AchivementList.AddRange(add.AchivementList);
            }
            
            if( add.MissionList != null && add.MissionList.Count > 0 )
            {
                if( MissionList == null )
                {
                    MissionList = new List<MissionInfo>();
                }
                MissionList.AddRange(add.MissionList);
            }
        }
    }
}
