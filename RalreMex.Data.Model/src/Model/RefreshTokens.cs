/*
 * Entity for a user's refresh token, holding its hash, expiry date, device info and a status byte.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class RefreshTokens
    {
        public int Id { get; set; }
        public int UserId { get; set; }

        [Required]
        [MaxLength]
        public string Hash { get; set; }
        public DateTime ValidDate { get; set; }

        [MaxLength]
        public string DeviceInfo { get; set; }

        [Required]
        [MaxLength(1)]
        public byte[] Status { get; set; }
    
        public virtual USERS USERS { get; set; }
    }
}
