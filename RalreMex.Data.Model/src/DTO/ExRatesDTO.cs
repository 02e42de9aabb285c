/*
 * Exchange rate settings for one currency, which can be copied through ICloneable.
 */
using System;
using RalreMex.Data.Model.Enum;

namespace RalreMex.Data.Model.DTO
{

    public class ExRatesDto : ICloneable
    {
        public Currency Currency { get; set; }
        public decimal Margin { get; set; }
        public MarginType MarginType { get; set; }
        public Source Source { get; set; }
        public bool IsIn { get; set; }

        public Ticker Ticker { get; set; }

        /// <summary>
        /// Makes a shallow copy. The currency, margin, margin type, source and flag are value
        /// types, so changing them on the copy leaves the original alone.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
