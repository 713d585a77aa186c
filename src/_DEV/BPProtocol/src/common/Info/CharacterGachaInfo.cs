namespace BPProtocol
{
    /// <summary>
    /// The hundreds digit groups the kinds: 1xx are draws, 2xx are combines and 3xx are
    /// per-character draws. There is no 308.
    /// </summary>
    public enum CharacterGachaType
    {
        kInvalid = 0,

        kGachaNormal = 101, //기본 가챠.
        kGachaPremium = 102, //프리미엄 가챠.
        kCombineUncommon = 201, // 노멀캐릭터 합성 가챠
        kCombineRare = 202, // 레어캐릭터 합성 가챠
        kCombineLegend = 203, // 레전드캐릭터 합성 가챠
        kKitty = 301, //키티 가챠
        kMelody = 302, // 멜로디 가챠
        kPurin = 303, // 퓨린 가챠
        kKeropi = 304, // 케로피 가챠
        kBadtzmaru = 305, // 배드바츠마루 가챠
        kTuxedoSam = 306, // 타선생 가챠
        kGudetama = 307, // 구데타마 가챠
        kCinamonroll = 309, // 시나모롤 가챠
    }

    //다른 프로토콜 파일에 있던 Enum 하나가 오타로 같은 이름의 Enum이 있어 네임스페이스 구분 위해 여기로 옮김
    public enum CharacterCombineType
    {
        /// <summary>
        /// This is numbered separately from CharacterGachaType: kCombineUncommon is 1 here but 201
        /// there, so never cast between the two.
        /// </summary>
        kInvalid = 0,

        kCombineUncommon = 1,
        kCombineRare,
        kCombineLegend,
    }
}
