/*
 * Tracks a value that gains a fixed amount per whole elapsed interval, up to a cap. Refresh moves
 * LastRefreshTime forward by exactly the intervals it counted, so any partial interval carries
 * over to the next call.
 */
using ProtoBuf;
using System;

namespace BPProtocol
{
    [ProtoContract]
    public class RefreshableInfo
    {
        [ProtoMember(1)]
        public int Value { get; set; }

        [ProtoMember(2)]
        public DateTime LastRefreshTime { get; set; }

        public void Refresh(int refreshAmount, int refreshTimeSeconds, int maxValue, DateTime referenceTime)
        {
            Refresh(refreshAmount, refreshTimeSeconds, maxValue, referenceTime, TimeSpan.Zero);
        }

        /// <summary>
        /// Example: Value 2, LastRefreshTime 10:00, interval 300 s, amount 1, cap 5 and reference
        /// 10:12 give a 720 s span and 2 steps. Value becomes 4, and LastRefreshTime becomes 10:10,
        /// which keeps 2 minutes toward the next step. A zero refreshTimeSeconds throws
        /// DivideByZeroException.
        /// </summary>
        public void Refresh(int refreshAmount, int refreshTimeSeconds, int maxValue, DateTime referenceTime, TimeSpan correction)
        {
            DateTime correctedTime = referenceTime + correction;
            TimeSpan span = correctedTime - LastRefreshTime;
            int refreshTimes = (int)span.TotalSeconds / refreshTimeSeconds;

            // When the corrected time is before LastRefreshTime, the division rounds toward zero
            // (-100/300 is 0). This check then lowers the count, and Math.Max turns any negative
            // count into zero, so a clock behind the stored time adds nothing.
            if (correctedTime < LastRefreshTime.AddSeconds(refreshTimes * refreshTimeSeconds))
            {
                refreshTimes--;
            }
            refreshTimes = Math.Max(refreshTimes, 0);

            Value += refreshTimes * refreshAmount;
            
            // The cap also lowers a Value already above maxValue, even when no step elapsed.
            // LastRefreshTime still advances, so time spent at the cap isn't banked.
            if (Value > maxValue)
            {
                Value = maxValue;
            }

            LastRefreshTime = LastRefreshTime.AddSeconds(refreshTimes * refreshTimeSeconds);

            // A positive correction can push the new time past the uncorrected reference. With
            // reference 10:08 and a +120 s correction, two 300 s steps reach 10:10, which is
            // pulled back to 10:08.
            if (LastRefreshTime > referenceTime)
            {
                LastRefreshTime = referenceTime;
            }
        }
    }
}
