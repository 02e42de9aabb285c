/*
 * Entity classes for the ASP.NET identity tables: users, user claims, role claims and user tokens.
 * AspNetUsers holds collections of claims, logins, tokens and roles. The claim and token classes
 * point back to their owner through a string user or role id capped at 450 characters.
 * AspNetUserTokens has no single id and is keyed by three columns instead.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// ASP.NET identity user of the B2B portal, kept in the same database; its role link is the
    /// AspNetUserRoles table mapped on AspNetRoles.
    /// </summary>
    public class AspNetUsers
    {
        /// <summary>
        /// The 450-character cap matches UserId and RoleId in the classes below, so the foreign key
        /// columns fit the key they reference.
        /// </summary>
        [StringLength(450)]
        public string Id { get; set; }
        [StringLength(256)]
        public string UserName { get; set; }
        [StringLength(256)]
        public string NormalizedUserName { get; set; }
        [StringLength(256)]
        public string Email { get; set; }
        [StringLength(256)]
        public string NormalizedEmail { get; set; }
        public bool EmailConfirmed { get; set; }
        public string PasswordHash { get; set; }
        public string SecurityStamp { get; set; }
        public string ConcurrencyStamp { get; set; }
        public string PhoneNumber { get; set; }
        public bool PhoneNumberConfirmed { get; set; }
        public bool TwoFactorEnabled { get; set; }
        public Nullable<DateTimeOffset> LockoutEnd { get; set; }
        public bool LockoutEnabled { get; set; }
        public int AccessFailedCount { get; set; }

        public virtual ICollection<AspNetUserClaims> AspNetUserClaims { get; set; }
        public virtual ICollection<AspNetUserLogins> AspNetUserLogins { get; set; }
        public virtual ICollection<AspNetUserTokens> AspNetUserTokens { get; set; }
        public virtual ICollection<AspNetRoles> AspNetRoles { get; set; }

        /// <summary>
        /// Every collection starts as an empty HashSet. That way the navigation properties on a new
        /// user are never null, and items can be added before the user is saved.
        /// </summary>
        public AspNetUsers()
        {
            this.AspNetUserClaims = new HashSet<AspNetUserClaims>();
            this.AspNetUserLogins = new HashSet<AspNetUserLogins>();
            this.AspNetUserTokens = new HashSet<AspNetUserTokens>();
            this.AspNetRoles = new HashSet<AspNetRoles>();
        }
    }

    public class AspNetRoleClaims
    {
        public int Id { get; set; }
        /// <summary>
        /// RoleId is required, so a role claim cannot be saved without a role. The AspNetRoles
        /// navigation is reached through this value.
        /// </summary>
        [Required]
        [StringLength(450)]
        public string RoleId { get; set; }
        public string ClaimType { get; set; }
        public string ClaimValue { get; set; }

        public virtual AspNetRoles AspNetRoles { get; set; }
    }

    public class AspNetUserClaims
    {
        public int Id { get; set; }
        [Required]
        [StringLength(450)]
        public string UserId { get; set; }
        public string ClaimType { get; set; }
        public string ClaimValue { get; set; }

        public virtual AspNetUsers AspNetUsers { get; set; }
    }

    public class AspNetUserTokens
    {
        /// <summary>
        /// The Column orders 0, 1 and 2 fix the composite key as UserId, LoginProvider, Name. One
        /// user can hold several tokens that differ in provider or name, but a repeated triple is a
        /// key clash.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [StringLength(450)]
        public string UserId { get; set; }
        [Key]
        [Column(Order = 1)]
        public string LoginProvider { get; set; }
        [Key]
        [Column(Order = 2)]
        public string Name { get; set; }
        public string Value { get; set; }

        public virtual AspNetUsers AspNetUsers { get; set; }
    }
}
