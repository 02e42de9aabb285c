using System;

namespace RalreMex.Data.Model.DTO
{

    /// <summary>
    /// Adds the issuing user and the date to a rate setting.
    /// </summary>
    public class ExRatesHistoryDto : ExRatesDto, ICloneable
    {

        /// <summary>
        /// Gets or sets the issue user
        /// </summary>
        public string IssuedUser { get; set; }

        /// <summary>
        /// Gets or sets the issue date.
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// Shallow copy method.
        /// </summary>
        public new object Clone()
        {
            // The string reference is shared, which is harmless because strings are immutable.
            return MemberwiseClone();
        }
    }
}
